/*
 * Checks the gallery at level 9 with the four season photos that Seasons(4) provides. The tests
 * cover which photo and numbers are shown, stepping through with wrap-around, enlarging, the menu
 * paths to the start or the next level, an empty gallery, and clearing after a question. The shown
 * photo is read from the sprite name of ScreenshotPanel.
 */
namespace Game.Tests;

/// <summary>The gallery (FlexibleGallery).</summary>
public class GalleryTests
{
	// Четыре снимка сезонов по порядку: зима самая старая, праздник самый новый.
	static Play Photos() => new Play().Seasons(4);

	/// <summary>
	/// The expected sprite name is a fixed prefix, the season as two digits and the season's name,
	/// so season 2 gives Screenshot_260101120002_Beach.
	/// </summary>
	static string Photo(int season) => "Screenshot_2601011200" + season.ToString("00") + "_" + new[] { "Winter", "Autumn", "Beach", "Holiday" }[season];

	/// <summary>
	/// Takes the text after sprite= up to the next space.
	/// </summary>
	static string Shown(string show) => Play.Object(show, "ScreenshotPanel").Split("sprite=")[1].Split(' ')[0];

	[Fact]
	public void NewestFirstThenNextAndPreviousWrap()
	{
		var shows = Play.Shows(Photos().Run(9, "wait 0.1", "show", "press Gallery SwitchNextScreenshot", "wait 0.1", "show",
			"press Gallery SwitchNextScreenshot", "wait 0.1", "show", "press Gallery SwitchPrevScreenshot", "wait 0.1", "show",
			"press Gallery SwitchPrevScreenshot", "wait 0.1", "show"));
		// Newest first (season 3), then next wraps to the oldest (0), then 1, and previous goes
		// back to 0 and wraps to 3. The counter follows as 4, 1, 2, 1 and 4, out of 4.
		Assert.Equal(new[] { Photo(3), Photo(0), Photo(1), Photo(0), Photo(3) }, shows.Select(Shown));
		Assert.Equal("\"4\"", Play.Text(shows[0], "AllNum"));
		Assert.Equal(new[] { "\"4\"", "\"1\"", "\"2\"", "\"1\"", "\"4\"" }, shows.Select(s => Play.Text(s, "CurrentNum")));
		Assert.Contains("text From \"of\"", shows[0]);
	}

	[Fact]
	public void EnlargedPhotoStaysWhileBigAndGoesBack()
	{
		// The enlarged photo is 1280x720 with a transparent frame, and pressing next while it is
		// big does not change it. Pressing BigScreenshot again returns it to 450x250 and shows the
		// frame.
		var shows = Play.Shows(Photos().Run(9, "press Gallery BigScreenshot", "wait 1", "press Gallery SwitchNextScreenshot", "wait 0.1", "show",
			"press Gallery BigScreenshot", "wait 1", "show"));
		Assert.Contains("pos=0,1 size=1280,720 sprite=" + Photo(3), Play.Object(shows[0], "ScreenshotPanel"));
		Assert.Contains("color=1,1,1,0", Play.Object(shows[0], "Frame"));
		Assert.Contains("pos=-36,72 size=450,250", Play.Object(shows[1], "ScreenshotPanel"));
		Assert.Contains("color=1,1,1,1", Play.Object(shows[1], "Frame"));
	}

	[Fact]
	public void MenuLeadsToTheStartOrTheNextLevel()
	{
		// The script loads level 9 again to open the menu and the exit dialog, then loads level 1
		// after GoToStart. With four season photos taken, the cloud there announces the library.
		var toStart = Play.Shows(Photos().Pref("Read", "1").Run(9, "press Gallery GoToStart", "wait 1.5", "show",
			"level 9", "press Gallery ShowMenu", "wait 1", "show", "press Gallery ExitGame", "show", "press Gallery GoToStart", "wait 1.5", "level 1", "wait 0.1", "show"));
		Assert.StartsWith("level 9", toStart[0]);
		Assert.Contains("pos=77,-210", Play.Object(toStart[1], "ReloadBut"));
		Assert.Contains("pos=77,-320", Play.Object(toStart[1], "ExitBut"));
		Assert.Contains("active=True", Play.Object(toStart[2], "RateUsBackground"));
		// Снимки четырёх сезонов - дальше библиотека.
		Assert.Contains("NEW LIBRARY OPENING", Play.Text(toStart[3], "CloudText"));

		// LevelSwitch goes to level 1 with the library task when Read is 1, and to level 0 without
		// it.
		var next = Play.Shows(Photos().Pref("Read", "1").Run(9, "press Gallery LevelSwitch", "wait 1.5", "show"));
		Assert.StartsWith("level 1", next[0]);
		Assert.Contains("NEW LIBRARY OPENING", Play.Text(next[0], "CloudText"));
		var free = Play.Shows(Photos().Run(9, "press Gallery LevelSwitch", "wait 1.5", "show"));
		Assert.StartsWith("level 0", free[0]);
	}

	// Без снимков (и на Windows до первого снимка) и на платформе не Windows и не Android (8) галерея открывается пустой.
	[Fact]
	public void NoPhotosOpenAnEmptyGallery()
	{
		// Next and previous are pressed on the empty gallery as well, so stepping through zero
		// photos must not throw either.
		var empty = new Play().Run(9, "wait 0.1", "show", "press Gallery SwitchNextScreenshot", "press Gallery SwitchPrevScreenshot", "wait 0.1", "show");
		var windows = new Play { Platform = "WindowsPlayer" }.Run(9, "wait 0.1", "show");
		var other = new Play { Platform = "8" }.Run(9, "wait 0.1", "show");
		foreach (var show in Play.Shows(empty).Concat(Play.Shows(windows)).Concat(Play.Shows(other)))
		{
			Assert.DoesNotContain("Exception", show);
			Assert.Equal("\"0\"", Play.Text(show, "AllNum"));
			Assert.Contains("active=False", Play.Object(show, "RateUsBackground"));
		}
	}

	[Fact]
	public void ClearAsksFirst()
	{
		var play = Photos();
		// No hides the question again. Yes deletes every file in the photo folder and returns to
		// level 0, where the Advice button is drawn.
		var shows = Play.Shows(play.Run(9, "wait 0.1", "show", "press Gallery ShowQuestion", "show", "press Gallery ClearGalleryNo", "show",
			"press Gallery ShowQuestion", "press Gallery ClearGalleryYes", "wait 1.5", "show"));
		Assert.Contains("active=False", Play.Object(shows[0], "Question"));
		Assert.Contains("active=True", Play.Object(shows[1], "Question"));
		Assert.Contains("active=False", Play.Object(shows[2], "Question"));
		Assert.StartsWith("level 0", shows[3]);
		Assert.Empty(Directory.GetFiles(play.PhotoFolder));
		Assert.Contains("gui \"\" Button Advice", shows[3]);
	}
}
