// Stand-in for the Unity engine's immediate-mode GUI: a Button answers the host's pending tap
// (scroll views offset and clip it, and the host's scroll moves one); what each control shows is kept for the host's `show`.
using System.Collections.Generic;

namespace UnityEngine
{
	public enum ScaleMode { ScaleToFit }

	public class GUIStyle
	{
		public string name = "";
	}

	public class GUISkin : Object { }

	public static class GUI
	{
		static readonly Stack<(Vector2, Rect?)> scrolls = new Stack<(Vector2, Rect?)>();
		static Vector2 origin;
		static Rect? clip;

		public static GUISkin skin;
		public static Color color = Color.white;

		/// <summary>
		/// Unlike Unity, which answers mouse events, a button here fires only on the host's pending
		/// tap inside its offset rect and any scroll clip, and it consumes that tap.
		/// </summary>
		static bool Tapped(Rect r)
		{
			var at = new Rect(r.x + origin.x, r.y + origin.y, r.width, r.height);
			if (Engine.tap == null || !at.Contains(Engine.tap.Value) || (clip != null && !clip.Value.Contains(Engine.tap.Value)))
				return false;
			Engine.tap = null;
			return true;
		}

		static string Name(Texture t) { return t == null ? "" : t.name; }

		public static bool Button(Rect position, string text) { return Button(position, text, null); }
		public static bool Button(Rect position, string text, GUIStyle style)
		{
			Engine.Drawn("Button", text, style);
			return Tapped(position);
		}
		public static bool Button(Rect position, Texture image)
		{
			Engine.Drawn("Button", Name(image), null);
			return Tapped(position);
		}

		public static void Box(Rect position, string text) { Engine.Drawn("Box", text, null); }
		public static void Box(Rect position, string text, GUIStyle style) { Engine.Drawn("Box", text, style); }
		public static void Box(Rect position, Texture image) { Engine.Drawn("Box", Name(image), null); }
		public static void Label(Rect position, string text, GUIStyle style) { Engine.Drawn("Label", text, style); }

		public static void DrawTexture(Rect position, Texture image) { Engine.Drawn("DrawTexture", Name(image), null); }
		/// <summary>
		/// Scale mode, blending and aspect are ignored here; Unity uses them to fit and blend the
		/// image.
		/// </summary>
		public static void DrawTexture(Rect position, Texture image, ScaleMode scaleMode, bool alphaBlend, float imageAspect)
		{
			DrawTexture(position, image);
		}

		public static Vector2 BeginScrollView(Rect position, Vector2 scrollPosition, Rect viewRect)
		{
			scrolls.Push((origin, clip));
			clip = new Rect(origin.x + position.x, origin.y + position.y, position.width, position.height);
			if (Engine.scroll != null && clip.Value.Contains(Engine.scroll.Value.at))
			{
				var by = Engine.scroll.Value.by;
				scrollPosition = new Vector2(System.Math.Clamp(scrollPosition.x + by.x, 0, System.Math.Max(0, viewRect.width - position.width)),
					System.Math.Clamp(scrollPosition.y + by.y, 0, System.Math.Max(0, viewRect.height - position.height)));
				Engine.scroll = null;
			}
			origin = new Vector2(origin.x + position.x - scrollPosition.x, origin.y + position.y - scrollPosition.y);
			return scrollPosition;
		}

		public static void EndScrollView() { (origin, clip) = scrolls.Pop(); }
	}
}
