/*
 * Drives a two-step exit dialog: the first screen asks whether to leave the game, and the second
 * asks for a store rating. FixedUpdate rewrites the question and button labels on every physics
 * step for the language flags set in MyVars. If several flags are set, the last matching block
 * wins, in the order Rus, Ukr, Eng, Esp. ClickYes and ClickNo read SecondExitScreen to choose the
 * next step, and the stored Rate key stops the rating screen from appearing once the player has
 * accepted it.
 */
using UnityEngine;
using UnityEngine.UI;

public class RateUs : MonoBehaviour {

	public Text RateQuestionText;
	
	public Button RateYesBut;
	public Button RateNoBut;
	
	public Text RateYesText;
	public Text RateNoText;
	
	public Image RateUsBack ;
	
	public bool SecondExitScreen ;
	
	void FixedUpdate () {
		
		
		
		if (MyVars.Rus)
		{
			if (!SecondExitScreen)
			{
				RateQuestionText.text = ("Тьы хочешь вьыйти из игрьы?");
				RateYesText.text = ("Да");
				RateNoText.text = ("Нет");
			}
			
			else
			{
				RateQuestionText.text = ("Пожалуйста, проголосуй за мою игру на Google Play");
				RateYesText.text = ("Хорошо");
				RateNoText.text = ("Не сейчас");
			}
			
			
		}
		
		

		if (MyVars.Ukr)
		{
			if (!SecondExitScreen)
			{
				RateQuestionText.text = ("Бажаєш вийти з гри?");
				RateYesText.text = ("Так");
				RateNoText.text = ("Ні");
			}
			
			else
			{
				RateQuestionText.text = ("Будь ласка, проголосуй за мою гру на Google Play");
				RateYesText.text = ("Добре");
				RateNoText.text = ("Не зараз");
			}
			
			
		}
		
		
		if (MyVars.Eng)
		{
			if (!SecondExitScreen)
			{
				RateQuestionText.text = ("Do you want to leave the game?");
				RateYesText.text = ("Yes");
				RateNoText.text = ("No");
			}
			
			else
			{
				RateQuestionText.text = ("Rate my game at Google Play please");
				RateYesText.text = ("Ok");
				RateNoText.text = ("Next time");
			}
			
			
		}
		
		
		if (MyVars.Esp)
		{

			if (!SecondExitScreen)
			{
				RateQuestionText.text = ("Quieres dejar el juego?");
				RateYesText.text = ("Sí");
				RateNoText.text = ("No");
			}
			
			else
			{
				RateQuestionText.text = ("Votar por mi juego en Google Play");
				RateYesText.text = ("Ok");
				RateNoText.text = ("Ahora no");
			}
			
			
		}
		
	}
	
	/// <summary>
	/// Returns true if a read stream to a fixed web address opens, and false on any exception.
	/// WebClient.OpenRead blocks the calling thread until the request succeeds or fails.
	/// </summary>
	public bool CheckForInternetConnection()
	{
		try
		{
			using (System.Net.WebClient client = new System.Net.WebClient())
			{
				using (client.OpenRead("http://www.google.com"))
				{
					return true;
				}
			}
		}
		
		catch
		{
			return false;
		}
	}
	
	
	
	/// <summary>
	/// On the first screen, with a connection and no Rate key, it switches to the rating screen;
	/// otherwise it saves prefs and quits. On the rating screen it stores Rate = 1 so later exits
	/// skip that screen, then opens the store page and quits.
	/// </summary>
	public void ClickYes ()
	{
		if (!SecondExitScreen)
		{
			if (CheckForInternetConnection())
			{
				if (!PlayerPrefs.HasKey("Rate"))
				{
					SecondExitScreen = true ;
				}
				else
				{
					PlayerPrefs.Save ();
					Application.Quit ();
				}
				
			}
			
			else 
			{
				PlayerPrefs.Save ();
				Application.Quit ();
			}
		}
		
		else
		{
			PlayerPrefs.SetString ("Rate","1");
			PlayerPrefs.Save ();
			Application.OpenURL("https://play.google.com/store/apps/details?id=YOUR_APP_ID");
			Application.Quit ();
		}
		

	}
	
	/// <summary>
	/// On the first screen this only hides the dialog. On the rating screen it quits without
	/// storing Rate, so the rating screen appears again on the next exit with a connection.
	/// </summary>
	public void ClickNo ()
	{
		if (!SecondExitScreen)
		{
			RateUsBack.gameObject.SetActive(false);
		}
		
		else
		{
			PlayerPrefs.Save ();
			Application.Quit ();
		}
	}
}
