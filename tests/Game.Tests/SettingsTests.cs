/*
 * Checks how the game picks its language, level and stored prefs, mostly through host runs, plus
 * one in-process test of the premium name forms. Language tests start at level 2 and read its
 * RateQuestionText. Level tests seed season photos and read the room's CloudText, GoBut,
 * DestinationStage and ProgressBack. The quit test reads PlayerPrefs.txt after the process has
 * ended.
 */
using System.Globalization;
using UnityEngine;

namespace Game.Tests;

/// <summary>Settings and progress (MyVars).</summary>
public class SettingsTests
{
	[Theory]
	[InlineData("ru_RU.UTF-8", "Тьы хочешь вьыйти из игрьы?")]
	[InlineData("uk_UA.UTF-8", "Бажаєш вийти з гри?")]
	[InlineData("es_ES.UTF-8", "Quieres dejar el juego?")]
	[InlineData("en_US.UTF-8", "Do you want to leave the game?")]
	[InlineData("fr_FR.UTF-8", "Do you want to leave the game?")]
	public void LanguageComesFromTheSystem(string lang, string question)
	{
		// A locale with no translation of its own, French here, falls back to the English
		// question.
		var show = Play.Shows(new Play { Lang = lang }.Run(2, "wait 0.1", "show"))[0];
		Assert.Contains("text RateQuestionText \"" + question + "\"", show);
	}

	[Theory]
	[InlineData("Rus", "Тьы хочешь вьыйти из игрьы?")]
	[InlineData("Ukr", "Бажаєш вийти з гри?")]
	[InlineData("Eng", "Do you want to leave the game?")]
	[InlineData("Esp", "Quieres dejar el juego?")]
	public void SavedLangOverridesTheSystemLanguage(string saved, string question)
	{
		// LANG is set to a language other than the saved one, so a match shows the Lang pref won
		// over the system language.
		var play = new Play { Lang = saved == "Eng" ? "ru_RU.UTF-8" : "en_US.UTF-8" }.Pref("Lang", saved);
		var show = Play.Shows(play.Run(2, "wait 0.1", "show"))[0];
		Assert.Contains("text RateQuestionText \"" + question + "\"", show);
	}

	// Уровень из фотографий: следующий неоткрытый сезон; все семь - случайный сезон.
	[Theory]
	[InlineData("Android", 1, "THE RAIN HAS JUST ENDED")]
	[InlineData("Android", 2, "GOING TO THE BEACH")]
	[InlineData("Android", 3, "MASQUERADE PARTY")]
	[InlineData("Android", 4, "NEW LIBRARY OPENING")]
	[InlineData("Android", 5, "NEW SCHOOL UNIFORM")]
	[InlineData("Android", 6, "SKATING COMPETITIONS")]
	[InlineData("Android", 7, null)]
	[InlineData("WindowsEditor", 1, "THE RAIN HAS JUST ENDED")]
	[InlineData("WindowsEditor", 6, "SKATING COMPETITIONS")]
	[InlineData("WindowsEditor", 7, null)]
	public void PhotosGiveTheLevel(string platform, int seasons, string task)
	{
		var play = new Play { Platform = platform }.Seasons(seasons).Pref("Read", "1");
		// Starts at level 0, then the level 1 command loads the room whose block is read. n photos
		// give the task of season n+1; for example, two photos give the beach.
		var show = Play.Shows(play.Run(0, "wait 0.1", "level 1", "wait 0.1", "show"))[0];
		if (task != null)
		{
			// While a season is still closed, its task is on the cloud and GoBut stays inactive.
			Assert.Contains(task, show.Split('\n').First(l => l.StartsWith("text CloudText ")));
			Assert.Contains("active=False", Play.Object(show, "GoBut"));
		}
		else
		{
			// Все сезоны пройдены: случайный сезон, цель на облаке, без прогресса.
			Assert.Contains("active=True", Play.Object(show, "GoBut"));
			Assert.Contains("active=True", Play.Object(show, "DestinationStage"));
			Assert.Contains("active=False", Play.Object(show, "ProgressBack"));
		}
	}

	[Fact]
	public void PrefsAreSavedOnQuit()
	{
		var play = new Play();
		// Switches to Ukrainian in level 1, returns to level 0, opens the side menu and presses
		// Close. The output ends with quit, so the final show prints nothing, and Lang=Ukr is
		// already in the prefs.
		var output = play.Run(1, "press Dressing SwitchUkrLang", "level 0", "click 80 80", "wait 1", "click 84 624", "show");
		Assert.EndsWith("quit\n", output);
		Assert.Contains("Lang=Ukr", play.Prefs);
	}

	// Единственное место, где включается премиум: собственный вызов теста, в своём процессе.
	[Fact]
	public void PremiumNameFormsOnlyInThePremiumVersion()
	{
		CultureInfo.CurrentCulture = new CultureInfo("ru-RU");
		GameObject setter = null;
		// The second Load uses the object that the first one assigns to setter, so their order
		// matters.
		Engine.Load(() => setter = new GameObject("Setter"));
		Engine.Load(() => setter.AddComponent<MyVars>());
		try
		{
			PlayerPrefs.SetString("YourName", "Маша");
			// Each FixedUpdate message recomputes the name fields from the YourName pref. Without
			// the premium flag, PremiumNameWHOM stays null.
			setter.SendMessage("FixedUpdate");
			Assert.Null(MyVars.PremiumNameWHOM);

			MyVars.isPremiumVersion = true;
			setter.SendMessage("FixedUpdate");
			Assert.Equal(("Машу", "Машо"), (MyVars.PremiumNameWHOM, MyVars.PremiumNameWHOMukr));
			PlayerPrefs.SetString("YourName", "Юля");
			setter.SendMessage("FixedUpdate");
			Assert.Equal(("Юлю", "Юлє"), (MyVars.PremiumNameWHOM, MyVars.PremiumNameWHOMukr));
			PlayerPrefs.SetString("YourName", "");
			setter.SendMessage("FixedUpdate");
			// An empty name gives an empty form, not the default name's form.
			Assert.Equal("", MyVars.PremiumNameWHOM);

			// With isBoy set, the same pref yields male forms; for example, Павел gives Павла and
			// Павле.
			MyVars.isBoy = true;
			foreach (var (name, whom, whomUkr) in new[] { ("Пётр", "Петра", "Петре"), ("Павел", "Павла", "Павле"), ("Игорь", "Игоря", "Игоре"),
				("Андрей", "Андрея", "Андрею"), ("Никита", "Никиту", "Никито"), ("Илья", "Илью", "Ильє"), ("Иван", "Ивана", "Иване") })
			{
				PlayerPrefs.SetString("YourName", name);
				setter.SendMessage("FixedUpdate");
				Assert.Equal((name, whom, whomUkr), (MyVars.PremiumName, MyVars.PremiumNameWHOM, MyVars.PremiumNameWHOMukr));
			}

			PlayerPrefs.DeleteKey("YourName");
			setter.SendMessage("FixedUpdate");
			// Once the key is deleted, the default name and its form come back.
			Assert.Equal(("Фрида", "Фриду"), (MyVars.PremiumName, MyVars.PremiumNameWHOM));
		}
		finally
		{
			// Resets the static flag so other tests in the same process run without premium.
			MyVars.isPremiumVersion = false;
		}
	}
}
