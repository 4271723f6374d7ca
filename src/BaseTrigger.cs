/*
 * Forwards 2D trigger entries to the subclass hook only while triggerEnabled is true.
 */
using UnityEngine;

public abstract class BaseTrigger : MonoBehaviour
{
		protected bool triggerEnabled = true;

		protected void OnTriggerEnter2D (Collider2D other)
		{
				if (triggerEnabled) {
						TriggerEnter2D (other);
				}
		}

		protected abstract void TriggerEnter2D (Collider2D other);
}
