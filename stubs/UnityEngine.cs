// Stand-in for the Unity engine, which cannot run here: only what src/ calls, plus the player
// loop (Engine) that runs the scripts on a simulated clock.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class GameObject
	{
		public List<Component> components = new List<Component>();
		public Transform transform = new Transform();
		public bool activeSelf = true;
		public GameObject() => Engine.Objects.Add(this);
		public void SetActive(bool value) => activeSelf = value;
		public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
		public T AddComponent<T>() where T : Component, new()
		{
			var component = new T { gameObject = this };
			components.Add(component);
			return component;
		}
	}

	public class Component
	{
		public GameObject gameObject;
		public bool enabled = true;
		public Transform transform => gameObject.transform;
		public T GetComponent<T>() => gameObject.GetComponent<T>();
	}

	public class MonoBehaviour : Component
	{
		internal bool started;
		internal Dictionary<IEnumerator, float> routines = new Dictionary<IEnumerator, float>();
		public void StartCoroutine(IEnumerator routine)
		{
			// Only a WaitForSeconds may be yielded here, because Current is cast to it, while
			// Unity also accepts null and other yield instructions.
			if (routine.MoveNext()) routines[routine] = Engine.Time + ((WaitForSeconds)routine.Current).seconds;
		}
		/// <summary>
		/// Removes the object at once, while Unity defers destruction to the end of the frame.
		/// </summary>
		public static void Destroy(GameObject gameObject) => Engine.Objects.Remove(gameObject);
		/// <summary>
		/// Calls the method on this component only, while Unity's SendMessage reaches every
		/// MonoBehaviour on the GameObject.
		/// </summary>
		public void SendMessage(string methodName) =>
			GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);
	}

	public class Collider2D : Component { }
	public class SpriteRenderer : Component { }

	public class Animator : Component
	{
		public Dictionary<string, bool> bools = new Dictionary<string, bool>();
		public void SetBool(string name, bool value) => bools[name] = value;
	}

	public class Transform { public Quaternion localRotation; }

	public struct Quaternion
	{
		public Vector3 eulerAngles;
		public static Quaternion Euler(Vector3 euler) => new Quaternion { eulerAngles = euler };
	}

	public struct Vector2 { }

	public struct Vector3
	{
		public float x, y, z;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
	}

	public class WaitForSeconds
	{
		public float seconds;
		public WaitForSeconds(float seconds) => this.seconds = seconds;
	}

	public static class PlayerPrefs
	{
		static Dictionary<string, int> ints = new Dictionary<string, int>();
		public static bool HasKey(string key) => ints.ContainsKey(key);
		public static int GetInt(string key) { ints.TryGetValue(key, out int value); return value; }
		public static void SetInt(string key, int value) => ints[key] = value;
	}

	public static class Engine
	{
		public static List<GameObject> Objects = new List<GameObject>();
		public static float Time;

		public static void Frame(float dt)
		{
			Time += dt;
			var scripts = Objects.SelectMany(o => o.components.OfType<MonoBehaviour>()).ToList();
			foreach (var script in scripts)
			{
				if (!script.started) { script.started = true; script.SendMessage("Start"); }
				script.SendMessage("Update");
			}
			foreach (var script in scripts)
				foreach (var routine in script.routines.Where(r => r.Value <= Time).Select(r => r.Key).ToList())
				{
					script.routines.Remove(routine);
					script.StartCoroutine(routine);
				}
		}
	}
}

namespace UnityEngine.SceneManagement
{
	public static class SceneManager
	{
		public static int Requested;
		/// <summary>
		/// Only records the index, while Unity would load that scene.
		/// </summary>
		public static void LoadScene(int sceneBuildIndex) => Requested = sceneBuildIndex;
	}
}

namespace UnityEngine.UI { }
