/*
 * Checks the exit dialog of the final scene and the greeting card of the dressing room. Offline,
 * Exit asks whether to leave, No closes the dialog and Yes quits without a link. Online, the first
 * Yes turns the dialog into a rate request: its Yes opens the store link, stores Rate=1 and quits,
 * and its No quits without storing anything. A stored Rate skips the request, and tests check the
 * tail of the raw output because quit is the last line written.
 */
namespace Game.Tests;

/// <summary>The exit dialog / rate us (RateUs), and the named greeting card (NamedGreating).</summary>
public class ExitDialogTests
{
	[Fact]
	public void OfflineNoHidesYesQuits()
	{
		var play = new Play().Pref("Lang", "Rus");
		// Three show steps yield only two snapshots, because the last one comes after ClickYes has
		// already quit the game.
		var output = play.Run(2, "press Final MenuShow", "press Final ExitGame", "wait 0.1", "show", "press RateUs ClickNo", "show",
			"press Final ExitGame", "press RateUs ClickYes", "show");
		var shows = Play.Shows(output);
		Assert.Contains("active=True", Play.Object(shows[0], "RateUsBackground"));
		Assert.Contains("text RateQuestionText \"Тьы хочешь вьыйти из игрьы?\"", shows[0]);
		Assert.Contains("active=False", Play.Object(shows[1], "RateUsBackground"));
		Assert.Equal(2, shows.Length);
		Assert.EndsWith("quit\n", output);
		Assert.DoesNotContain("url ", output);
	}

	[Fact]
	public void OnlineYesAsksToRateThenOpensTheStore()
	{
		var play = new Play { Online = true };
		// The first ClickYes answers the exit question, and the second answers the rate request
		// seen in the snapshot.
		var output = play.Run(2, "press Final MenuShow", "press Final ExitGame", "press RateUs ClickYes", "wait 0.1", "show", "press RateUs ClickYes");
		Assert.Contains("text RateQuestionText \"Rate my game at Google Play please\"", Play.Shows(output)[0]);
		Assert.Contains("text RateYesText \"Ok\"", Play.Shows(output)[0]);
		Assert.EndsWith("url https://play.google.com/store/apps/details?id=YOUR_APP_ID\nquit\n", output);
		// The rating is remembered as Rate=1 in the saved preferences, and
		// OnlineAlreadyRatedYesQuits seeds that same value to skip the request.
		Assert.Contains("Rate=1", play.Prefs);
	}

	[Fact]
	public void OnlineNotNowQuitsWithoutRating()
	{
		var play = new Play { Online = true };
		// ClickNo on the rate request quits with no url line and leaves Rate unset.
		var output = play.Run(2, "press Final MenuShow", "press Final ExitGame", "press RateUs ClickYes", "press RateUs ClickNo");
		Assert.EndsWith("quit\n", output);
		Assert.DoesNotContain("url ", output);
		Assert.DoesNotContain("Rate=", play.Prefs);
	}

	[Fact]
	public void OnlineAlreadyRatedYesQuits()
	{
		var output = new Play { Online = true }.Pref("Rate", "1").Run(2, "press Final MenuShow", "press Final ExitGame", "press RateUs ClickYes");
		Assert.EndsWith("quit\n", output);
		Assert.DoesNotContain("url ", output);
	}

	[Theory]
	[InlineData("Rus", "А хочешь увидеть себя на месте Фридьы? Нажимай кнопку!", "Заказать собственную игру")]
	[InlineData("Ukr", "А хочеш побачити себе на місці Фріди? Тисни кнопку!", "Замовити власну гру")]
	[InlineData("Eng", "Do you want to see yourself in the game? Press the button!", "Order your own game")]
	[InlineData("Esp", "Do you want to see yourself in the game? Press the button!", "Order your own game")]
	public void GreetingCardOpensInEachLanguageAndCloses(string lang, string advert, string order)
	{
		// The run starts at level 1 with the card hidden. OpenGreatings shows it with the texts of
		// the chosen language, and Esp gets the English ones. The close button hides it again.
		var shows = Play.Shows(new Play().Pref("Lang", lang).Run(1, "wait 0.1", "show", "press Dressing OpenGreatings", "show", "press Greating ClickCloseButton", "show"));
		Assert.Contains("active=False", Play.Object(shows[0], "GreatingCard"));
		Assert.Contains("active=True", Play.Object(shows[1], "GreatingCard"));
		Assert.Contains("text AdwText \"" + advert + "\"", shows[1]);
		Assert.Contains("text OrderText \"" + order + "\"", shows[1]);
		Assert.Contains("active=False", Play.Object(shows[2], "GreatingCard"));
	}

	[Theory]
	[InlineData(true, "url http://shop.example/named-version.html\n")]
	[InlineData(false, null)]
	public void GreetingOrderOpensTheShopOnline(bool online, string url)
	{
		// Ordering hides the card in both cases, but only an online run writes the shop's url
		// line.
		var show = Play.Shows(new Play { Online = online }.Run(1, "wait 0.1", "press Dressing OpenGreatings", "press Greating ClickOrderButton", "show"))[0];
		Assert.Contains("active=False", Play.Object(show, "GreatingCard"));
		if (url != null)
			Assert.Contains(url, show);
		else
			Assert.DoesNotContain("url ", show);
	}
}
