// Stands in for the Unity engine, with only what the scripts use; it prints what a player would see.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {

	public struct Vector2(float x, float y) { public float x = x, y = y; }
	public struct Vector3 {}
	public struct Quaternion {}
	/// <summary>
	/// This field can be set here, unlike Unity's read-only Time.time.
	/// </summary>
	public static class Time { public static float time; }

	public class Object {
		/// <summary>
		/// This stub copies only the original's own components, shallowly, and ignores rotation,
		/// whereas Unity also clones child objects and applies the rotation.
		/// </summary>
		public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Component {
			GameObject copy = new GameObject();
			foreach (Component c in original.gameObject.components)
				if (c is not Transform) copy.add((Component)c.MemberwiseClone());
			copy.transform.position = position;
			return (T)copy.components[original.gameObject.components.IndexOf(original)];
		}
	}
	public class GameObject : Object {
		public string tag;
		public bool activeSelf = true;
		public Transform transform;
		internal List<Component> components = new();
		public GameObject(){ transform = AddComponent<Transform>(); }
		public void SetActive(bool value) => activeSelf = value;
		public T AddComponent<T>() where T : Component, new() => (T)add(new T());
		internal Component add(Component c){ c.gameObject = this; components.Add(c); return c; }
	}
	public class Component : Object {
		public GameObject gameObject;
		public string tag => gameObject.tag;
		public Transform transform => gameObject.transform;
		public Collider2D collider2D => GetComponent<Collider2D>();
		public T GetComponent<T>() where T : Component => (T)gameObject.components.Find(c => c is T);
		/// <summary>
		/// A method missing on every component is skipped silently here, whereas Unity by default
		/// logs an error.
		/// </summary>
		public void SendMessage(string methodName, object value = null){
			foreach (Component c in gameObject.components)
				c.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
					?.Invoke(c, value == null ? null : new[]{ value });
		}
	}
	public class Transform : Component { public Vector3 position; public Quaternion rotation; }
	public class MonoBehaviour : Component { public bool enabled = true; }
	public class Collider2D : Component {}
	public class Collision2D { public GameObject gameObject; }
	public class TextMesh : Component { public string text { set => Console.WriteLine("shows " + value); } }
	public class Rigidbody2D : Component { public Vector2 velocity { set => Console.WriteLine("moves at " + value.x); } }
	public class Animator : Component {
		public void SetBool(string name, bool value){}
		public void SetLayerWeight(int layer, float weight){}
	}
	public class ParticleSystem : Component {
		public void Play() => Console.WriteLine("particles play");
		public void Stop() => Console.WriteLine("particles stop");
	}
}
