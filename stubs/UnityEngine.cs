// A plain stand-in for Unity, the host: only what the scripts and Example.cs call.
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public bool destroyed;
		public static void Destroy (Object obj) => obj.destroyed = true;
	}

	public class GameObject : Object
	{
		public List<Component> components = new ();
		public GameObject () => AddComponent<Transform> ();

		public T AddComponent<T> () where T : Component, new ()
		{
			var component = new T { gameObject = this };
			components.Add (component);
			// Start runs inside AddComponent here; Unity defers it until before the component's
			// first frame.
			typeof (T).GetMethod ("Start", BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke (component, null);
			return component;
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;
		public Transform transform => GetComponent<Transform> ();
		public T GetComponent<T> () where T : Component => gameObject.components.Find (c => c is T) as T;
	}

	public class Transform : Component
	{
		public Transform parent;
	}

	public class ParticleSystemRenderer : Component
	{
		public ParticleSystemRenderMode renderMode;
	}

	public enum ParticleSystemRenderMode { Billboard, Mesh }

	public class MonoBehaviour : Component
	{
		public void StartCoroutine (IEnumerator routine)
		{
			// Runs the coroutine to its end at once; Unity resumes it across frames.
			while (routine.MoveNext ()) {
			}
		}
	}

	public static class Time
	{
		public static float time;
	}

	public class WaitForSeconds
	{
		public WaitForSeconds (float seconds) => Time.time += seconds;
	}

	public struct Color
	{
		public static Color clear;
	}

	public record struct Color32 (byte r, byte g, byte b, byte a);

	public class ParticleSystem : Component
	{
		public struct Particle
		{
			public Color32 color;
		}

		public int maxParticles = 1000;
		public Color startColor;
		Particle[] alive = { };

		public int GetParticles (Particle[] particles)
		{
			alive.CopyTo (particles, 0);
			return alive.Length;
		}

		public void SetParticles (Particle[] particles, int size) => alive = particles[..size];
	}
}

namespace UnityEngine.UI
{
}
