// Stand-in for the Unity engine (UnityEngine), which cannot run here: a plain replacement with only
// the members that src/, example/ and tests/ call. There is no frame loop, no physics and no renderer;
// the example and the tests play the engine's part by calling AddComponent and SendMessage.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = true)]
	public class RequireComponent : Attribute
	{
		public readonly Type requiredComponent;

		public RequireComponent(Type requiredComponent)
		{
			this.requiredComponent = requiredComponent;
		}
	}

	public class GameObject
	{
		private readonly List<Component> components = new List<Component>();

		public int layer;

		public bool activeSelf { get; private set; } = true;

		public Transform transform { get; }

		public GameObject()
		{
			transform = (Transform)AddComponent(typeof(Transform));
		}

		public void SetActive(bool value)
		{
			activeSelf = value;
		}

		public T AddComponent<T>() where T : Component
		{
			return (T)AddComponent(typeof(T));
		}

		// As in the engine, each component that [RequireComponent] names on the type is added first
		// when the object does not hold one yet.
		private Component AddComponent(Type type)
		{
			foreach (RequireComponent required in type.GetCustomAttributes(typeof(RequireComponent), true))
			{
				if (GetComponent(required.requiredComponent) == null)
				{
					AddComponent(required.requiredComponent);
				}
			}
			var component = (Component)Activator.CreateInstance(type);
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() where T : Component
		{
			return (T)GetComponent(typeof(T));
		}

		private Component GetComponent(Type type)
		{
			return components.Find(type.IsInstanceOfType);
		}

		// Calls the named method, private ones too, on each component of this object, with value as its
		// argument when the method takes one. This is how the engine calls Start and the trigger events.
		public void SendMessage(string methodName, object value = null)
		{
			foreach (var component in components.ToArray())
			{
				var method = component.GetType().GetMethod(methodName,
					BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				if (method != null)
				{
					method.Invoke(component, method.GetParameters().Length == 0 ? null : new[] { value });
				}
			}
		}
	}

	public class Component
	{
		public GameObject gameObject { get; internal set; }

		public Transform transform => gameObject.transform;

		public T GetComponent<T>() where T : Component
		{
			return gameObject.GetComponent<T>();
		}
	}

	public class Transform : Component
	{
	}

	public class Behaviour : Component
	{
		public bool enabled { get; set; } = true;
	}

	public class MonoBehaviour : Behaviour
	{
		// No frames pass here: the routine runs through at once, each yield passing straight on.
		public void StartCoroutine(IEnumerator routine)
		{
			while (routine.MoveNext())
			{
			}
		}
	}

	public class Collider : Component
	{
		public bool isTrigger { get; set; }
	}

	public class SphereCollider : Collider
	{
		public float radius { get; set; }
	}

	public class Rigidbody : Component
	{
		public bool isKinematic { get; set; }
	}

	// Saved progress, kept in memory for the life of the process.
	public static class PlayerPrefs
	{
		private static readonly Dictionary<string, int> ints = new Dictionary<string, int>();

		public static int GetInt(string key)
		{
			return ints.TryGetValue(key, out var value) ? value : 0;
		}

		public static void SetInt(string key, int value)
		{
			ints[key] = value;
		}
	}
}
