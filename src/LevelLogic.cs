/*
 * Awake publishes the instance statically along with the OptimizedCracks setting; revertible
 * objects join and leave a list through the register calls.
 */
using System.Collections.Generic;
using UnityEngine;

public class LevelLogic : MonoBehaviour
{
		public static LevelLogic instance;
		public bool OptimizedCracks;
		private List<IRevertible> revertibles = new ();

		void Awake ()
		{
				instance = this;
		}

		public void RegisterRevertibleObject (IRevertible revertible)
		{
				revertibles.Add (revertible);
		}

		public void UnregisterRevertibleObject (IRevertible revertible)
		{
				revertibles.Remove (revertible);
		}
}
