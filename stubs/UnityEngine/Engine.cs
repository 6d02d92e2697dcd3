// Stand-in for the Unity engine's runtime: the open scene, the frame loop (Start, FixedUpdate, Update,
// coroutines, OnGUI, end-of-frame destroys), scene loads, the prefab table behind Resources.Load, and the
// host's input. Engine is not a Unity class: it is the part a host program drives (see host/).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		/// <summary>
		/// Each frame advances Time.time by exactly this much, while Unity's frame time varies.
		/// </summary>
		public const float FrameTime = 1f / 60f;

		/// <summary>Builds scene N's objects; set by the host (its scene table).</summary>
		public static Action<int> BuildScene;
		/// <summary>Set by Application.Quit.</summary>
		public static bool QuitRequested;
		/// <summary>Sounds, addresses and log lines since the last Show.</summary>
		public static readonly List<string> Events = new List<string>();

		static readonly List<GameObject> scene = new List<GameObject>();
		static readonly List<Object> doomed = new List<Object>();
		static readonly List<Routine> routines = new List<Routine>();
		static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();
		static List<MonoBehaviour> loading;
		static List<string> gui = new List<string>(), guiDrawing;
		static bool inFrame;
		static int frame, pendingLevel = -1;
		internal static Vector2? tap;
		internal static (Vector2 at, Vector2 by)? scroll;

		class Routine
		{
			public MonoBehaviour owner;
			public IEnumerator it;
			public string method;
			public int frame;
			public float until;
		}

		// ---------- объекты сцены ----------

		internal static void AddObject(GameObject go)
		{
			go.inScene = true;
			scene.Add(go);
		}

		internal static IEnumerable<GameObject> Objects()
		{
			return scene.Where(go => go.active && !go.destroyed).ToArray();
		}

		internal static GameObject Find(string name)
		{
			return Objects().FirstOrDefault(go => go.name == name);
		}

		internal static GameObject[] FindWithTag(string tag)
		{
			return Objects().Where(go => go.tag == tag).ToArray();
		}

		internal static void Keep(Object target)
		{
			var go = target as GameObject ?? (target as Component)?.gameObject;
			if (go != null)
				go.kept = true;
		}

		internal static void Destroy(Object obj)
		{
			if (Object.Alive(obj) && !doomed.Contains(obj))
				doomed.Add(obj);
		}

		static void Remove(GameObject go)
		{
			foreach (var c in go.components.ToArray())
			{
				if (c is MonoBehaviour b && b.awoken)
					Call(b, "OnDestroy");
				c.destroyed = true;
			}
			go.destroyed = true;
			scene.Remove(go);
		}

		/// <summary>Runs what a scene file or Instantiate makes: Awake comes once every component is in place.</summary>
		public static void Load(Action build)
		{
			var outer = loading;
			loading = new List<MonoBehaviour>();
			var made = loading;
			try { build(); }
			finally { loading = outer; }
			foreach (var b in made)
				Wake(b);
		}

		internal static void Added(MonoBehaviour b)
		{
			if (!b.gameObject.inScene)
				return;
			if (loading != null)
				loading.Add(b);
			else
				Wake(b);
		}

		static void Wake(MonoBehaviour b)
		{
			if (b.awoken || !b.gameObject.active || !Object.Alive(b.gameObject))
				return;
			b.awoken = true;
			Call(b, "Awake");
		}

		internal static void Activated(GameObject go)
		{
			foreach (var c in go.components.ToArray())
				if (c is MonoBehaviour b && go.inScene && loading == null)
					Wake(b);
		}

		// ---------- префабы ----------

		static Dictionary<string, GameObject> prefabs;

		/// <summary>Reads the prefab table: one line a prefab, NAME TAG [SCRIPT field=value ...]...</summary>
		internal static GameObject Prefab(string name)
		{
			if (prefabs == null)
			{
				prefabs = new Dictionary<string, GameObject>();
				foreach (var line in File.ReadAllLines(Path.Combine(AppContext.BaseDirectory, "Prefabes.txt")))
				{
					var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
					if (words.Length < 2 || words[0].StartsWith("#"))
						continue;
					var go = new GameObject(words[0], false);
					if (words[1] != "-")
						go.tag = words[1];
					Component script = null;
					foreach (var word in words.Skip(2))
					{
						int eq = word.IndexOf('=');
						if (eq < 0)
							script = go.AddComponent(ScriptType(word));
						else
							SetField(script, word.Substring(0, eq), word.Substring(eq + 1));
					}
					prefabs[go.name] = go;
				}
			}
			prefabs.TryGetValue(name, out var prefab);
			return prefab;
		}

		/// <summary>A component type by its class name, from the game or from this stand-in.</summary>
		public static Type ScriptType(string name)
		{
			return AppDomain.CurrentDomain.GetAssemblies()
				.Where(a => a == typeof(Engine).Assembly || a.GetReferencedAssemblies().Any(r => r.Name == "UnityEngine")).SelectMany(a => a.GetTypes())
				.FirstOrDefault(t => t.Name == name && typeof(Component).IsAssignableFrom(t))
				?? throw new ArgumentException("No script " + name);
		}

		static void SetField(Component script, string field, string value)
		{
			var f = script.GetType().GetField(field);
			f.SetValue(script, Convert.ChangeType(value, f.FieldType, CultureInfo.InvariantCulture));
		}

		internal static Object Clone(Object original, Vector3? position)
		{
			// Only a GameObject can be cloned; Unity's Instantiate also takes a component, but
			// here any other Object gets the null message.
			if (!(original is GameObject prefab))
				throw new ArgumentException("The Object you want to instantiate is null.");
			GameObject copy = null;
			Load(() =>
			{
				copy = new GameObject(prefab.name + "(Clone)") { tag = prefab.tag };
				copy.transform.position = position ?? prefab.transform.position;
				foreach (var c in prefab.components.Where(c => !(c is Transform)))
				{
					var made = copy.AddComponent(c.GetType());
					// Only public fields are copied, while Unity also copies private fields marked
					// SerializeField.
					foreach (var f in c.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
						f.SetValue(made, f.GetValue(c));
				}
			});
			return copy;
		}

		// ---------- сцены ----------

		internal static void LoadLevel(int index)
		{
			pendingLevel = index;
			if (!inFrame)
				LoadPending();
		}

		static void LoadPending()
		{
			int level = pendingLevel;
			pendingLevel = -1;
			foreach (var go in scene.ToArray())
				if (!go.kept)
					Remove(go);
			Application.level = level;
			Load(() => BuildScene(level));
		}

		// ---------- кадр ----------

		internal static object Call(MonoBehaviour b, string method)
		{
			var key = (b.GetType(), method);
			if (!methods.TryGetValue(key, out var m))
			{
				for (var t = b.GetType(); m == null && t != null; t = t.BaseType)
					m = t.GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
				methods[key] = m;
			}
			if (m == null)
				return null;
			try
			{
				return m.Invoke(b, null);
			}
			catch (TargetInvocationException e)
			{
				// Как в Unity: исключение скрипта пишется в лог, а кадр идёт дальше.
				Debug.Log(e.InnerException.GetType().Name + ": " + e.InnerException.Message + " (" + b.GetType().Name + "." + method + ")");
				Console.Error.WriteLine(e.InnerException);
				return null;
			}
		}

		static IEnumerable<MonoBehaviour> Behaviours()
		{
			return Objects().SelectMany(go => go.components.OfType<MonoBehaviour>()).ToArray();
		}

		static void Each(string method)
		{
			// MonoBehaviour.enabled is not checked here, while Unity skips disabled scripts.
			foreach (var b in Behaviours())
				if (b.started && b.gameObject.active && !b.gameObject.destroyed)
				{
					GUI.color = Color.white;
					Call(b, method);
				}
		}

		internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator it, string method = null)
		{
			var r = new Routine { owner = owner, it = it, method = method };
			if (it != null && Advance(r))
				routines.Add(r);
			return new Coroutine();
		}

		/// <summary>Stops the owner's coroutines started by that method name.</summary>
		internal static void StopCoroutine(MonoBehaviour owner, string method)
		{
			routines.RemoveAll(r => r.owner == owner && r.method == method);
		}

		static bool Advance(Routine r)
		{
			bool more;
			try { more = r.it.MoveNext(); }
			catch (Exception e)
			{
				Debug.Log(e.GetType().Name + ": " + e.Message + " (coroutine of " + r.owner.GetType().Name + ")");
				return false;
			}
			r.frame = frame;
			if (more && r.it.Current is WaitForSeconds w)
				r.until = Time.time + w.seconds;
			return more;
		}

		static void Step(bool endOfFrame)
		{
			foreach (var r in routines.ToArray())
			{
				var go = r.owner.gameObject;
				if (go.destroyed || !go.active)
				{
					routines.Remove(r);
					continue;
				}
				bool waitsForEnd = r.it.Current is WaitForEndOfFrame;
				if (waitsForEnd != endOfFrame || (!endOfFrame && r.frame == frame) || Time.time < r.until)
					continue;
				if (!Advance(r))
					routines.Remove(r);
			}
		}

		/// <summary>Runs one frame of 1/60 s; input happens after FixedUpdate, as the engine's input phase.</summary>
		public static void Frame(Action input = null)
		{
			inFrame = true;
			frame++;
			Time.time += FrameTime;
			foreach (var b in Behaviours())
				if (b.awoken && !b.started && b.gameObject.active)
				{
					b.started = true;
					Call(b, "Start");
				}
			// FixedUpdate runs exactly once a frame, while Unity runs it on its own fixed step,
			// zero or more times a frame.
			Each("FixedUpdate");
			input?.Invoke();
			Each("Update");
			Step(false);
			guiDrawing = new List<string>();
			// OnGUI runs once a frame, while Unity calls it once for each GUI event, several times
			// a frame.
			Each("OnGUI");
			gui = guiDrawing;
			guiDrawing = null;
			tap = null;
			scroll = null;
			Input.down = Input.up = false;
			Step(true);
			foreach (var obj in doomed.ToArray())
			{
				if (obj is GameObject go)
					Remove(go);
				else
					obj.destroyed = true;
			}
			doomed.Clear();
			if (pendingLevel >= 0)
				LoadPending();
			inFrame = false;
		}

		internal static void Drawn(string kind, string text, GUIStyle style)
		{
			guiDrawing?.Add("gui \"" + text + "\" " + kind + (style == null ? "" : " " + style.name)
				+ (GUI.color.a < 1f ? " alpha=" + Number(GUI.color.a) : ""));
		}

		// ---------- ввод хоста ----------

		/// <summary>A tap at screen point X,Y (IMGUI's top-left origin), seen by the next OnGUI.</summary>
		public static void Tap(float x, float y)
		{
			Frame(() => tap = new Vector2(x, y));
		}

		/// <summary>A drag of the scroll bars of the scroll view at screen point X,Y by DX,DY, seen by the next OnGUI.</summary>
		public static void Scroll(float x, float y, float dx, float dy)
		{
			Frame(() => scroll = (new Vector2(x, y), new Vector2(dx, dy)));
		}

		/// <summary>Mouse down, drag or up on object NAME, the cursor at world point X,Y (else where it was).</summary>
		public static void Mouse(string name, string action, Vector2? at)
		{
			if (at != null && Camera.main != null)
				Input.mousePosition = Camera.main.WorldToScreenPoint(at.Value);
			Input.down = action == "down";
			Input.up = action == "up";
			var target = Find(name);
			// The message goes to the object the host names, not to what lies under the cursor as
			// in Unity.
			Frame(() => target?.SendMessage(action == "down" ? "OnMouseDown" : action == "up" ? "OnMouseUp" : "OnMouseDrag"));
		}

		/// <summary>A uGUI button click: the public METHOD of NAME's script.</summary>
		public static void Press(string name, string method)
		{
			var target = Find(name) ?? throw new ArgumentException("No active object " + name);
			var script = target.components.OfType<MonoBehaviour>().FirstOrDefault(b => b.GetType().GetMethod(method) != null)
				?? throw new ArgumentException(name + " has no method " + method);
			Frame(() => Call(script, method));
		}

		/// <summary>OnApplicationQuit to every script, as the engine does when the game ends.</summary>
		public static void Quit()
		{
			foreach (var b in Behaviours())
				Call(b, "OnApplicationQuit");
		}

		// ---------- show ----------

		static string Number(float f) { return (Math.Round(f, 3) + 0.0).ToString("0.###", CultureInfo.InvariantCulture); }

		/// <summary>The scene, one item a line: level, objects, texts, the last OnGUI, then the events since the last Show.</summary>
		public static List<string> Show()
		{
			var lines = new List<string> { "level " + Application.loadedLevel };
			foreach (var go in scene)
			{
				var p = go.transform is RectTransform rt ? rt.anchoredPosition : (Vector2)go.transform.position;
				var line = "object " + go.name + " tag=" + go.tag + " active=" + go.active + " pos=" + Number(p.x) + "," + Number(p.y);
				if (go.transform is RectTransform r)
					line += " size=" + Number(r.sizeDelta.x) + "," + Number(r.sizeDelta.y);
				var image = go.GetComponent<UI.Image>();
				var color = image?.color ?? go.GetComponent<UI.Text>()?.color ?? go.GetComponent<Renderer>()?.material.color;
				if (image?.sprite != null)
					line += " sprite=" + image.sprite.name;
				if (color != null)
					line += " color=" + Number(color.Value.r) + "," + Number(color.Value.g) + "," + Number(color.Value.b) + "," + Number(color.Value.a);
				if (go.GetComponent<AudioSource>() != null && go.GetComponent<AudioSource>().volume != 1f)
					line += " volume=" + Number(go.GetComponent<AudioSource>().volume);
				if (go.GetComponent<CanvasGroup>() != null)
					line += " alpha=" + Number(go.GetComponent<CanvasGroup>().alpha);
				lines.Add(line);
				var text = go.GetComponent<UI.Text>();
				if (text != null)
					lines.Add("text " + go.name + " \"" + text.text.Replace("\n", "\\n") + "\"");
			}
			lines.AddRange(gui);
			lines.AddRange(Events);
			Events.Clear();
			return lines;
		}
	}
}
