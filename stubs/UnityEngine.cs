// Stands in for the parts of Unity that the scripts use; the host (the example, the tests) calls Awake, Start and Update and moves Time.time on.
using System.Collections.Generic;

namespace UnityEngine {
	public class Object {
		/// <summary>
		/// Instantiate ignores its arguments and returns a new empty GameObject in this stub,
		/// unlike Unity, which clones the original at the given position and rotation.
		/// </summary>
		public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation) => new GameObject();
	}

	public class GameObject : Object {
		public Transform transform = new Transform();
		public bool activeSelf = true;
		List<Component> components = new List<Component>();

		public void SetActive(bool value) => activeSelf = value;
		public T AddComponent<T>() where T : Component, new() {
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			return component;
		}
		public Component GetComponent(System.Type type) => components.Find(type.IsInstanceOfType);
	}

	public class Component : Object {
		public GameObject gameObject;
		public Component GetComponent(System.Type type) => gameObject.GetComponent(type);
	}

	public class MonoBehaviour : Component {
		public static void print(object message) => System.Console.WriteLine(message);
	}

	public class Transform {
		public Transform parent;
		public void SetParent(Transform parent) => this.parent = parent;
	}

	public static class Time {
		public static float time;
	}

	public static class Mathf {
		public static int RoundToInt(float f) => (int)System.Math.Round(f);
		public static float Repeat(float t, float length) => t - (float)System.Math.Floor(t / length) * length;
	}

	public static class Random {
		public static int Range(int min, int max) => System.Random.Shared.Next(min, max);
	}

	public struct Vector3 {
		public static Vector3 zero;
	}

	public struct Quaternion {
		public static Quaternion identity;
	}
}
