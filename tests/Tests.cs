/*
 * Two xunit facts load a tile through Level and assert trigger outcomes: the optimized tile keeps
 * its renderer on until OnBecameVisible, and revert and restore leave the particles inactive and
 * the renderer off.
 */
#:package xunit.v3@3.2.2
#:project ../CrackTile.csproj
using UnityEngine;
using Xunit;

public class CrackTileTests
{
		[Fact]
		public void OptimizedTileSleepsOffScreen ()
		{
				var particles = new GameObject ();
				var crack = Level.Load (true, particles);
				Assert.True (Level.Step (crack));
				crack.SendMessage ("OnBecameVisible");
				Assert.False (Level.Step (crack));
				particles.SetActive (false);
				Level.Step (crack);
				Assert.False (particles.activeSelf);
		}

		[Fact]
		public void RevertAndRestoreRearm ()
		{
				var particles = new GameObject ();
				var crack = Level.Load (false, particles);
				// Calls Revert before any Save, so the test passes only if that call does not
				// throw.
				crack.Revert ();
				crack.Save ();
				Level.Step (crack);
				crack.Revert ();
				Assert.False (particles.activeSelf);
				Assert.False (Level.Step (crack));
				crack.Restore ();
				Assert.False (particles.activeSelf);
				Assert.False (Level.Step (crack));
		}
}
