/*
 * Checks the photo upload against the local web server, the single music object kept across scene
 * loads, and the faded scene change. It also checks the Fade and Screenshot helpers on their own.
 * Uploads read back the file the server stored in Play.Uploads.
 */
namespace Game.Tests;

/// <summary>The photo upload (ScreenShotUpload), and music, overlays and faded scene changes.</summary>
public class MediaTests
{
	[Fact]
	public void UploadSendsThePictureAsPng()
	{
		// Releasing the mouse on Upload sends the picture. The server stores it under its own
		// name, and the log line must echo that name and the stored PNG's byte count.
		var output = new Play { Online = true }.Run(2, "add Upload ScreenShotUpload", "wait 0.1", "mouse Upload up", "wait 0.1", "show");
		var kept = Path.Combine(Play.Uploads, "screenShotName.png");
		var png = File.ReadAllBytes(kept);
		Assert.Equal(new byte[] { 0x89, (byte)'P', (byte)'N', (byte)'G' }, png.Take(4));
		Assert.Contains("log screenShotName.png " + png.Length + "\n", output);
	}

	[Fact]
	public void UploadWithoutTheServerLogsTheError()
	{
		var output = new Play().Run(2, "add Upload ScreenShotUpload", "wait 0.1", "mouse Upload up", "wait 0.1", "show");
		// Without Online the upload fails, and the game logs its error text.
		Assert.Contains("log Ошибка: ", output);
	}

	[Fact]
	public void OneMusicIsKeptAndFadesChangeTheScene()
	{
		// Reloading level 0 makes a second music object, which destroys itself and leaves one. At
		// 0.3 s after MakeScreenshot level 2 is still shown under a white texture faded to about
		// 0.5 or 0.6. By 0.7 s level 9 has loaded with the fader still present, and by 1.7 s the
		// fader is gone.
		var shows = Play.Shows(new Play().Run(0, "wait 0.1", "show", "level 0", "wait 0.1", "show", "level 2", "press Final MakeScreenshot",
			"wait 0.3", "show", "wait 0.4", "show", "wait 1", "show"));
		Assert.DoesNotContain("volume=", Play.Object(shows[0], "Music"));
		Assert.Contains("sound Music", shows[0]);
		Assert.Contains("log One Music Destroyed", shows[1]);
		Assert.Single(shows[1].Split('\n'), l => l.StartsWith("object Music "));
		// Смена сцены идёт через затемнение.
		Assert.StartsWith("level 2", shows[2]);
		Assert.Contains("object AutoFade ", shows[2]);
		Assert.Matches("gui \"white\" DrawTexture alpha=0.[56]", shows[2]);
		Assert.StartsWith("level 9", shows[3]);
		Assert.Contains("object AutoFade ", shows[3]);
		Assert.DoesNotContain("object AutoFade ", shows[4]);
		Assert.DoesNotContain("DrawTexture", shows[4]);
	}

	[Fact]
	public void FadeDrawsItsTextureScreenshotOnlySetsTheSkin()
	{
		// Of the two helpers only Fade draws: the output has exactly one gui line, for its
		// texture, and nothing is logged.
		var output = new Play().Run(2, "add Fader Fade", "add Shot Screenshot", "wait 0.1", "show");
		Assert.Single(output.Split('\n'), l => l.StartsWith("gui "));
		Assert.Contains("gui \"fadeTexture\" DrawTexture", output);
		Assert.DoesNotContain("log ", output);
	}
}
