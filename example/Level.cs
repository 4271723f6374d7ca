// Plays the engine's part for one level.
using System.Reflection;
using UnityEngine;

// Runs one non-optimized load and prints whether the renderer stayed enabled after a single
// trigger.
System.Console.WriteLine ("Tile shown: " + Level.Step (Level.Load (false, new GameObject ())));

public static class Level
{
		public static CrackTile Load (bool optimizedCracks, GameObject particles)
		{
				// LevelLogic wakes first so LevelLogic.instance exists before the tile's Awake and
				// Start run.
				new LevelLogic { OptimizedCracks = optimizedCracks }.SendMessage ("Awake");
				var crack = new CrackTile { components = new[] { new MeshRenderer () } };
				var flags = BindingFlags.Instance | BindingFlags.NonPublic;
				// Fills private serialized fields by reflection; a misspelled field name gives a
				// null FieldInfo, and then the SetValue call throws.
				typeof (CrackTile).GetField ("crackClips", flags).SetValue (crack, new[] { new AudioClip (), new AudioClip () });
				typeof (CrackTile).GetField ("crackParticles", flags).SetValue (crack, particles);
				crack.SendMessage ("Awake");
				crack.SendMessage ("Start");
				return crack;
		}

		public static bool Step (CrackTile crack)
		{
				crack.SendMessage ("OnTriggerEnter2D", new Collider2D ());
				return crack.GetComponent<MeshRenderer> ().enabled;
		}
}
