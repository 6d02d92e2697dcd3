/*
 * Checks the final photo scene reached through Go, and the older IMGUI final menu. The clothes
 * worn in the dressing room are placed for the season, and the photo is saved as a JPEG named with
 * twelve digits and the season, plus _Freestyle when level 2 is entered directly. The photo then
 * opens in the gallery at level 9, and the menu offers exit and reload. Saved photos are read back
 * from play.PhotoFolder.
 */
using System.Text.RegularExpressions;

namespace Game.Tests;

/// <summary>The final scene (FrexibleScreenshot), and the older one (FinalMenu, IMGUI).</summary>
public class FinalSceneTests
{
	/// <summary>
	/// Wears all eight winter items, presses Go and waits for level 2 to load.
	/// </summary>
	static readonly string[] WinterDressedAndGone = Play.Room("SpawnWinterHat", "SpawnWinterBoots", "SpawnWinterSocks", "SpawnWinterJacket",
		"SpawnWinterPants", "SpawnWinterSweater", "SpawnWinterMittens", "SpawnSnowboard", "ClickGoButton", "wait 2");

	/// <summary>
	/// Assert.Single fails unless the folder holds exactly one file, so a run that saves no photo
	/// or several photos fails here.
	/// </summary>
	static string OnlyPhoto(Play play) => Path.GetFileName(Assert.Single(Directory.GetFiles(play.PhotoFolder)));

	// Ширина и высота из заголовка кадра JPEG (SOF0).
	static (int, int) JpegSize(string file)
	{
		var b = File.ReadAllBytes(file);
		// FF D8 is the JPEG start-of-image marker.
		Assert.Equal(new byte[] { 0xFF, 0xD8 }, b.Take(2));
		// Finds the first FF C0 marker, the baseline frame header, and First throws if the file
		// has none.
		int i = Enumerable.Range(2, b.Length - 9).First(k => b[k] == 0xFF && b[k + 1] == 0xC0);
		// In that header the height sits at bytes 5 and 6 after the marker and the width at 7 and
		// 8, both big-endian, so the tuple comes back as (width, height); bytes 05 00 give 1280.
		return (b[i + 7] << 8 | b[i + 8], b[i + 5] << 8 | b[i + 6]);
	}

	[Fact]
	public void PhotoOfTheTaskIsSavedAndShownInTheGallery()
	{
		var play = new Play().Pref("Read", "1");
		var shows = Play.Shows(play.Run(0, WinterDressedAndGone.Concat(new[] { "press Final MenuShow", "wait 1", "show",
			"press Final MakeScreenshot", "wait 1.5", "show" }).ToArray()));
		Assert.StartsWith("level 2", shows[0]);
		Assert.Contains("pos=0,-0.65", Play.Object(shows[0], "WinterHat_1"));
		Assert.Contains("pos=0.02,-0.63", Play.Object(shows[0], "Mittens_1"));
		Assert.Contains("pos=0,-0.6", Play.Object(shows[0], "SnowBoard_1"));
		Assert.Contains("pos=77,-210", Play.Object(shows[0], "ReloadBut"));
		Assert.Contains("pos=77,-320", Play.Object(shows[0], "ExitBut"));
		var photo = OnlyPhoto(play);
		// The name is twelve digits followed by the season of the task, here Winter.
		Assert.Matches(@"^Screenshot_\d{12}_Winter\.jpg$", photo);
		Assert.Equal((1280, 720), JpegSize(Path.Combine(play.PhotoFolder, photo)));
		Assert.StartsWith("level 9", shows[1]);
		// The gallery shows this photo with a sprite named after the file without .jpg, and the
		// clothes of level 2 are gone.
		Assert.Contains("sprite=" + Path.GetFileNameWithoutExtension(photo), Play.Object(shows[1], "ScreenshotPanel"));
		Assert.DoesNotContain("WinterHat_1", shows[1]);
	}

	[Theory]
	[InlineData("Android")]
	[InlineData("WindowsEditor")]
	public void FreePlayPhotoIsFreestyle(string platform)
	{
		var play = new Play { Platform = platform };
		// Entering level 2 directly, without the task, names the photo Winter_Freestyle on both
		// platforms and opens the gallery.
		var output = play.Run(2, "wait 0.1", "press Final MakeScreenshot", "wait 1.5", "show");
		Assert.Matches(@"^Screenshot_\d{12}_Winter_Freestyle\.jpg$", OnlyPhoto(play));
		Assert.StartsWith("level 9", Play.Shows(output)[0]);
	}

	[Fact]
	public void MenuGivesExitAndReload()
	{
		// At level 4, Exit before MenuShow leaves the dialog hidden, and after MenuShow it opens
		// it. Reload then plays ToStart and returns to level 0.
		var shows = Play.Shows(new Play().Run(4, "press Final ExitGame", "show", "press Final MenuShow", "press Final ExitGame", "show",
			"press Final ReloadGame", "wait 1.5", "show"));
		Assert.Contains("active=False", Play.Object(shows[0], "RateUsBackground"));
		Assert.Contains("active=True", Play.Object(shows[1], "RateUsBackground"));
		Assert.Contains("sound ToStart", shows[2]);
		Assert.StartsWith("level 0", shows[2]);
	}

	[Fact]
	public void SchoolPlacesTheClothesItsOwnWay()
	{
		// Seasons(5) with Go leads to level 7, where the school tie and shoes get their own
		// positions.
		var show = Play.Shows(new Play().Seasons(5).Run(0, "wait 0.1", "level 1", "press Dressing SpawnSchoolTie", "press Dressing SpawnSchoolShoes",
			"press Dressing ClickGoButton", "wait 2", "show"))[0];
		Assert.StartsWith("level 7", show);
		Assert.Contains("pos=0.11,-0.13", Play.Object(show, "SchoolTie_1"));
		Assert.Contains("pos=0.114,0", Play.Object(show, "SchoolShoes_1"));
	}

	// ---------- 11: FinalMenu ----------

	[Fact]
	public void OldFinalMenuTakesThePhotoToTheGallery()
	{
		var play = new Play();
		// add puts a FinalMenu object into level 3. The click at 1180,620 takes the photo, which
		// is named Autumn there, and opens the gallery.
		var output = play.Run(3, "add OldFinal FinalMenu", "wait 0.1", "click 1180 620", "wait 1.5", "show");
		Assert.Matches(@"^Screenshot_\d{12}_Autumn\.jpg$", OnlyPhoto(play));
		Assert.StartsWith("level 9", Play.Shows(output)[0]);
	}

	[Fact]
	public void OldFinalMenuOpensForReloadAndExit()
	{
		// Clicks at 84,300 and 84,200 do nothing while the menu is closed, so level 2 remains.
		// Once 80,80 opens the menu with the Open sound, 84,200 reloads to level 0, and in the
		// second run 84,300 quits.
		var reload = Play.Shows(new Play().Run(2, "add OldFinal FinalMenu", "wait 0.1", "click 84 300", "click 84 200", "wait 0.1", "show",
			"click 80 80", "wait 0.5", "click 84 200", "wait 1.5", "show"));
		Assert.StartsWith("level 2", reload[0]);
		Assert.Contains("sound Open", reload[1]);
		Assert.Contains("sound ToStart", reload[1]);
		Assert.StartsWith("level 0", reload[1]);
		var exit = new Play().Run(2, "add OldFinal FinalMenu", "wait 0.1", "click 80 80", "wait 0.5", "click 84 300", "show");
		Assert.EndsWith("quit\n", exit);
	}
}
