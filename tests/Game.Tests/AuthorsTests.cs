/*
 * Checks the authors' screen of the dressing room. Switching canvas hides the worn and unworn
 * clothes and shows the authors' backdrop, and each author button enlarges that author's card
 * while a second press of it shrinks it back. Site buttons ask through a cloud before a url is
 * opened, and the privacy policy and the tip toggle their own panels. Each test builds one script,
 * takes its show snapshots and matches object lines by name.
 */
namespace Game.Tests;

/// <summary>The authors' screen, site links, privacy policy, tip and greeting card (FlexibleSpawnItems).</summary>
public class AuthorsTests
{
	[Fact]
	public void AuthorsScreenHidesTheClothesAndShowsEachAuthor()
	{
		// The press on Cap_1 turns it into the unworn Cap_1_un before the switch, so the screen is
		// checked against one worn and one unworn item; snapshot 3, taken after switching back,
		// shows both again.
		var shows = Play.Shows(new Play().Run(0, Play.Room("SpawnCap", "mouse Cap_1 down", "SpawnWinterHat", "SwitchCanvas", "wait 1", "show",
			"ShowAuthIdea", "show", "ShowAuthIdea", "ShowAuthProger", "show", "ShowAuthProger", "SwitchCanvas", "wait 1", "show")));
		Assert.Contains("active=False", Play.Object(shows[0], "WinterHat_1"));
		Assert.Contains("active=False", Play.Object(shows[0], "Cap_1_un"));
		Assert.Contains("alpha=0", Play.Object(shows[0], "MainCanvasImage"));
		Assert.Contains("alpha=1", Play.Object(shows[0], "AuthFon"));
		Assert.Contains("color=1,1,1,1", Play.Object(shows[0], "AuthorBackground"));
		Assert.Contains("text OccupationText \"Idea author\"", shows[1]);
		Assert.Contains("text DeveloperNameText \"Ivan Petrov\"", shows[1]);
		// The enlarged idea author's button moves to 640,-300 at 228x300 and the other authors'
		// buttons hide; snapshot 3 shows it back at 480,-300 and 106x140.
		Assert.Contains("pos=640,-300 size=228,300", Play.Object(shows[1], "IdeaButton"));
		Assert.Contains("active=False", Play.Object(shows[1], "PainterButton"));
		// The second ShowAuthIdea shrinks the idea card before ShowAuthProger opens the
		// programmer's, so only the programmer's text remains and the idea button is hidden.
		Assert.Contains("text OccupationText \"Programming\"", shows[2]);
		Assert.Contains("active=False", Play.Object(shows[2], "IdeaButton"));
		Assert.Contains("active=True", Play.Object(shows[3], "WinterHat_1"));
		Assert.Contains("active=True", Play.Object(shows[3], "Cap_1_un"));
		Assert.Contains("alpha=1", Play.Object(shows[3], "MainCanvasImage"));
		Assert.Contains("pos=480,-300 size=106,140", Play.Object(shows[3], "IdeaButton"));
	}

	[Fact]
	public void SiteLinksAskFirst()
	{
		// ShowAuthCloudText opens the cloud for the first site, and No closes it without writing a
		// url line. The second site's button then brings the cloud back on its own, and Yes opens
		// that site and hides the cloud.
		var shows = Play.Shows(new Play().Run(0, Play.Room("SwitchCanvas", "ClickAuthCalnorel", "ShowAuthCloudText", "show", "ClickAuthNoButton", "show",
			"ClickAuthMeldeNix", "show", "ClickAuthYesButton", "show", "ClickAuthSelbera", "ClickAuthYesButton", "show")));
		Assert.Contains("active=True", Play.Object(shows[0], "AuthorCloudText"));
		Assert.Contains("text AuthorCloudText \"Visit the GamesPortal.example site?\"", shows[0]);
		Assert.Contains("active=False", Play.Object(shows[1], "AuthorCloudText"));
		Assert.DoesNotContain("url ", shows[1]);
		// Выбран другой сайт при уже выбранном - облако появляется само.
		Assert.Contains("active=True", Play.Object(shows[2], "YesButton"));
		Assert.Contains("text AuthorCloudText \"Visit the KidsStudio.example site?\"", shows[2]);
		Assert.Contains("url http://kidsstudio.example/", shows[3]);
		Assert.Contains("active=False", Play.Object(shows[3], "AuthorCloudText"));
		// The third site is chosen and confirmed in one step, with no ShowAuthCloudText, and its
		// address is opened.
		Assert.Contains("url http://artstudio.example/", shows[4]);
	}

	[Fact]
	public void PrivacyPolicyAndTheTip()
	{
		// Half a second after ShowTipArrow the cloud image is opaque and its text still clear, and
		// the Tin sound has played. Six seconds later the image has faded out and the text in.
		var shows = Play.Shows(new Play().Pref("Read", "1").Run(0, Play.Room("ClickOpenPolicy", "show", "ClickClosePolicy", "show",
			"ShowTipArrow", "wait 0.5", "show", "wait 6", "show")));
		Assert.Contains("active=True", Play.Object(shows[0], "PolicyBack"));
		Assert.Contains("active=False", Play.Object(shows[0], "OpenPolicyButton"));
		Assert.Contains("active=False", Play.Object(shows[1], "PolicyBack"));
		Assert.Contains("active=True", Play.Object(shows[1], "OpenPolicyButton"));
		Assert.Contains("sound Tin", shows[2]);
		Assert.Contains("color=1,1,1,1", Play.Object(shows[2], "CloudImage"));
		Assert.Contains("color=1,1,1,0", Play.Object(shows[2], "CloudText"));
		Assert.Contains("color=1,1,1,0", Play.Object(shows[3], "CloudImage"));
		Assert.Contains("color=1,1,1,1", Play.Object(shows[3], "CloudText"));
	}
}
