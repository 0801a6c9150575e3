// Stand-in for the UnityEngine object model (Unity is the host engine and can't run here): a flat
// scene of GameObjects with components, a transform hierarchy, behaviours whose Awake/Start/Update
// and messages are called by name, and coroutines. Host drives the frames in Unity's place.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		internal bool destroyed;
		public virtual string name { get; set; }

		static bool IsNull(Object o) { return (object)o == null || o.destroyed; }
		public static bool operator ==(Object a, Object b) { return IsNull(a) ? IsNull(b) : !IsNull(b) && ReferenceEquals(a, b); }
		public static bool operator !=(Object a, Object b) { return !(a == b); }
		public static implicit operator bool(Object o) { return !IsNull(o); }
		public override bool Equals(object o) { return ReferenceEquals(this, o); }
		public override int GetHashCode() { return base.GetHashCode(); }

		/// <summary>
		/// Destruction here happens at once, and the object is removed from the scene before the
		/// call returns, unlike Unity, which waits until the end of the current frame.
		/// </summary>
		public static void Destroy(Object obj)
		{
			if (IsNull(obj)) return;
			GameObject go = obj as GameObject;
			if (go != null) go.DestroyTree();
			else { obj.destroyed = true; Component c = obj as Component; if (c != null) c.gameObject.components.Remove(c); }
		}

		/// <summary>Destroys the object once t seconds of game time have passed.</summary>
		public static void Destroy(Object obj, float t)
		{
			if (t <= 0) Destroy(obj);
			else Host.pendingDestroy.Add(new KeyValuePair<Object, float>(obj, Time.time + t));
		}

		public static Object Instantiate(Object original)
		{
			GameObject go = original as GameObject;
			// Anything that is not a GameObject comes back as the same instance here, unlike
			// Unity, which makes a copy of the component or asset.
			if (go == null) return original;
			GameObject copy = go.Clone(null);
			copy.name = go.name + "(Clone)";
			// Awake runs on every component of the copy even when the copy is inactive, unlike
			// Unity, which waits until the object becomes active.
			copy.Awake();
			return copy;
		}

		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			Object copy = Instantiate(original);
			GameObject go = copy as GameObject;
			if (go != null) { go.transform.position = position; go.transform.rotation = rotation; }
			return copy;
		}

		static IEnumerable<Component> ActiveComponents() { return GameObject.scene.Where(g => g.activeInHierarchy).SelectMany(g => g.components); }

		public static Object FindObjectOfType(Type type) { return ActiveComponents().FirstOrDefault(type.IsInstanceOfType); }

		public static T FindObjectOfType<T>() where T : Object { return (T)FindObjectOfType(typeof(T)); }

		public static T[] FindObjectsOfType<T>() where T : Object { return ActiveComponents().OfType<T>().ToArray(); }
	}

	public class GameObject : Object
	{
		internal static readonly List<GameObject> scene = new List<GameObject>();
		internal readonly List<Component> components = new List<Component>();
		bool isActive = true;
		public string tag = "Untagged";
		public int layer;
		public readonly Transform transform;

		public GameObject() : this("New Game Object") { }

		public GameObject(string name)
		{
			this.name = name;
			transform = new Transform();
			transform.gameObject = this;
			components.Add(transform);
			scene.Add(this);
		}

		public GameObject gameObject { get { return this; } }
		public bool activeSelf { get { return isActive; } }
		public bool activeInHierarchy { get { return isActive && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); } }
		/// <summary>
		/// Only the flag is set here, unlike Unity, which also calls OnEnable or OnDisable on the
		/// object's behaviours.
		/// </summary>
		public void SetActive(bool value) { isActive = value; }
		public bool active { get { return activeSelf; } set { SetActive(value); } }

		public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

		public Component AddComponent(Type type)
		{
			Component c = (Component)Activator.CreateInstance(type, true);
			c.gameObject = this;
			components.Add(c);
			if (activeInHierarchy) Host.Call(c, "Awake");
			return c;
		}

		public T GetComponent<T>() { return (T)(object)GetComponent(typeof(T)); }
		public Component GetComponent(Type type) { return components.FirstOrDefault(type.IsInstanceOfType); }
		public T[] GetComponentsInChildren<T>() { return transform.Tree().SelectMany(t => t.gameObject.components).OfType<T>().ToArray(); }

		public static GameObject Find(string name)
		{
			// Only an exact name on an active object matches here, unlike Unity, which also
			// accepts a slash-separated path through the hierarchy.
			return scene.FirstOrDefault(g => g.activeInHierarchy && g.name == name);
		}

		public static GameObject FindGameObjectWithTag(string tag) { return scene.FirstOrDefault(g => g.activeInHierarchy && g.tag == tag); }

		/// <summary>Calls the named method on every behaviour of this object, as Unity's messages do.</summary>
		public void SendMessage(string methodName, object value = null)
		{
			// When no behaviour has the method, nothing happens here, unlike Unity's default
			// SendMessage, which reports an error that it has no receiver.
			foreach (Component c in components.ToArray())
				if (c is MonoBehaviour) Host.Call(c, methodName, value);
		}

		internal void Awake()
		{
			foreach (Transform t in transform.Tree().ToList())
				foreach (Component c in t.gameObject.components.ToArray()) Host.Call(c, "Awake");
		}

		internal GameObject Clone(Transform parent)
		{
			GameObject copy = new GameObject(name);
			copy.tag = tag; copy.layer = layer; copy.isActive = isActive;
			copy.transform.localPosition = transform.localPosition;
			copy.transform.localRotation = transform.localRotation;
			copy.transform.localScale = transform.localScale;
			copy.transform.parent = parent;
			foreach (Component c in components)
			{
				if (c is Transform) continue;
				// The copy is shallow, so lists and arrays in the original's fields are shared
				// with the copy, unlike Unity, which serializes a separate copy of them.
				Component cc = c.Copy();
				cc.gameObject = copy;
				copy.components.Add(cc);
			}
			foreach (Transform child in transform.children.ToArray()) child.gameObject.Clone(copy.transform);
			return copy;
		}

		internal void DestroyTree()
		{
			foreach (Transform t in transform.Tree().ToList())
			{
				t.gameObject.destroyed = true;
				foreach (Component c in t.gameObject.components) c.destroyed = true;
				scene.Remove(t.gameObject);
			}
			transform.parent = null;
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public string tag { get { return gameObject.tag; } set { gameObject.tag = value; } }
		public override string name { get { return gameObject.name; } set { gameObject.name = value; } }
		public T GetComponent<T>() { return gameObject.GetComponent<T>(); }
		public T[] GetComponentsInChildren<T>() { return gameObject.GetComponentsInChildren<T>(); }
		public void SendMessage(string methodName, object value = null) { gameObject.SendMessage(methodName, value); }
		internal Component Copy() { return (Component)MemberwiseClone(); }
	}

	public class Transform : Component
	{
		Transform parentTransform;
		internal readonly List<Transform> children = new List<Transform>();
		public Vector3 localPosition;
		public Quaternion localRotation = Quaternion.identity;
		public Vector3 localScale = Vector3.one;

		public Transform parent
		{
			get { return parentTransform; }
			set
			{
				if (parentTransform != null) parentTransform.children.Remove(this);
				parentTransform = value;
				if (value != null) value.children.Add(this);
			}
		}

		// Positions are the parent's position plus the local offset turned by the parent's rotation
		// (scale is not applied to children).
		public Vector3 position
		{
			get { return parent == null ? localPosition : parent.position + parent.rotation * localPosition; }
			set { localPosition = parent == null ? value : Inverse(parent.rotation) * (value - parent.position); }
		}

		public Quaternion rotation
		{
			get { return parent == null ? localRotation : parent.rotation * localRotation; }
			set { localRotation = parent == null ? value : Inverse(parent.rotation) * value; }
		}

		public Vector3 eulerAngles { get { return rotation.eulerAngles; } set { rotation = Quaternion.Euler(value); } }
		public Transform GetChild(int index) { return children[index]; }

		internal IEnumerable<Transform> Tree()
		{
			yield return this;
			foreach (Transform c in children.ToArray())
				foreach (Transform t in c.Tree()) yield return t;
		}

		static Quaternion Inverse(Quaternion q) { return new Quaternion(-q.x, -q.y, -q.z, q.w); }
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
		public bool isActiveAndEnabled { get { return enabled && gameObject.activeInHierarchy; } }
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool started;
		internal readonly List<Coroutine> coroutines = new List<Coroutine>();

		public Coroutine StartCoroutine(IEnumerator routine)
		{
			Coroutine c = new Coroutine(routine);
			coroutines.Add(c);
			c.Step();
			return c;
		}

	}

	public class YieldInstruction { }

	public sealed class WaitForSeconds : YieldInstruction
	{
		internal readonly float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	public sealed class Coroutine : YieldInstruction
	{
		readonly IEnumerator routine;
		float waitUntil;
		internal bool done;

		internal Coroutine(IEnumerator routine) { this.routine = routine; }

		/// <summary>Runs the routine to its next yield unless what it waits for is not over yet.</summary>
		internal void Step()
		{
			if (done || Time.time < waitUntil) return;
			Coroutine inner = routine.Current as Coroutine;
			if (inner != null && !inner.done) return;
			if (!routine.MoveNext()) { done = true; return; }
			WaitForSeconds wait = routine.Current as WaitForSeconds;
			if (wait != null) waitUntil = Time.time + wait.seconds;
		}
	}

	/// <summary>
	/// The engine's part, which Unity plays: Step runs one frame (Start before the first Update,
	/// then Update, OnGUI and the coroutines of every enabled behaviour on an active object).
	/// </summary>
	public static class Host
	{
		// The engine reads the Windows code pages (cp1252 and the like) that .NET leaves out by default.
		static Host() { System.Text.Encoding.RegisterProvider(System.Text.CodePagesEncodingProvider.Instance); }

		internal static readonly List<KeyValuePair<Object, float>> pendingDestroy = new List<KeyValuePair<Object, float>>();

		public static void Step(float deltaTime)
		{
			Time.deltaTime = deltaTime * Time.timeScale;
			Time.time += Time.deltaTime;
			foreach (KeyValuePair<Object, float> due in pendingDestroy.Where(d => d.Value <= Time.time).ToList())
			{
				pendingDestroy.Remove(due);
				Object.Destroy(due.Key);
			}
			Start();
			foreach (MonoBehaviour b in Behaviours().ToList())
				if (Live(b)) Call(b, "Update");
			foreach (MonoBehaviour b in Behaviours().ToList())
				if (Live(b)) Call(b, "OnGUI");
			foreach (MonoBehaviour b in Behaviours().ToList())
			{
				if (b.destroyed || !b.gameObject.activeInHierarchy) continue;
				foreach (Coroutine c in b.coroutines.ToList()) c.Step();
				b.coroutines.RemoveAll(c => c.done);
			}
			Input.Advance();
		}

		/// <summary>Calls Start on every behaviour not started yet, as Unity does before the first frame.</summary>
		public static void Start()
		{
			foreach (MonoBehaviour b in Behaviours().ToList())
				if (Live(b) && !b.started) { b.started = true; Call(b, "Start"); }
		}

		/// <summary>Empties the scene and sets the clock, the input and the records back.</summary>
		public static void Reset()
		{
			foreach (GameObject g in GameObject.scene.ToList()) g.DestroyTree();
			pendingDestroy.Clear();
			Time.time = 0; Time.deltaTime = 0; Time.timeScale = 1;
			Input.Reset();
			Debug.lines.Clear();
			GUI.labels.Clear();
			Application.openedURL = null;
			Application.loadedLevel = -1;
		}

		static bool Live(MonoBehaviour b) { return b.enabled && !b.destroyed && b.gameObject.activeInHierarchy; }

		static IEnumerable<MonoBehaviour> Behaviours() { return GameObject.scene.SelectMany(g => g.components).OfType<MonoBehaviour>(); }

		/// <summary>Calls a method by name on a component, as Unity calls its messages; false if it has none.</summary>
		public static bool Call(Component target, string methodName, object value = null)
		{
			for (Type t = target.GetType(); t != null; t = t.BaseType)
			{
				MethodInfo m = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
					.FirstOrDefault(x => x.Name == methodName && x.GetParameters().Length <= 1);
				if (m == null) continue;
				object[] args = m.GetParameters().Length == 0 ? null : new[] { value };
				try
				{
					object result = m.Invoke(target, args);
					IEnumerator routine = result as IEnumerator;
					if (routine != null && target is MonoBehaviour) ((MonoBehaviour)target).StartCoroutine(routine);
				}
				catch (TargetInvocationException e) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw(); }
				return true;
			}
			return false;
		}
	}
}
