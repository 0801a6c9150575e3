// Stand-in for the rest of UnityEngine the scripts call (Unity is the host engine and can't run
// here): time, input and log kept by Host, physics as rays against box colliders in the scene,
// and plain asset and attribute types. Only the called members are here.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace UnityEngine
{
	public static class Time
	{
		public static float time;
		public static float deltaTime;
		public static float timeScale = 1;
	}

	public enum KeyCode { None = 0, Alpha1 = 49, Alpha2, Alpha3, Alpha4, Alpha5, Alpha6, M = 109, U = 117 }

	/// <summary>The host sets the held keys, axes and the mouse position; GetKeyDown is true in the first frame a key is held.</summary>
	public static class Input
	{
		public static Vector3 mousePosition;
		public static readonly HashSet<KeyCode> held = new HashSet<KeyCode>();
		public static readonly Dictionary<string, float> axes = new Dictionary<string, float>();
		static readonly HashSet<KeyCode> heldLastFrame = new HashSet<KeyCode>();

		public static bool GetKey(KeyCode key) { return held.Contains(key); }
		public static bool GetKeyDown(KeyCode key) { return held.Contains(key) && !heldLastFrame.Contains(key); }
		public static float GetAxis(string axisName) { float v; return axes.TryGetValue(axisName, out v) ? v : 0; }

		internal static void Advance() { heldLastFrame.Clear(); heldLastFrame.UnionWith(held); }
		internal static void Reset() { held.Clear(); heldLastFrame.Clear(); axes.Clear(); mousePosition = Vector3.zero; }
	}

	/// <summary>Prints each line and keeps it in lines.</summary>
	public static class Debug
	{
		public static readonly List<string> lines = new List<string>();
		static void Write(string kind, object message)
		{
			string line = kind + message;
			lines.Add(line);
			Console.WriteLine(line);
		}
		public static void Log(object message) { Write("", message); }
		public static void LogWarning(object message) { Write("Warning: ", message); }
		public static void LogError(object message) { Write("Error: ", message); }
	}

	/// <summary>Records the URL asked for (nothing is fetched) and the scene asked to load.</summary>
	public static class Application
	{
		public static string openedURL;
		public static int loadedLevel = -1;
		public static void OpenURL(string url) { openedURL = url; Debug.Log("OpenURL " + url); }
		public static void LoadLevel(int index) { loadedLevel = index; Debug.Log("LoadLevel " + index); }
	}

	/// <summary>Records the labels drawn.</summary>
	public static class GUI
	{
		public static readonly List<string> labels = new List<string>();
		public static void Label(Rect position, string text) { labels.Add(text); }
	}

	public static class LayerMask
	{
		static readonly List<string> names = new List<string> { "Default", "TransparentFX", "Ignore Raycast", "", "Water", "UI", "", "", "LevelBackground" };
		public static int NameToLayer(string layerName) { return names.IndexOf(layerName); }
	}

	public struct RaycastHit
	{
		public Vector3 point;
		public float distance;
		public Collider collider;
		public Transform transform { get { return collider.transform; } }
	}

	/// <summary>An axis-aligned box around the object's position; a flat box serves as a plane.</summary>
	public class Collider : Component
	{
		public bool enabled = true;
		public Vector3 center;
		public Vector3 size = Vector3.one;

		public bool Raycast(Ray ray, out RaycastHit hit, float maxDistance)
		{
			hit = new RaycastHit();
			Vector3 min = transform.position + center - size * 0.5f, max = min + size;
			float near = 0, far = maxDistance;
			float[] o = { ray.origin.x, ray.origin.y, ray.origin.z }, d = { ray.direction.x, ray.direction.y, ray.direction.z };
			float[] lo = { min.x, min.y, min.z }, hi = { max.x, max.y, max.z };
			for (int i = 0; i < 3; i++)
			{
				if (Math.Abs(d[i]) < 1e-8f) { if (o[i] < lo[i] || o[i] > hi[i]) return false; continue; }
				float t1 = (lo[i] - o[i]) / d[i], t2 = (hi[i] - o[i]) / d[i];
				near = Math.Max(near, Math.Min(t1, t2));
				far = Math.Min(far, Math.Max(t1, t2));
				if (near > far) return false;
			}
			hit.point = ray.GetPoint(near);
			hit.distance = near;
			hit.collider = this;
			return true;
		}
	}

	public class BoxCollider : Collider { }

	public static class Physics
	{
		public const int DefaultRaycastLayers = ~4;

		public static RaycastHit[] RaycastAll(Ray ray, float maxDistance = Mathf.Infinity, int layerMask = DefaultRaycastLayers)
		{
			List<RaycastHit> hits = new List<RaycastHit>();
			foreach (GameObject g in GameObject.scene.ToList())
			{
				if (!g.activeInHierarchy || (layerMask & (1 << g.layer)) == 0) continue;
				foreach (Collider c in g.components.OfType<Collider>())
				{
					RaycastHit hit;
					if (c.enabled && c.Raycast(ray, out hit, maxDistance)) hits.Add(hit);
				}
			}
			// In the order the scene holds them, as Unity gives them unsorted.
			return hits.ToArray();
		}

		public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance = Mathf.Infinity, int layerMask = DefaultRaycastLayers)
		{
			RaycastHit[] hits = RaycastAll(ray, maxDistance, layerMask);
			hitInfo = hits.OrderBy(h => h.distance).FirstOrDefault();
			return hits.Length > 0;
		}
	}

	/// <summary>An orthographic camera: a screen point is that many units right and up of the camera, looking along its forward.</summary>
	public class Camera : Behaviour
	{
		public Ray ScreenPointToRay(Vector3 position)
		{
			return new Ray(transform.position + transform.rotation * new Vector3(position.x, position.y, 0), transform.rotation * Vector3.forward);
		}
	}

	public class TextAsset : Object
	{
		readonly byte[] data;
		public TextAsset(byte[] data) { this.data = data; }
		public TextAsset(string text) : this(Encoding.UTF8.GetBytes(text)) { }
		public string text { get { return Encoding.UTF8.GetString(data); } }
	}

	/// <summary>Loads Resources/NAME.txt beside the program as a TextAsset, as Unity loads a text asset.</summary>
	public static class Resources
	{
		public static Object Load(string path)
		{
			string file = System.IO.Path.Combine(AppContext.BaseDirectory, "Resources", path + ".txt");
			return System.IO.File.Exists(file) ? new TextAsset(System.IO.File.ReadAllBytes(file)) : null;
		}
	}

	public class Texture : Object { }
	public class Texture2D : Texture { }
	public class Material : Object { }
	public class Mesh : Object { }
	public class AnimationClip : Object { }
	public class Animation : Behaviour { }

	/// <summary>Keeps whether it emits.</summary>
	public class ParticleSystem : Component
	{
		public bool enableEmission = true;
	}

	public class ParticleEmitter : Component { }


	[AttributeUsage(AttributeTargets.Class)] public sealed class AddComponentMenu : Attribute { public AddComponentMenu(string menuName) { } }
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)] public sealed class RequireComponent : Attribute { public RequireComponent(Type requiredComponent) { } }
	[AttributeUsage(AttributeTargets.Class)] public sealed class ExecuteInEditMode : Attribute { }
	[AttributeUsage(AttributeTargets.Field)] public sealed class HideInInspector : Attribute { }
	[AttributeUsage(AttributeTargets.Method)] public sealed class ContextMenu : Attribute { public ContextMenu(string itemName) { } }
}
