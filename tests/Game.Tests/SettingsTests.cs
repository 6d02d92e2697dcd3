namespace Game.Tests;

/// <summary>Job 2: settings and progress (MyVars).</summary>
public class SettingsTests
{
	[Fact]
	public void SavedLangOverridesTheSystemLanguage()
	{
		var play = new Play { Lang = "ru_RU.UTF-8" }.Pref("Lang", "Esp");
		var show = Play.Shows(play.Run(2, "wait 0.1", "show"))[0];
		Assert.Contains("text RateQuestionText \"Quieres dejar el juego?\"", show);
	}
}
