// The host example: does the part of the Unity engine and of the game's scene files that is not here,
// on the engine stand-in (stubs/UnityEngine). Scenes are not written: the table below says which
// objects and scripts each holds, and every null reference field of a script gets a blank placeholder.
//   dotnet run --project host -- [LEVEL]
// then one command a line on standard input (README.md lists them).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using GoogleMobileAds.Api;
using UnityEngine;

static class Program
{
	// Сцены: "объект скрипт"; в каждой ещё Main Camera и Setter (MyVars).
	static readonly string[] StartScene = { "StartMenu NewStartMenu", "Music Sounds" };
	static readonly string[] DressingScene = { "Dressing FlexibleSpawnItems", "RateUs RateUs", "Greating NamedGreating" };
	static readonly string[] FinalScene = { "Final FrexibleScreenshot", "RateUs RateUs" };
	static readonly string[] GalleryScene = { "Gallery FlexibleGallery", "RateUs RateUs" };

	// Связи между скриптами сцены: поле скрипта и поле главного скрипта сцены, которое в него кладут.
	static readonly Dictionary<string, string> Links = new Dictionary<string, string>
	{
		{ "RateUsBack", "RateUsBackground" },
		{ "GreatingCardBackImg", "GreatingCard" },
	};

	static void Main(string[] args)
	{
		GC.KeepAlive(typeof(MyVars));
		if (Application.platform == RuntimePlatform.Android)
			Directory.CreateDirectory("sdcard/DCIM");
		Engine.BuildScene = Build;
		Application.LoadLevel(args.Length > 0 ? int.Parse(args[0]) : 0);
		string line;
		while (!Engine.QuitRequested && (line = Console.ReadLine()) != null)
		{
			var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
			try
			{
				if (words.Length > 0)
					Run(words);
			}
			catch (Exception e)
			{
				Console.WriteLine("error " + e.Message);
			}
		}
		if (Engine.QuitRequested)
		{
			Engine.Quit();
			Engine.Events.ForEach(Console.WriteLine);
			Console.WriteLine("quit");
		}
	}

	static float Number(string s) { return float.Parse(s, CultureInfo.InvariantCulture); }

	static void Run(string[] w)
	{
		switch (w[0])
		{
			case "level":
				Application.LoadLevel(int.Parse(w[1]));
				break;
			case "add":
				Engine.Load(() => Add(w[1], w[2], w.Length > 3 ? w[3] : null, null));
				break;
			case "press":
				Engine.Press(w[1], w[2]);
				break;
			case "click":
				Engine.Tap(Number(w[1]), Number(w[2]));
				break;
			case "scroll":
				Engine.Scroll(Number(w[1]), Number(w[2]), Number(w[3]), Number(w[4]));
				break;
			case "mouse":
				Engine.Mouse(w[1], w[2], w.Length > 4 ? new Vector2(Number(w[3]), Number(w[4])) : (Vector2?)null);
				break;
			case "wait":
				for (int i = (int)Math.Round(Number(w[1]) / Engine.FrameTime); i > 0 && !Engine.QuitRequested; i--)
					Engine.Frame();
				break;
			case "show":
				Engine.Show().ForEach(Console.WriteLine);
				BannerView.Made.ForEach(b => Console.WriteLine("banner " + b));
				break;
			default:
				throw new ArgumentException("unknown command " + w[0]);
		}
	}

	static void Build(int level)
	{
		var eye = new GameObject("Main Camera") { tag = "MainCamera" };
		eye.AddComponent<Camera>();
		eye.transform.position = new Vector3(0, 0, -10);
		Add("Setter", "MyVars", "variables", null);
		var scene = level == 0 ? StartScene : level == 1 ? DressingScene : level >= 2 && level <= 8 ? FinalScene : level == 9 ? GalleryScene : new string[0];
		MonoBehaviour main = null;
		foreach (var entry in scene)
		{
			var words = entry.Split(' ');
			var script = Add(words[0], words[1], null, main);
			main = main ?? script;
		}
	}

	/// <summary>A script on a new object, as a scene holds it: with an AudioSource, and placeholders in its null fields.</summary>
	static MonoBehaviour Add(string name, string scriptName, string tag, MonoBehaviour main)
	{
		var go = new GameObject(name);
		if (tag != null)
			go.tag = tag;
		go.AddComponent<AudioSource>();
		if (scriptName == "RaysDragging")
			go.AddComponent<Camera>();
		var script = go.AddComponent(Engine.ScriptType(scriptName)) as MonoBehaviour;
		if (script != null)
			Fill(script, main);
		return script;
	}

	static void Fill(MonoBehaviour script, MonoBehaviour main)
	{
		foreach (var f in script.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
		{
			if (f.GetValue(script) != null)
				continue;
			object value = null;
			if (Links.TryGetValue(f.Name, out var source) && main != null)
				value = main.GetType().GetField(source).GetValue(main);
			else if (f.FieldType == typeof(GameObject))
				value = Blank(f.Name);
			else if (typeof(Component).IsAssignableFrom(f.FieldType))
				value = Blank(f.Name).AddComponent(f.FieldType);
			else if (f.FieldType == typeof(Texture2D))
				value = new Texture2D(4, 4) { name = f.Name };
			else if (typeof(UnityEngine.Object).IsAssignableFrom(f.FieldType))
				value = Activator.CreateInstance(f.FieldType);
			else if (f.FieldType == typeof(GUIStyle))
				value = new GUIStyle { name = f.Name };
			if (value is UnityEngine.Object named && named.name == "")
				named.name = f.Name;
			if (value != null)
				f.SetValue(script, value);
		}
	}

	/// <summary>A blank object named after the field, with what the code reaches on it.</summary>
	static GameObject Blank(string name)
	{
		var go = new GameObject(name);
		if (name == "MainCanvasImage" || name == "AuthFon")
			go.AddComponent<CanvasGroup>();
		if (name == "AuthorBackground")
			go.AddComponent<Renderer>();
		return go;
	}
}
