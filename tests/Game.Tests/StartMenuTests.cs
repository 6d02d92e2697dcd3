/*
 * Runs the start menu, scene 0, in the host with and without season photos, and checks its gui
 * lines. These show which season starts are Buttons and which are locked Boxes at alpha 0.2, and
 * the advice arrow. They also show the side menu's sound and reading switches, reload and gallery,
 * and the spark and scene change after start.
 */
namespace Game.Tests;

/// <summary>The start menu, scene 0 (NewStartMenu).</summary>
public class StartMenuTests
{
	// Кнопки меню: открыть (20,20), после выезда - чтение, звук, заново, галерея, закрыть в столбце x=36.
	const string Menu = "click 80 80", Reading = "click 84 204", Sound = "click 84 308", Reload = "click 84 412", Gallery = "click 84 518", Close = "click 84 624";

	[Fact]
	public void FirstStartGivesAdviceAndOnlyWinter()
	{
		// With no photos only winter is open. The click at 640,550 plays Tip and lifts the arrow
		// from alpha 0; the trailing \n in the assert pins that alpha to exactly 0.
		var shows = Play.Shows(new Play().Run(0, "wait 0.1", "show", "click 640 550", "wait 0.5", "show"));
		Assert.Contains("gui \" \" Button StartWinter", shows[0]);
		Assert.Contains("gui \"\" Button Advice", shows[0]);
		Assert.Contains("gui \" \" Box StartAutumn alpha=0.2", shows[0]);
		Assert.Contains("gui \" \" Box StartRandom alpha=0.2", shows[0]);
		Assert.DoesNotContain("MenuGallery", shows[0]);
		Assert.Contains("gui \"\" Box Arrow alpha=0\n", shows[0]);
		Assert.Contains("sound Tip", shows[1]);
		Assert.DoesNotContain("gui \"\" Box Arrow alpha=0\n", shows[1]);
	}

	[Theory]
	[InlineData(1, "StartAutumn", "StartBeach")]
	[InlineData(4, "StartLibrary", "StartRandom")]
	[InlineData(7, "StartRandom", null)]
	public void PhotosOpenTheNextSeason(int seasons, string open, string closed)
	{
		// n photos open season n+1: four open StartLibrary and leave StartRandom locked, and seven
		// open StartRandom. Any photo hides Advice and shows MenuGallery.
		var show = Play.Shows(new Play().Seasons(seasons).Run(0, "wait 0.1", "show"))[0];
		Assert.Contains("gui \" \" Button " + open, show);
		if (closed != null)
			Assert.Contains("gui \" \" Box " + closed + " alpha=0.2", show);
		Assert.DoesNotContain("Advice", show);
		Assert.Contains("gui \" \" Button MenuGallery", show);
	}

	[Fact]
	public void SideMenuSwitchesSoundAndReadingOnlyWhileOpen()
	{
		// The first Sound click comes before the menu is open and changes nothing. The next two
		// Sound and Reading pairs flip sound and reading mode. After the menu closes (Minimize),
		// the Sound click leaves sound on.
		var shows = Play.Shows(new Play().Run(0, Sound, "wait 0.1", "show", Menu, "wait 0.5", Sound, Reading, "wait 0.1", "show",
			Sound, Reading, "wait 0.1", "show", Menu, "wait 1", Sound, "wait 0.1", "show"));
		Assert.Contains("Button MenuSoundOn", shows[0]);
		Assert.Contains("Button MenuSoundOff", shows[1]);
		Assert.Contains("Button MenuAdultButton", shows[1]);
		Assert.Contains("sound TeenLaugh", shows[1]);
		Assert.Contains("Button MenuSoundOn", shows[2]);
		Assert.Contains("Button MenuBabyButton", shows[2]);
		Assert.Contains("sound ChildLaugh", shows[2]);
		Assert.Contains("sound Minimize", shows[3]);
		Assert.Contains("Button MenuSoundOn", shows[3]);
	}

	[Fact]
	public void SideMenuReloadsAndOpensTheGallery()
	{
		// Reload plays Back and draws a white texture before level 0 loads again. One photo lets
		// the Gallery button lead to level 9.
		var shows = Play.Shows(new Play().Seasons(1).Run(0, Menu, "wait 0.5", Reload, "wait 1", "show", "wait 1", "show",
			Menu, "wait 0.5", Gallery, "wait 1", "show"));
		Assert.Contains("sound Back", shows[0]);
		Assert.Contains("gui \"white\" DrawTexture", shows[0]);
		Assert.StartsWith("level 0", shows[1]);
		Assert.Contains("log One Music Destroyed", shows[1]);
		Assert.StartsWith("level 9", shows[2]);
	}

	[Fact]
	public void GoLightsTheSparksAndOpensTheWinterRoom()
	{
		// The add command puts in a Spark object before the start click at 200,580. Just after the
		// click the scene is still level 0, and two seconds later level 1 holds the spawned
		// WinterPrefab.
		var shows = Play.Shows(new Play().Run(0, "add Spark AudioSource sparks", "wait 0.1", "show", "click 200 580", "wait 0.1", "show", "wait 2", "show"));
		Assert.Contains("active=False", Play.Object(shows[0], "Spark"));
		Assert.Contains("active=True", Play.Object(shows[1], "Spark"));
		Assert.Contains("sound Magia", shows[1]);
		Assert.StartsWith("level 0", shows[1]);
		Assert.StartsWith("level 1", shows[2]);
		Assert.Contains("object WinterPrefab(Clone)", shows[2]);
	}
}
