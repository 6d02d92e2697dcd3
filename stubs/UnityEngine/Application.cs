// Stand-in for the Unity engine's Application and PlayerPrefs: the platform comes from the setting
// UNITY_PLATFORM (default Android), the language from the process culture (LANG), scene loads go to the
// host's scene table, addresses are printed, and the prefs are kept in PlayerPrefs.txt in the working directory.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public enum RuntimePlatform { Android, WindowsEditor, WindowsPlayer }

	public enum SystemLanguage { English, Russian, Spanish, Ukrainian, Unknown }

	public static class Application
	{
		internal static int level;

		public static int loadedLevel { get { return level; } }
		public static void LoadLevel(int index) { Engine.LoadLevel(index); }

		public static RuntimePlatform platform
		{
			get { return Enum.TryParse(Environment.GetEnvironmentVariable("UNITY_PLATFORM"), out RuntimePlatform p) ? p : RuntimePlatform.Android; }
		}

		public static SystemLanguage systemLanguage
		{
			get
			{
				switch (CultureInfo.CurrentCulture.TwoLetterISOLanguageName)
				{
					case "ru": return SystemLanguage.Russian;
					case "uk": return SystemLanguage.Ukrainian;
					case "es": return SystemLanguage.Spanish;
					case "en": return SystemLanguage.English;
					default: return SystemLanguage.Unknown;
				}
			}
		}

		public static void OpenURL(string url) { Engine.Events.Add("url " + url); }
		public static void Quit() { Engine.QuitRequested = true; }
	}

	/// <summary>Strings kept as key=value lines in PlayerPrefs.txt; written by Save only.</summary>
	public static class PlayerPrefs
	{
		const string FileName = "PlayerPrefs.txt";
		static Dictionary<string, string> prefs;

		static Dictionary<string, string> Prefs
		{
			get
			{
				return prefs ?? (prefs = File.Exists(FileName)
					? File.ReadAllLines(FileName).Where(l => l.Contains('=')).ToDictionary(l => l.Substring(0, l.IndexOf('=')), l => l.Substring(l.IndexOf('=') + 1))
					: new Dictionary<string, string>());
			}
		}

		public static bool HasKey(string key) { return Prefs.ContainsKey(key); }
		public static string GetString(string key) { return Prefs.TryGetValue(key, out var value) ? value : ""; }
		public static void SetString(string key, string value) { Prefs[key] = value; }
		public static void DeleteKey(string key) { Prefs.Remove(key); }
		public static void Save() { File.WriteAllLines(FileName, Prefs.Select(p => p.Key + "=" + p.Value)); }
	}
}
