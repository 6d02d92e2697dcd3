/*
 * Shows a card offering a personalised version of the game. Each physics step rewrites the advert
 * and order captions in the language that MyVars currently flags, and Spanish shares the English
 * text. Both buttons play a click and hide the card. The order button then opens the shop page,
 * but only when MyVars found a connection at startup.
 */
using UnityEngine;
using UnityEngine.UI;

public class NamedGreating : MonoBehaviour
{
    public Image GreatingCardBackImg;
    public Text AdwText;
    public Text OrderText;
    public Button OrderButton;
    public Button CloseGreatingButton;
    public AudioClip ClickButton;

    void FixedUpdate()
    {
        if (MyVars.Rus)
        {
            AdwText.text = "А хочешь увидеть себя на месте Фридьы? Нажимай кнопку!";
            OrderText.text = "Заказать собственную игру";
        }

        if (MyVars.Ukr)
        {
            AdwText.text = "А хочеш побачити себе на місці Фріди? Тисни кнопку!";
            OrderText.text = "Замовити власну гру";
        }

        if (MyVars.Eng || MyVars.Esp)
        {
            AdwText.text = "Do you want to see yourself in the game? Press the button!";
            OrderText.text = "Order your own game";
        }
    }

    /// <summary>
    /// Закрываем открытку.
    /// </summary>
    public void ClickCloseButton()
    {
        // PlayOneShot on the attached AudioSource lets the click overlap other sounds that are
        // already playing.
        audio.PlayOneShot(ClickButton);
        GreatingCardBackImg.gameObject.SetActive(false);
    }

    /// <summary>
    /// Сделать заказ.
    /// </summary>
    public void ClickOrderButton()
    {
        audio.PlayOneShot(ClickButton);
        GreatingCardBackImg.gameObject.SetActive(false);

        #region Proccess Order Button here

        if(MyVars.CheckInternet)
        {
            // Premium players get the same shop page with a query flag added.
            if (MyVars.isPremiumVersion)
            {
                Application.OpenURL("http://shop.example/named-version.html?premium=1");
            }
            else
            {
                Application.OpenURL("http://shop.example/named-version.html");
            }
        }

        #endregion
    }
}
