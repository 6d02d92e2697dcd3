namespace Game.Tests;

/// <summary>Job 12: the gallery (FlexibleGallery).</summary>
public class GalleryTests
{
	const string Older = "Screenshot_260101120000_Winter", Newer = "Screenshot_260102120000_Autumn";

	static Play TwoPhotos() => new Play().Photo("260102120000", "Autumn").Photo("260101120000", "Winter");

	static string Shown(string show) => Play.Object(show, "ScreenshotPanel").Split("sprite=")[1].Split(' ')[0];

	static string Text(string show, string name) => show.Split('\n').First(l => l.StartsWith("text " + name + " "));

	[Fact]
	public void NewestFirstThenNextAndPreviousWrap()
	{
		var shows = Play.Shows(TwoPhotos().Run(9, "wait 0.1", "show", "press Gallery SwitchNextScreenshot", "wait 0.1", "show",
			"press Gallery SwitchNextScreenshot", "wait 0.1", "show", "press Gallery SwitchPrevScreenshot", "wait 0.1", "show",
			"press Gallery SwitchPrevScreenshot", "wait 0.1", "show"));
		Assert.Equal(new[] { Newer, Older, Newer, Older, Newer }, shows.Select(Shown));
		Assert.Equal("text AllNum \"2\"", Text(shows[0], "AllNum"));
		Assert.Equal(new[] { "2", "1", "2", "1", "2" }, shows.Select(s => Text(s, "CurrentNum").Split('"')[1]));
		Assert.Contains("text From \"of\"", shows[0]);
	}

	[Fact]
	public void EnlargedPhotoStaysWhileBigAndGoesBack()
	{
		var shows = Play.Shows(TwoPhotos().Run(9, "press Gallery BigScreenshot", "wait 1", "press Gallery SwitchNextScreenshot", "wait 0.1", "show",
			"press Gallery BigScreenshot", "wait 1", "show"));
		Assert.Contains("pos=0,1 size=1280,720 sprite=" + Newer, Play.Object(shows[0], "ScreenshotPanel"));
		Assert.Contains("color=1,1,1,0", Play.Object(shows[0], "Frame"));
		Assert.Contains("pos=-36,72 size=450,250", Play.Object(shows[1], "ScreenshotPanel"));
		Assert.Contains("color=1,1,1,1", Play.Object(shows[1], "Frame"));
	}

	[Fact]
	public void MenuLeadsToTheStartOrTheNextLevel()
	{
		var toStart = Play.Shows(TwoPhotos().Pref("Read", "1").Run(9, "press Gallery GoToStart", "wait 1.5", "show",
			"level 9", "press Gallery ShowMenu", "wait 1", "show", "press Gallery ExitGame", "show", "press Gallery GoToStart", "wait 1.5", "level 1", "wait 0.1", "show"));
		Assert.StartsWith("level 9", toStart[0]);
		Assert.Contains("pos=77,-210", Play.Object(toStart[1], "ReloadBut"));
		Assert.Contains("pos=77,-320", Play.Object(toStart[1], "ExitBut"));
		Assert.Contains("active=True", Play.Object(toStart[2], "RateUsBackground"));
		// Две фотографии: зима и осень - дальше пляж.
		Assert.Contains("GOING TO THE BEACH", Text(toStart[3], "CloudText"));

		var next = Play.Shows(TwoPhotos().Pref("Read", "1").Run(9, "press Gallery LevelSwitch", "wait 1.5", "show"));
		Assert.StartsWith("level 1", next[0]);
		Assert.Contains("GOING TO THE BEACH", Text(next[0], "CloudText"));
		var free = Play.Shows(TwoPhotos().Run(9, "press Gallery LevelSwitch", "wait 1.5", "show"));
		Assert.StartsWith("level 0", free[0]);
	}

	[Fact]
	public void ClearAsksFirst()
	{
		var play = TwoPhotos();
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
