// A plain stand-in for the Unity engine, the host of the scripts in src/: only the members that
// the scripts and example/ call. A parent's move or turn does not carry its children.
using System.Reflection;

namespace UnityEngine.UI { }

namespace UnityEngine
{
	public struct Vector3
	{
		public float x, y, z;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public override string ToString() => $"({x:F2}, {y:F2}, {z:F2})";
	}

	public static class Mathf
	{
		public const float Deg2Rad = MathF.PI / 180;
		public static float Sin(float f) => MathF.Sin(f);
		public static float Cos(float f) => MathF.Cos(f);
	}

	public static class PlayerPrefs
	{
		static readonly Dictionary<string, float> floats = new();
		public static void SetFloat(string key, float value) => floats[key] = value;
		public static float GetFloat(string key) => floats.GetValueOrDefault(key);
	}

	public class Component
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform => gameObject.transform;
		public T GetComponent<T>() => gameObject.components.OfType<T>().FirstOrDefault();
	}

	public class MonoBehaviour : Component { }

	public class GameObject
	{
		internal readonly List<Component> components = new();
		public Transform transform { get; }
		public bool activeSelf { get; private set; } = true;
		public GameObject() { transform = AddComponent<Transform>(); }
		public void SetActive(bool value) => activeSelf = value;

		public T AddComponent<T>() where T : Component, new()
		{
			var component = new T { gameObject = this };
			components.Add(component);
			return component;
		}

		/// <summary>
		/// This stays silent when no component has the method, unlike Unity, which by default logs
		/// an error when a message has no receiver.
		/// </summary>
		public void SendMessage(string methodName)
		{
			foreach (var component in components)
				component.GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(component, null);
		}
	}

	public class Transform : Component
	{
		readonly List<Transform> children = new();
		Transform parentTransform;
		public Vector3 position { get; set; }
		/// <summary>
		/// Angles are kept exactly as set, while Unity returns eulerAngles normalized to 0 to 360.
		/// </summary>
		public Vector3 eulerAngles { get; set; }
		public int childCount => children.Count;
		public Transform GetChild(int index) => children[index];

		public Transform parent
		{
			get => parentTransform;
			set { parentTransform?.children.Remove(this); parentTransform = value; value?.children.Add(this); }
		}

		public void LookAt(Transform target)
		{
			float dx = target.position.x - position.x, dy = target.position.y - position.y, dz = target.position.z - position.z;
			eulerAngles = new Vector3(-MathF.Atan2(dy, MathF.Sqrt(dx * dx + dz * dz)) / Mathf.Deg2Rad, MathF.Atan2(dx, dz) / Mathf.Deg2Rad, 0);
		}
	}
}
