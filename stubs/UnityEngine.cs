// Stand-in for the Unity engine: one scene in memory.
using System.Reflection;

namespace UnityEngine
{
	public enum SendMessageOptions { RequireReceiver, DontRequireReceiver }
	public class SerializeField : Attribute { }

	public record struct Vector3(float x, float y, float z) { public static Vector3 zero => default; }

	public class Transform { public Vector3 eulerAngles; }

	public class GameObject
	{
		static readonly List<GameObject> scene = new();
		readonly List<Component> components = new();
		bool destroyed;
		public string tag;
		public Transform transform = new();

		public GameObject() { scene.Add(this); }

		public static implicit operator bool(GameObject obj) => obj != null && !obj.destroyed;

		/// <summary>
		/// Unlike Unity, which destroys at the end of the frame, this stub destroys and sends
		/// OnDestroy at once.
		/// </summary>
		public static void Destroy(GameObject obj)
		{
			obj.destroyed = true;
			obj.SendMessage("OnDestroy", SendMessageOptions.DontRequireReceiver);
		}

		public static GameObject FindGameObjectWithTag(string tag) => scene.Find(obj => obj.tag == tag && obj);

		/// <summary>
		/// Unity calls Awake on the new component here; this stub calls nothing.
		/// </summary>
		public T AddComponent<T>() where T : Component, new()
		{
			var component = new T { transform = transform };
			components.Add(component);
			return component;
		}

		public void SendMessage(string methodName, SendMessageOptions options)
		{
			bool received = false;
			foreach (var component in components)
			{
				var method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes);
				method?.Invoke(component, null);
				received |= method != null;
			}
			if (!received && options == SendMessageOptions.RequireReceiver)
				Console.Error.WriteLine($"{methodName} has no receiver");
		}
	}

	public class Component { public Transform transform; }
	public class MonoBehaviour : Component { }

	public static class PlayerPrefs
	{
		static readonly Dictionary<string, int> ints = new();
		public static bool HasKey(string key) => ints.ContainsKey(key);
		public static void SetInt(string key, int value) => ints[key] = value;
		public static int GetInt(string key) => ints.GetValueOrDefault(key);
	}
}

namespace UnityEngine.UI { }
