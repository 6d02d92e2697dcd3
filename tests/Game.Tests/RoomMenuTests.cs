/*
 * Drives the dressing room through its menu buttons, entering it from the start menu with
 * Play.Room. Each run uses a fresh host process and checks the printed show blocks: object
 * positions, sprites, colors, sounds and texts, plus the PlayerPrefs.txt file left behind. Each
 * show command yields one block starting with its level line, so shows[k] is the state at the k-th
 * show. Runs that must persist a pref end with CloseGame followed by the RateUs yes button.
 */
namespace Game.Tests;

/// <summary>The dressing room's menu (FlexibleSpawnItems).</summary>
public class RoomMenuTests
{
	[Fact]
	public void MenuSlidesOutAndBack()
	{
		// With Read=1 seeded, the first ToggleMenu leaves EspBut at x=470 in the first block. Each
		// wait 1 lets the slide finish before show. The second toggle moves ExitBut up to y=500
		// and EspBut off to x=-200, and the sound level drops from Max to Min.
		var shows = Play.Shows(new Play().Pref("Read", "1").Run(0, Play.Room("ToggleMenu", "wait 1", "show", "ToggleMenu", "wait 1", "show")));
		Assert.Contains("pos=70,-570", Play.Object(shows[0], "ExitBut"));
		Assert.Contains("pos=70,-370", Play.Object(shows[0], "ReloadBut"));
		Assert.Contains("pos=70,-270", Play.Object(shows[0], "SoundBut"));
		Assert.Contains("pos=70,-170", Play.Object(shows[0], "HardnessBut"));
		Assert.Contains("pos=470,-170", Play.Object(shows[0], "EspBut"));
		Assert.Contains("sound Max", shows[0]);
		Assert.Contains("pos=70,500", Play.Object(shows[1], "ExitBut"));
		Assert.Contains("pos=-200,-170", Play.Object(shows[1], "EspBut"));
		Assert.Contains("sound Min", shows[1]);
	}

	[Theory]
	[InlineData("SwitchRusLang", "RusBut", "Команда разработчиков", "ПРИВЕТ! МЕНЯ ЗОВУТ ФРИДА.", "Rus")]
	[InlineData("SwitchUkrLang", "UkrBut", "Команда розробників", "ПРИВІТ! МЕНЕ ЗВАТИ ФРІДА.", "Ukr")]
	[InlineData("SwitchEngLang", "EngBut", "Our Team", "HI! MY NAME IS FREEDA.", "Eng")]
	[InlineData("SwitchEspLang", "EspBut", "Equipo de desarollo", "HOLA! ME LLAMO FRIDA.", "Esp")]
	public void LanguageButtonsChangeTheTexts(string method, string button, string team, string task, string saved)
	{
		// LANG is set to a language other than the button's (English gets Russian), so a changed
		// text can only come from the button.
		var play = new Play { Lang = method == "SwitchEngLang" ? "ru_RU.UTF-8" : "en_US.UTF-8" }.Pref("Read", "1");
		// CloseGame, then the RateUs yes press, ends the game; that is what gets the Lang entry
		// into PlayerPrefs.txt checked below.
		var output = play.Run(0, Play.Room(method, "show", "CloseGame", "press RateUs ClickYes"));
		var show = Play.Shows(output)[0];
		Assert.Contains("text OurTeamText \"" + team + "\"", show);
		Assert.Contains("text CloudText \"" + task, show);
		Assert.Contains("color=1,1,1,1", Play.Object(show, button));
		// The pressed button is full white and exactly the other three are dimmed to alpha 0.5.
		Assert.Equal(3, new[] { "RusBut", "EngBut", "UkrBut", "EspBut" }.Count(b => Play.Object(show, b).Contains("color=1,1,1,0.5")));
		Assert.Contains("Lang=" + saved, play.Prefs);
	}

	[Fact]
	public void ReadingModeSwitchShowsTheLanguagesAndTheProgress()
	{
		var play = new Play();
		// There is no Read pref, so the first switch gives Adult mode with ProgressBack active and
		// UkrBut at x=370. The second gives Baby mode with UkrBut at x=-200 and no progress bar.
		// The hover and press steps only swap the HardnessBut sprite, and the third switch is the
		// one that leaves Read=1 saved.
		var shows = Play.Shows(play.Run(0, Play.Room("SwitchHardness", "wait 1", "show", "HardnessLevelHovered", "show", "HardnessLevelPressed", "show",
			"SwitchHardness", "wait 1", "show", "HardnessLevelHovered", "show", "SwitchHardness", "CloseGame", "press RateUs ClickYes")));
		Assert.Contains("sprite=AdultLevelSprite", Play.Object(shows[0], "HardnessBut"));
		Assert.Contains("sound AdultLaugh", shows[0]);
		Assert.Contains("pos=370,-170", Play.Object(shows[0], "UkrBut"));
		Assert.Contains("active=True", Play.Object(shows[0], "ProgressBack"));
		Assert.Contains("sprite=AdultLevelSpriteHovered", Play.Object(shows[1], "HardnessBut"));
		Assert.Contains("sprite=AdultLevelSpritePressed", Play.Object(shows[2], "HardnessBut"));
		Assert.Contains("sprite=BabyLevelSprite", Play.Object(shows[3], "HardnessBut"));
		Assert.Contains("pos=-200,-170", Play.Object(shows[3], "UkrBut"));
		Assert.Contains("active=False", Play.Object(shows[3], "ProgressBack"));
		Assert.Contains("sprite=BabyLevelSpriteHovered", Play.Object(shows[4], "HardnessBut"));
		Assert.Contains("Read=1", play.Prefs);
	}

	[Fact]
	public void VolumeButtonAndItsSprites()
	{
		var shows = Play.Shows(new Play().Run(0, Play.Room("SwitchVolume", "show", "SoundButtonHovered", "show", "SoundButtonPressed", "show",
			"SwitchVolume", "show", "SoundButtonHovered", "show", "SoundButtonNormal", "show")));
		// Each block's SoundBut line is cut after sprite= up to the next space, giving one sprite
		// name per show, six in all.
		var sprites = shows.Select(s => Play.Object(s, "SoundBut").Split("sprite=")[1].Split(' ')[0]);
		// The first switch turns sound off. SoundButtonNormal after the hover returns to the plain
		// SoundOnSprite.
		Assert.Equal(new[] { "SoundOffSprite", "SoundOffSpriteHovered", "SoundOffSpritePressed", "SoundOnSprite", "SoundOnSpriteHovered", "SoundOnSprite" }, sprites);
	}

	[Fact]
	public void ReloadGoesToTheStartWithTheLevelFromPhotos()
	{
		// Two photos, Winter and Autumn, make Beach the next season. After RenevScene returns to
		// level 0, loading level 1 shows the beach task on the cloud.
		var shows = Play.Shows(new Play().Seasons(2).Pref("Read", "1").Run(0, Play.Room("RenevScene", "wait 2", "show", "level 1", "wait 0.1", "show")));
		Assert.StartsWith("level 0", shows[0]);
		Assert.Contains("sound Return", shows[0]);
		Assert.Contains("banner YOUR_ADMOB_BANNER_AD_UNIT_ID Banner Bottom hidden", shows[0]);
		Assert.Contains("text CloudText \"HI! IT'S HOT TODAY AND I'M GOING TO THE BEACH.", shows[1]);
	}

	[Fact]
	public void ReloadOnWindowsBeforeTheFirstPhotoStartsWinter()
	{
		// WindowsPlayer looks for photos under C:/DressFreedaScreenShots inside the run folder,
		// which holds none, so the reloaded room starts with the winter greeting.
		var shows = Play.Shows(new Play { Platform = "WindowsPlayer" }.Pref("Read", "1").Run(0, Play.Room("RenevScene", "wait 2", "show", "level 1", "wait 0.1", "show")));
		Assert.StartsWith("level 0", shows[0]);
		Assert.Contains("text CloudText \"HI! MY NAME IS FREEDA.", shows[1]);
	}

	[Fact]
	public void CloseAsksAndGalleryLeaves()
	{
		// One Winter photo is enough for GalleryBut to be active. GoToGallery loads level 9, whose
		// last banner line reports the banner hidden.
		var shows = Play.Shows(new Play().Seasons(1).Run(0, Play.Room("show", "CloseGame", "show", "GoToGallery", "wait 1", "show")));
		Assert.Contains("active=False", Play.Object(shows[0], "RateUsBackground"));
		Assert.Contains("active=True", Play.Object(shows[0], "GalleryBut"));
		Assert.Contains("active=True", Play.Object(shows[1], "RateUsBackground"));
		Assert.StartsWith("level 9", shows[2]);
		Assert.Contains("hidden", shows[2].Split('\n').Last(l => l.StartsWith("banner ")));
	}
}
