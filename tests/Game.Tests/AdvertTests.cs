/*
 * Checks the dressing room's advert area by running scripted button presses and waits through
 * Play, then reading the text snapshot that each show step returns. Banner reads only the last
 * banner line of a snapshot, so the assertions see the banner's final state even when one step
 * wrote several banner events.
 */
namespace Game.Tests;

/// <summary>The banner, its close button, the buy-clothes link and the advert pair (FlexibleSpawnItems).</summary>
public class AdvertTests
{
	/// <summary>
	/// Last throws when a snapshot has no banner line at all, so a snapshot without a banner must
	/// be checked with DoesNotContain instead, as NoBannerOffAndroid does.
	/// </summary>
	static string Banner(string show) => show.Split('\n').Last(l => l.StartsWith("banner "));

	[Fact]
	public void BannerShowsHidesForTheAuthorsAndCloses()
	{
		// Snapshot 0 is the start and 1 follows the first canvas switch. Snapshot 2 follows the
		// switch back and 3 the close. Snapshot 4 follows two more switches, where a closed banner
		// stays destroyed, and 5 follows the buy-clothes click.
		var shows = Play.Shows(new Play().Run(0, Play.Room("show", "SwitchCanvas", "show", "SwitchCanvas", "show", "ClickCloseAdvert", "show",
			"SwitchCanvas", "SwitchCanvas", "show", "ClickBuyClothesButton", "show")));
		Assert.Equal("banner YOUR_ADMOB_BANNER_AD_UNIT_ID Banner Bottom shown", Banner(shows[0]));
		Assert.Contains("active=True", Play.Object(shows[0], "AdvertCloseButton"));
		Assert.EndsWith(" hidden", Banner(shows[1]));
		Assert.EndsWith(" shown", Banner(shows[2]));
		Assert.EndsWith(" destroyed", Banner(shows[3]));
		Assert.Contains("active=False", Play.Object(shows[3], "AdvertCloseButton"));
		Assert.EndsWith(" destroyed", Banner(shows[4]));
		Assert.Contains("url http://kidsstudio.example/igry-2/pomogite-kupit-novuyu-odezhdu.html", shows[5]);
		Assert.Contains("active=False", Play.Object(shows[5], "BuyClothesButton"));
	}

	[Fact]
	public void NoBannerOffAndroid()
	{
		// Off Android no banner line is written at all, and switching still fades the main canvas
		// image to alpha 0.
		var shows = Play.Shows(new Play { Platform = "WindowsEditor" }.Run(0, Play.Room("show", "SwitchCanvas", "wait 1", "show")));
		Assert.DoesNotContain("banner ", shows[0]);
		Assert.Contains("active=False", Play.Object(shows[0], "AdvertCloseButton"));
		Assert.Contains("alpha=0", Play.Object(shows[1], "MainCanvasImage"));
	}

	[Fact]
	public void AdvertsCrossFadeAndFadeBack()
	{
		// Waits of 15, 10, 20 and 15 seconds put the snapshots at 0, 15, 25, 45 and 60 seconds
		// into the cross-fade cycle.
		var shows = Play.Shows(new Play().Run(0, Play.Room("show", "wait 15", "show", "wait 10", "show", "wait 20", "show", "wait 15", "show")));
		// Keeps what follows the white colour prefix, the alpha, for each of the three objects,
		// joined with spaces; halfway through the fade this gives "0.5 0.5 0.5".
		string Alphas(string show) => string.Join(" ", new[] { "OurAdv", "YourAdv", "YourAdvText" }.Select(n => Play.Object(show, n).Split("color=1,1,1,")[1]));
		Assert.Equal("1 0 0", Alphas(shows[0]));
		Assert.Equal("0.5 0.5 0.5", Alphas(shows[1]));
		Assert.Equal("0 1 1", Alphas(shows[2]));
		Assert.Equal("1 0 0", Alphas(shows[3]));
		// И снова по кругу: наша реклама опять уходит.
		Assert.InRange(float.Parse(Alphas(shows[4]).Split(' ')[0], System.Globalization.CultureInfo.InvariantCulture), 0.01f, 0.99f);
	}
}
