// Stand-in for the Unity engine's objects: Object, GameObject, Component, MonoBehaviour, Transform
// and the components the game reaches (Camera, Renderer, CanvasGroup, Collider2D).
// Only the members the game calls; the scene and frame loop behind them are in Engine.cs.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		string objectName = "";
		internal bool destroyed;

		public virtual string name { get { return objectName; } set { objectName = value; } }

		internal static bool Alive(Object o) { return !ReferenceEquals(o, null) && !o.destroyed; }
		public static implicit operator bool(Object o) { return Alive(o); }
		public static bool operator ==(Object a, Object b) { return Alive(a) || Alive(b) ? ReferenceEquals(a, b) : true; }
		public static bool operator !=(Object a, Object b) { return !(a == b); }
		public override bool Equals(object o) { return o is Object other ? this == other : o == null && !Alive(this); }
		public override int GetHashCode() { return base.GetHashCode(); }

		/// <summary>
		/// Only a GameObject can be cloned here. The copy gets each component with its public
		/// fields copied by value, and no child objects. Unity's Instantiate also clones private
		/// serialized fields and the whole child hierarchy.
		/// </summary>
		public static Object Instantiate(Object original) { return Engine.Clone(original, null); }
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation) { return Engine.Clone(original, position); }
		public static void Destroy(Object obj) { Engine.Destroy(obj); }
		public static void DontDestroyOnLoad(Object target) { Engine.Keep(target); }
	}

	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal bool active = true, inScene, kept;
		public string tag = "Untagged";
		public Transform transform { get; private set; }

		public GameObject(string name) : this(name, true) { }

		internal GameObject(string name, bool inScene)
		{
			this.name = name;
			AddComponent<Transform>();
			if (inScene)
				Engine.AddObject(this);
		}

		public GameObject gameObject { get { return this; } }
		public Renderer renderer { get { return GetComponent<Renderer>(); } }

		public void SetActive(bool value)
		{
			// Deactivating only clears the flag and calls no OnDisable, unlike Unity. Activating
			// wakes scripts that have not yet had Awake.
			active = value;
			if (value)
				Engine.Activated(this);
		}

		public T GetComponent<T>()
		{
			foreach (var c in components)
				if (c is T found)
					return found;
			return default(T);
		}

		public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

		public Component AddComponent(Type type)
		{
			var c = (Component)Activator.CreateInstance(type);
			c.gameObject = this;
			if (c is Transform t)
			{
				if (transform != null)
				{
					t.position = transform.position;
					components.Remove(transform);
				}
				transform = t;
			}
			components.Add(c);
			if (type.Namespace == "UnityEngine.UI" && !(transform is RectTransform))
				AddComponent<RectTransform>();
			if (c is MonoBehaviour b)
				Engine.Added(b);
			return c;
		}

		public void SendMessage(string methodName)
		{
			// Every script's public or non-public method of that name with no parameters is
			// called. A missing receiver passes silently here, whereas Unity logs an error by
			// default.
			foreach (var c in components.ToArray())
				if (c is MonoBehaviour b)
					Engine.Call(b, methodName);
		}

		public static GameObject Find(string name) { return Engine.Find(name); }
		public static GameObject[] FindGameObjectsWithTag(string tag) { return Engine.FindWithTag(tag); }
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public override string name { get { return gameObject.name; } set { gameObject.name = value; } }
		public AudioSource audio { get { return GetComponent<AudioSource>(); } }
		public Camera camera { get { return GetComponent<Camera>(); } }
		public Renderer renderer { get { return GetComponent<Renderer>(); } }
		public T GetComponent<T>() { return gameObject.GetComponent<T>(); }
	}

	public class MonoBehaviour : Component
	{
		internal bool awoken, started;

		public Coroutine StartCoroutine(IEnumerator routine) { return Engine.StartCoroutine(this, routine); }
		public Coroutine StartCoroutine(string methodName) { return Engine.StartCoroutine(this, (IEnumerator)Engine.Call(this, methodName), methodName); }
		public void StopCoroutine(string methodName) { Engine.StopCoroutine(this, methodName); }
	}

	public class Transform : Component
	{
		public Vector3 position;
	}

	public class RectTransform : Transform
	{
		public Vector2 anchoredPosition, sizeDelta;
	}

	public class Camera : Component
	{
		const float Size = 5f;

		public static Camera main
		{
			get
			{
				foreach (var go in Engine.FindWithTag("MainCamera"))
					if (go.GetComponent<Camera>() != null)
						return go.GetComponent<Camera>();
				return null;
			}
		}

		// Орфографическая камера размера 5 на экране 1280x720: 72 точки на единицу мира.
		internal static float PixelsPerUnit { get { return Screen.height / (2f * Size); } }

		public Vector3 ScreenToWorldPoint(Vector3 position)
		{
			var eye = transform.position;
			return new Vector3(eye.x + (position.x - Screen.width / 2f) / PixelsPerUnit,
				eye.y + (position.y - Screen.height / 2f) / PixelsPerUnit, eye.z + position.z);
		}

		internal Vector3 WorldToScreenPoint(Vector2 point)
		{
			var eye = transform.position;
			return new Vector3(Screen.width / 2f + (point.x - eye.x) * PixelsPerUnit, Screen.height / 2f + (point.y - eye.y) * PixelsPerUnit, 0);
		}
	}

	public class Material
	{
		public Color color = Color.white;
	}

	public class Renderer : Component
	{
		public Material material = new Material();
	}

	public class CanvasGroup : Component
	{
		public float alpha = 1f;
		public bool blocksRaycasts = true, interactable = true;
	}

	/// <summary>Коллайдер-квадрат 1x1 с центром в позиции объекта.</summary>
	public class Collider2D : Component
	{
		internal bool Holds(Vector2 point)
		{
			return Math.Abs(point.x - transform.position.x) <= 0.5f && Math.Abs(point.y - transform.position.y) <= 0.5f;
		}
	}

	public struct RaycastHit2D
	{
		public Collider2D collider;
	}

	public static class Physics2D
	{
		/// <summary>
		/// The direction is ignored: only a collider whose 1x1 square holds the origin point is
		/// hit. Unity's ray travels along the direction and can hit colliders further on.
		/// </summary>
		public static RaycastHit2D Raycast(Vector2 origin, Vector2 direction)
		{
			foreach (var go in Engine.Objects())
			{
				var c = go.GetComponent<Collider2D>();
				if (c != null && c.Holds(origin))
					return new RaycastHit2D { collider = c };
			}
			return new RaycastHit2D();
		}
	}
}
