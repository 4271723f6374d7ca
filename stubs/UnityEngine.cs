// Stand-in for Unity.
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public class SerializeField : System.Attribute
{
}

public class AudioClip
{
}

public class Collider2D
{
}

public struct Vector3
{
}

public class Transform
{
		public Vector3 position;
}

public class GameObject
{
		public bool activeSelf = true;

		public void SetActive (bool value)
		{
				activeSelf = value;
		}
}

public class MonoBehaviour
{
		public bool enabled = true;
		public Transform transform = new ();
		public MonoBehaviour[] components;

		public T GetComponent<T> ()
		{
				return components.OfType<T> ().First ();
		}

		public void SendMessage (string methodName, params object[] args)
		{
				// Finds only non-public methods and skips a missing one silently; Unity also finds
				// public ones and logs an error when no receiver exists.
				GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke (this, args);
		}
}

public class MeshRenderer : MonoBehaviour
{
}

public class Random
{
		public static int Range (int min, int max)
		{
				return System.Random.Shared.Next (min, max);
		}

		public static float Range (float min, float max)
		{
				return min + System.Random.Shared.NextSingle () * (max - min);
		}
}

public class AudioSource
{
		public static void PlayClipAtPoint (AudioClip clip, Vector3 position, float volume)
		{
				System.Console.WriteLine ("Played a clip at volume " + volume);
		}
}
