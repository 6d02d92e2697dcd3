/*
 * Fades the screen to a colour, loads a level, then fades back. LoadLevel builds a persistent
 * object whose Fade coroutine drives alpha while OnGUI tints a full-screen white texture with it;
 * the static fading flag ignores further calls until Fade ends.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// Смена сцены с затемнением: экран плавно заливается цветом, грузится уровень, затем цвет уходит.
/// </summary>
public class AutoFade : MonoBehaviour
{
	static bool fading;
	Color color;
	float alpha;

	public static void LoadLevel(int level, float fadeOutTime, float fadeInTime, Color colour)
	{
		if (fading)
			return;
		fading = true;
		GameObject fader = new GameObject("AutoFade");
		// Otherwise the level load inside Fade would destroy the fader mid-coroutine.
		DontDestroyOnLoad(fader);
		AutoFade fade = fader.AddComponent<AutoFade>();
		fade.color = colour;
		fade.StartCoroutine(fade.Fade(level, fadeOutTime, fadeInTime));
	}

	IEnumerator Fade(int level, float fadeOutTime, float fadeInTime)
	{
		// Затемнение
		float start = Time.time;
		while (alpha < 1f)
		{
			yield return null;
			// A time of zero or less gives full alpha at once.
			alpha = fadeOutTime > 0f ? (Time.time - start) / fadeOutTime : 1f;
		}
		alpha = 1f;
		Application.LoadLevel(level);
		// Проявление новой сцены
		start = Time.time;
		while (alpha > 0f)
		{
			yield return null;
			alpha = fadeInTime > 0f ? 1f - (Time.time - start) / fadeInTime : 0f;
		}
		fading = false;
		Destroy(gameObject);
	}

	void OnGUI()
	{
		color.a = alpha;
		GUI.color = color;
		GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), Texture2D.whiteTexture);
	}
}
