/*
 * Breaks a tile when a trigger is entered: the mesh hides, a random crack clip plays at a random
 * volume and particles turn on. It registers with LevelLogic for save, revert and restore. With
 * OptimizedCracks on, it is enabled only while visible, so off-screen tiles ignore triggers.
 */
using UnityEngine;

public class CrackTile : BaseTrigger, IRevertible
{
		[SerializeField]
		private AudioClip[] crackClips;
		[SerializeField]
		private GameObject crackParticles;
		private MeshRenderer meshRenderer;
		/// <summary>
		/// Snapshot from Save: the trigger flag, then the mesh visibility; null until Save runs.
		/// </summary>
		private object[] _data;
	
		private void Awake ()
		{
				meshRenderer = GetComponent<MeshRenderer> ();
		}
	
#region IRevertible implementation
		void OnBecameVisible ()
		{
				if (LevelLogic.instance != null) {
						if (LevelLogic.instance.OptimizedCracks) {
								this.enabled = true;
						}
				}
		}
	
		void OnBecameInvisible ()
		{
				if (LevelLogic.instance != null) {
						if (LevelLogic.instance.OptimizedCracks) {
								this.enabled = false;
						}
				}
		}
    
		void Start ()
		{
				if (LevelLogic.instance != null) {
						LevelLogic.instance.RegisterRevertibleObject (this);
						if (LevelLogic.instance.OptimizedCracks) {
								this.enabled = false;
						}
				}
		}
	
		void OnDestroy ()
		{
				if (LevelLogic.instance != null) {
						LevelLogic.instance.UnregisterRevertibleObject (this);
				}
		}
	
	
		public void Restore ()
		{
				triggerEnabled = true;
				meshRenderer.enabled = true;
				crackParticles.SetActive (false);
		}
	
		protected override void TriggerEnter2D (Collider2D other)
		{
				if (this.enabled) {
						DoCrack ();
				}
		}
	
		public void Save ()
		{
				_data = new object[2];
				_data [0] = triggerEnabled;
				_data [1] = meshRenderer.enabled;
		}
	
		public void Revert ()
		{
				// There is nothing to revert to before the first Save.
				if (_data == null)
						return;
				triggerEnabled = (bool)_data [0];
				meshRenderer.enabled = (bool)_data [1];
				// Particles show exactly when the saved mesh was hidden, that is, when the tile
				// was already broken.
				crackParticles.SetActive (!meshRenderer.enabled);
		}
#endregion
	
		public void DoCrack ()
		{
				triggerEnabled = false;
				meshRenderer.enabled = false;
				// The int overload of Random.Range excludes its maximum, so every clip index is
				// valid; crackClips must not be empty.
				AudioSource.PlayClipAtPoint (crackClips [Random.Range (0, crackClips.Length)], transform.position, Random.Range (0.65f, 1f));
				crackParticles.SetActive (true);
		}
}
