// Stand-in for the Unity engine's player loop: the loaded scene, prefabs kept as assets, the
// lifecycle messages (Awake, OnEnable, Start, Update, coroutines, LateUpdate, contacts, OnGUI,
// OnDisable, OnDestroy), box contacts, level loading and the console. It renders nothing; the
// example drives it one frame at a time.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly Dictionary<string, GameObject> assets = new Dictionary<string, GameObject>();
		static readonly List<Component> toAwake = new List<Component>();
		static readonly List<Coroutine> coroutines = new List<Coroutine>();
		static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();
		static readonly Dictionary<Component, string> labelsPrinted = new Dictionary<Component, string>();
		static HashSet<(GameObject, GameObject)> touching = new HashSet<(GameObject, GameObject)>();
		static bool building;
		static string guiLabelPrinted;

		internal static string pendingLevel;
		internal static bool quit;
		internal static readonly Dictionary<int, string> typed = new Dictionary<int, string>();
		internal static int guiFieldCount;
		internal static HashSet<string> guiButtonsDrawn = new HashSet<string>();
		internal static string guiClick, guiLabel;

		/// <summary>Builds the named scene's objects; set by the program that plays the engine's part.</summary>
		public static Action<string> SceneBuilder = name => { };
		public static TextWriter Out = Console.Out;
		/// <summary>Every line printed, for the caller to read and clear.</summary>
		public static readonly List<string> Printed = new List<string>();
		public static bool Quitting { get { return quit; } }
		public static IEnumerable<GameObject> Objects { get { return objects; } }
		/// <summary>The OnGUI buttons drawn in the last frame.</summary>
		public static HashSet<string> GuiButtons { get; private set; } = new HashSet<string>();

		public static void Print(string line)
		{
			Printed.Add(line);
			Out.WriteLine(line);
			Out.Flush();
		}

		/// <summary>A prefab: an asset kept out of the scene, never found, updated or touched.</summary>
		public static GameObject Asset(string name, GameObject parent = null)
		{
			GameObject o = new GameObject(name, true);
			if (parent != null) o.transform.parent = parent.transform;
			else assets[name] = o;
			return o;
		}

		public static void Type(int field, string text) { typed[field] = text; }
		public static void ClickGui(string label) { guiClick = label; }

		/// <summary>Forgets the whole world, for a fresh start in the same process.</summary>
		public static void Reset()
		{
			foreach (GameObject o in objects.ToList()) o.destroyed = true;
			Clear();
			pendingLevel = null; quit = false; Time.now = 0;
			Printed.Clear();
		}

		static void Clear()
		{
			objects.Clear(); toAwake.Clear(); coroutines.Clear(); labelsPrinted.Clear(); touching.Clear(); typed.Clear();
			guiLabelPrinted = null; guiClick = null; GuiButtons = new HashSet<string>();
		}

		public static void Load(string level)
		{
			foreach (GameObject o in objects.ToList()) Destroy(o);
			Clear();
			Network.SceneLoaded();
			Print("level " + level);
			building = true;
			try { SceneBuilder(level); } finally { building = false; }
		}

		public static void Frame()
		{
			LoadPending();
			Network.Receive();
			foreach (Component c in toAwake.ToList())
				if (c.gameObject.activeInHierarchy) Wake(c);
			toAwake.Clear();
			List<Component> starting;
			while ((starting = Live().Where(c => c.awoken && !c.started).ToList()).Count > 0)
				foreach (Component c in starting)
					if (!c.started && IsLive(c)) { c.started = true; Send(c, "Start"); }
			Call("Update");
			foreach (Coroutine co in coroutines.ToList())
				if (Time.now >= co.resumeAt - 1e-6) Step(co);
			Call("LateUpdate");
			Contacts();
			guiFieldCount = 0;
			guiButtonsDrawn = new HashSet<string>();
			guiLabel = null;
			// OnGUI runs once a frame here, with no events. Unity calls it at least twice a frame,
			// once for layout and once for repaint, and again for input events.
			Call("OnGUI");
			GuiButtons = guiButtonsDrawn;
			guiClick = null;
			if (guiLabel != null && guiLabel != guiLabelPrinted) { guiLabelPrinted = guiLabel; Print("gui: " + guiLabel); }
			foreach (GameObject o in objects.Where(o => o.activeInHierarchy).ToList())
			{
				UILabel label = o.GetComponent<UILabel>();
				string last;
				if (label == null) continue;
				if (!labelsPrinted.TryGetValue(label, out last)) last = "";
				if ((label.text ?? "") != last) { labelsPrinted[label] = label.text ?? ""; Print(o.name + ": " + label.text); }
			}
			Network.Send();
			Time.now += Time.frameTime;
			LoadPending();
		}

		/// <summary>Application.LoadLevel takes effect at the end of the frame that asked for it, or at the next frame's start.</summary>
		static void LoadPending()
		{
			if (pendingLevel != null) { string level = pendingLevel; pendingLevel = null; Load(level); }
		}

		static bool IsLive(Component c)
		{
			return !c.destroyed && c.gameObject.activeInHierarchy && (!(c is Behaviour) || ((Behaviour)c).enabled);
		}
		static IEnumerable<Component> Live()
		{
			return objects.Where(o => o.activeInHierarchy).SelectMany(o => o.components.ToList()).Where(IsLive);
		}
		static void Call(string message)
		{
			foreach (Component c in Live().Where(c => c.started).ToList())
				if (IsLive(c)) Send(c, message);
		}

		/// <summary>Sends a message to every component of every active object in the scene.</summary>
		public static void Broadcast(string message, params object[] args)
		{
			foreach (GameObject o in objects.Where(o => o.activeInHierarchy).ToList())
				foreach (Component c in o.components.ToList())
					if (!c.destroyed) Send(c, message, args);
		}

		internal static MethodInfo Method(Type type, string name)
		{
			MethodInfo m;
			if (methods.TryGetValue((type, name), out m)) return m;
			for (Type t = type; t != null && m == null; t = t.BaseType)
				m = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
					.FirstOrDefault(x => x.Name == name);
			return methods[(type, name)] = m;
		}

		/// <summary>Calls a message by name, private or public; an exception is printed as Unity's console would.</summary>
		internal static bool Send(Component c, string message, params object[] args)
		{
			MethodInfo m = Method(c.GetType(), message);
			if (m == null) return false;
			int n = m.GetParameters().Length;
			object[] given = args ?? new object[0];
			object[] pass = n == 0 ? null : Enumerable.Range(0, n).Select(i => i < given.Length ? given[i] : null).ToArray();
			Guard(c.GetType().Name + "." + message, () => m.Invoke(c, pass));
			return true;
		}

		/// <summary>Runs a piece of game code; what it throws is printed and play goes on.</summary>
		public static void Guard(string where, Action action)
		{
			try { action(); }
			catch (Exception e)
			{
				while (e is TargetInvocationException && e.InnerException != null) e = e.InnerException;
				Print("error: " + e.GetType().Name + ": " + e.Message + " (in " + where + ")");
			}
		}

		static void Wake(Component c)
		{
			if (c.awoken || c.destroyed) return;
			c.awoken = true;
			Send(c, "Awake");
			if (IsLive(c) && !c.enableSent) { c.enableSent = true; Send(c, "OnEnable"); }
		}

		internal static void Added(Component c)
		{
			if (c.gameObject.isAsset) return;
			if (c is NetworkView) Network.Added((NetworkView)c);
			if (building) toAwake.Add(c);
			else if (c.gameObject.activeInHierarchy) Wake(c);
		}

		internal static void ActiveChanged(GameObject o)
		{
			if (o.isAsset || building) return;
			foreach (Component c in o.components.ToList())
			{
				if (o.activeInHierarchy)
				{
					if (!c.awoken) Wake(c);
					else if (IsLive(c) && !c.enableSent) { c.enableSent = true; Send(c, "OnEnable"); }
				}
				else if (c.enableSent) Disable(c);
			}
		}

		internal static void EnabledChanged(Behaviour b)
		{
			if (!b.awoken || b.gameObject.isAsset || !b.gameObject.activeInHierarchy) return;
			if (b.enabled && !b.enableSent) { b.enableSent = true; Send(b, "OnEnable"); }
			else if (!b.enabled && b.enableSent) Disable(b);
		}

		static void Disable(Component c)
		{
			c.enableSent = false;
			coroutines.RemoveAll(co => co.owner == c);
			Send(c, "OnDisable");
		}

		internal static void Destroy(Object target)
		{
			if (!target) return;
			GameObject o = target as GameObject;
			if (o == null)
			{
				Component c = (Component)target;
				if (c.enableSent) Disable(c);
				if (c.awoken) Send(c, "OnDestroy");
				c.destroyed = true;
				c.gameObject.components.Remove(c);
				return;
			}
			List<Transform> tree = o.transform.Tree().ToList();
			foreach (Transform t in tree)
				foreach (Component c in t.gameObject.components.ToList())
				{
					if (c.enableSent) Disable(c);
					if (c.awoken) Send(c, "OnDestroy");
				}
			foreach (Transform t in tree)
			{
				t.gameObject.destroyed = true;
				foreach (Component c in t.gameObject.components) c.destroyed = true;
				objects.Remove(t.gameObject);
			}
			o.transform.parent = null;
		}

		/// <summary>Copies an object with its children and components into the scene.</summary>
		internal static GameObject Clone(GameObject source, Vector3 position, Quaternion rotation)
		{
			Dictionary<Object, Object> map = new Dictionary<Object, Object>(ReferenceComparer.Instance);
			List<Transform> tree = source.transform.Tree().ToList();
			foreach (Transform t in tree)
			{
				GameObject copy = new GameObject(t == source.transform ? source.name + "(Clone)" : t.gameObject.name, false);
				copy.tag = t.gameObject.tag;
				copy.SetActive(t.gameObject.activeSelf);
				map[t.gameObject] = copy;
				map[t] = copy.transform;
				if (t != source.transform)
				{
					copy.transform.parent = (Transform)map[t.parent];
					copy.transform.position = copy.transform.parent.position + (t.position - t.parent.position);
					copy.transform.rotation = t.rotation;
				}
				copy.transform.localScale = t.localScale;
				foreach (Component c in t.gameObject.components.Skip(1))
				{
					Component d = c.Copy();
					map[c] = d;
					copy.components.Add(d);
				}
			}
			foreach (Component d in map.Values.OfType<Component>().Where(d => !(d is Transform)))
				for (Type type = d.GetType(); type != null; type = type.BaseType)
					foreach (FieldInfo f in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					{
						object value = f.GetValue(d);
						Object mapped;
						if (value is Object && map.TryGetValue((Object)value, out mapped)) f.SetValue(d, mapped);
						else if (value is Array)
						{
							Array array = (Array)((Array)value).Clone();
							for (int i = 0; i < array.Length; i++)
								if (array.GetValue(i) is Object && map.TryGetValue((Object)array.GetValue(i), out mapped)) array.SetValue(mapped, i);
							f.SetValue(d, array);
						}
					}
			GameObject root = (GameObject)map[source];
			root.transform.position = position;
			root.transform.rotation = rotation;
			Network.Cloned(root);
			foreach (Transform t in root.transform.Tree().ToList())
				foreach (Component c in t.gameObject.components.ToList())
					Added(c);
			return root;
		}

		sealed class ReferenceComparer : IEqualityComparer<Object>
		{
			public static readonly ReferenceComparer Instance = new ReferenceComparer();
			public bool Equals(Object a, Object b) { return ReferenceEquals(a, b); }
			public int GetHashCode(Object o) { return o.id; }
		}

		internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
		{
			Coroutine co = new Coroutine { owner = owner, routine = routine };
			Step(co);
			return co;
		}

		static void Step(Coroutine co)
		{
			coroutines.Remove(co);
			if (!IsLive(co.owner)) return;
			bool more = false;
			Guard(co.owner.GetType().Name + " coroutine", () => more = co.routine.MoveNext());
			if (!more) return;
			WaitForSeconds wait = co.routine.Current as WaitForSeconds;
			co.resumeAt = Time.now + (wait != null ? wait.seconds : Time.frameTime / 2);
			coroutines.Add(co);
		}

		/// <summary>Boxes of size centred on the position; exits go out before enters.</summary>
		static void Contacts()
		{
			// Each box spans size / 2 on either side of the object's position. This ignores the
			// collider's centre and the object's scale and rotation, which Unity's BoxCollider
			// takes into account. Any two overlapping boxes touch here, whereas Unity sends
			// collision messages only when a Rigidbody is involved.
			List<(GameObject o, Vector3 min, Vector3 max)> boxes = new List<(GameObject, Vector3, Vector3)>();
			foreach (GameObject o in objects.Where(o => o.activeInHierarchy))
			{
				BoxCollider box = o.GetComponent<BoxCollider>();
				if (box == null) continue;
				Vector3 c = o.transform.position, half = box.size / 2;
				boxes.Add((o, c - half, c + half));
			}
			HashSet<(GameObject, GameObject)> now = new HashSet<(GameObject, GameObject)>();
			for (int i = 0; i < boxes.Count; i++)
				for (int j = i + 1; j < boxes.Count; j++)
					if (Overlap(boxes[i].min, boxes[i].max, boxes[j].min, boxes[j].max)) now.Add((boxes[i].o, boxes[j].o));
			List<(GameObject, GameObject)> exits = touching.Where(p => !now.Contains(p)).ToList();
			List<(GameObject, GameObject)> enters = now.Where(p => !touching.Contains(p)).ToList();
			touching = now;
			foreach ((GameObject a, GameObject b) in exits) { Touch(a, b, "OnCollisionExit"); Touch(b, a, "OnCollisionExit"); }
			foreach ((GameObject a, GameObject b) in enters) { Touch(a, b, "OnCollisionEnter"); Touch(b, a, "OnCollisionEnter"); }
		}

		static bool Overlap(Vector3 aMin, Vector3 aMax, Vector3 bMin, Vector3 bMax)
		{
			return aMin.x < bMax.x && bMin.x < aMax.x && aMin.y < bMax.y && bMin.y < aMax.y && aMin.z < bMax.z && bMin.z < aMax.z;
		}

		/// <summary>The active objects whose boxes overlap this one's.</summary>
		public static IEnumerable<GameObject> Touching(GameObject o)
		{
			return touching.Where(p => p.Item1 == o || p.Item2 == o).Select(p => p.Item1 == o ? p.Item2 : p.Item1);
		}

		static void Touch(GameObject to, GameObject other, string message)
		{
			if (!to.activeInHierarchy) return;
			Collision collision = new Collision { gameObject = other };
			// Only enabled, live components get contact messages here. Unity also sends collision
			// messages to disabled MonoBehaviours.
			foreach (Component c in to.components.ToList())
				if (IsLive(c)) Send(c, message, collision);
		}
	}
}
