/*
 * Draws and drives the start menu with immediate-mode GUI: a title, a pulsing highlight, a toggle
 * that slides a column of utility buttons in and out, and the season buttons that start play. The
 * utility buttons cover quit, gallery, reload, sound and reading mode. Start places the highlight
 * from MyVars.Level and hides the spark objects. Update advances the highlight, arrow and slide
 * animations by one step per frame, and OnGUI reads those values to place and fade the controls
 * and to react to clicks. A season click starts Go, and MyVars.Level tells the loaded scene which
 * season was picked.
 */
using System.Collections;
using UnityEngine;

/// <summary>
/// Стартовое меню.
/// </summary>
public class NewStartMenu : MonoBehaviour
{
    /// <summary>
    /// Переменные для определения номера открытого окна.
    /// </summary>
    #region Номера открытых окон
    public int window;
    #endregion

    /// <summary>
    /// Эффекты звуков.
    /// </summary>
    public AudioClip ClickButton,
            ChildLaugh,
            TeenLaugh,
            Maximize,
            Minimize,
            Magia,
            Tip,
            Back;

    /// <summary>
    /// Reused in each OnGUI to put GUI.color back to full opacity after the translucent highlight
    /// is drawn.
    /// </summary>
    public Color GeneralColor = Color.white;
    /// <summary>
    /// Скин.
    /// </summary>
    public GUISkin StartMenu;

    /// <summary>
    /// Переменные для сохранения значения типа кнопок Для детей или для взрослых 
    /// и для определения состояния анимации чтения.
    /// </summary>
    public static bool Reading,
        showButtons;

    /// <summary>
    /// Стили для заголовочных надписей и кнопок выбора сезонного стартового меню:
    /// зимы, осени, пляжа, праздника и библиотеки с картинками.
    /// </summary>
    #region Стили (заголовки, кнопки)
    public GUIStyle TitleLabel,
        TitleLabelOut,
        StartWinter,
        StartAutumn,
        StartBeach,
        StartHoliday,
        StartLibrary,
        StartRandom,
        MenuAdultButton,
        MenuBabyButton,
        MenuSoundOff,
        MenuSoundOn,
        MenuReload,
        MenuClose,
        MenuGallery;

    /// <summary>
    /// Shared x position of the utility column. At -96 the buttons lie just past the left edge, and
    /// the toggle sets it to 36.
    /// </summary>
    public float buttonsX;
    
    /// <summary>
    /// Static, so these slide positions outlive this component across scene loads; Start resets
    /// them to -96.
    /// </summary>
    public static float BabyButtonY, GalleryButtonY, CloseButtonY, ReloadButtonY;
    /// <summary>
    /// arr is the arrow's current alpha, animated between about 0.02 and 1 by Update.
    /// </summary>
    public float SoundButtonY, arr;
    #endregion

    public GUIStyle Advice;
    public Color alpha, ArrowAlpha, Highlighter;
    public GUIStyle Arrow, Highlight;
    /// <summary>
    /// Current alpha of the highlight box, pulsed between 0 and 1 by Update. HighlightInvis is true
    /// while the alpha is rising.
    /// </summary>
    public float highligh;

    public int HighlightX, HighlightY, HighlightWidth, HighlightHeight;
    public bool HighlightInvis, ShowArrow;
    /// <summary>
    /// Filled in Start from the objects tagged sparks; Go shows them again when a season is chosen.
    /// </summary>
    public GameObject[] Sparks;

    /// <summary>
    /// Подготовка.
    /// </summary>
    void Start()
    {
        // With no saved screenshots, the highlight is centred on the winter button (a 192 box at
        // 117 around the 128 button at 150). Otherwise MyVars.Level, which MyVars.Start derives
        // from the screenshots found, picks the place. Level 0 uses a larger 256 box, which fits
        // around the 192-pixel random button. A Level that matches no branch keeps the inspector
        // values.
        if (!MyVars.NotFirstStart)
        {
            HighlightX = 117;
            HighlightY = Screen.height - 236;
            HighlightWidth = 192;
            HighlightHeight = 192;
        }
        else
        if (MyVars.Level == 30)
        {
            HighlightX = 218;
            HighlightY = Screen.height / 2 - 42;
            HighlightWidth = 192;
            HighlightHeight = 192;
        }
        else
        if (MyVars.Level == 50)
        {
            HighlightX = 358;
            HighlightY = Screen.height / 2 - 170;
            HighlightWidth = 192;
            HighlightHeight = 192;
        }
        else
        if (MyVars.Level == 70)
        {
            HighlightX = Screen.width / 2 + 94;
            HighlightY = Screen.height / 2 - 170;
            HighlightWidth = 192;
            HighlightHeight = 192;
        }
        else
        if (MyVars.Level == 90)
        {
            HighlightX = Screen.width / 2 + 238;
            HighlightY = Screen.height / 2 - 42;
            HighlightWidth = 192;
            HighlightHeight = 192;
        }
        else
        if (MyVars.Level == 0 && MyVars.NotFirstStart)
        {
            HighlightX = Screen.width - 325;
            HighlightY = Screen.height - 250;
            HighlightWidth = 256;
            HighlightHeight = 256;
        }

        // FindGameObjectsWithTag returns only active objects, so the sparks must be active when
        // Start runs; they are hidden here until Go shows them.
        Sparks = GameObject.FindGameObjectsWithTag("sparks");
        foreach (var spark in Sparks)
        {
            spark.SetActive(false);
        }
        #region Изначальные установки положения вспомогательных кнопок

        // Resets static state left over from an earlier visit to this menu, so the column starts
        // collapsed and off-screen.
        showButtons = false;
        window = 0;
        buttonsX = -96;
        BabyButtonY = GalleryButtonY = CloseButtonY = ReloadButtonY = SoundButtonY = -96;

        #endregion

        ShowArrow = false;
    }

    /// <summary>
    /// Дополнительные действия во время запуска.
    /// </summary>
    void Update()
    {
        // The highlight alpha moves by 0.01 per frame, so each half of the pulse takes about 100
        // frames and its speed follows the frame rate. The clamps catch float drift, because a
        // hundred steps of 0.01 need not land exactly on 0 or 1.
        if (!HighlightInvis)
        {
            if (highligh > 0)
            {
                highligh -= 0.01f;
            }

            if (highligh <= 0)
            {
                highligh = 0;
                HighlightInvis = true;
            }
        }
        if (HighlightInvis)
        {
            if (highligh < 1)
            {
                highligh += 0.01f;
            }

            if (highligh >= 1)
            {
                highligh = 1;
                HighlightInvis = false;
            }
        }

        // Анимация появления и исчезновения стрелки
        if (ShowArrow && arr < 1)
        {
            arr += 0.02f;
        }
        if (!ShowArrow && arr > 0.02f)
        {
            arr -= 0.02f;
        }
        // The arrow fades in by 0.02 per frame, which takes about 50 frames. Reaching 1 clears
        // ShowArrow, and the arrow then fades back until arr is no longer above 0.02, so each tip
        // click gives one flash.
        if (arr >= 1)
        {
            ShowArrow = false;
        }

        // The toggle click put every button at 36, and each button now moves down at its own step
        // until it passes its stop.
        if (showButtons)
        {
            // Анимация раскрытия кнопок "Для детей",
            // "Вкл/Выкл звук", "Заново", "Галлерея" и "Закрыть игру".
            if (BabyButtonY <= 152)
            {
                // Goes 36, 44, …, 152, 160 and stops at 160, the first value above 152.
                BabyButtonY += 8f;
            }

            if (SoundButtonY <= 256)
            {
                // Goes 36, 52, …, 244, 260 and stops at 260.
                SoundButtonY += 16f;
            }

            if (ReloadButtonY <= 356)
            {
                ReloadButtonY += 32f;
            }
            // Goes 36, 68, …, 356, 388, and the overshoot is pulled back to its resting place of
            // 364 in the same frame.
            if (ReloadButtonY == 388)
            {
                ReloadButtonY = 364;
            }
            if (GalleryButtonY <= 420)
            {
                GalleryButtonY += 64f;
            }
            // Goes 36, 100, …, 420, 484 and then rests at 470.
            if (GalleryButtonY == 484)
            {
                GalleryButtonY = 470;
            }
            if (CloseButtonY <= 420)
            {
                CloseButtonY += 128f;
            }

            // Goes 36, 164, 292, 420, 548 and then rests at 576.
            if (CloseButtonY == 548)
            {
                CloseButtonY = 576;
            }
            // Анимация раскрытия кнопок.
        }

        // Each button slides back up by the same step it used going down. A button that falls past
        // its threshold is parked at -96, outside the screen.
        if (!showButtons)
        {
            // Анимация сворачивания кнопок "Для детей",
            // "Вкл/Выкл звук", "Заново", "Галлерея" и "Закрыть игру".
            if (BabyButtonY >= 36)
            {
                BabyButtonY -= 8f;
            }

            if (BabyButtonY == 28)
            {
                BabyButtonY = -96;
                buttonsX = -96;
            }

            if (SoundButtonY >= 36)
            {
                SoundButtonY -= 16f;
            }

            if (ReloadButtonY >= 36)
            {
                ReloadButtonY -= 32f;
            }

            // Goes 364, 332, …, 44, 12, and 12 is then moved to -96.
            if (ReloadButtonY <= 28)
            {
                ReloadButtonY = -96;
            }

            if (GalleryButtonY >= 64)
            {
                GalleryButtonY -= 64f;
            }
            // Goes 470, 406, …, 86, 22 and is then parked at -96 in the same frame.
            if (GalleryButtonY <= 28)
            {
                GalleryButtonY = -96;
            }

            if (CloseButtonY > 64)
            {
                CloseButtonY -= 128f;
            }
            // Goes 576, 448, 320, 192, 64 and is parked at -96 once it reaches 64. While it sits
            // at -96, this test keeps it there each frame.
            if (CloseButtonY <= 64)
            {
                CloseButtonY = -96;
            }
            // Анимация сворачивания кнопок.
        }
    }

    void OnGUI()
    {
        // The highlight is drawn first with the pulsing alpha from Update. GUI.color is then set
        // back to full alpha, so the title and buttons are not faded with it.
        Highlighter = GUI.color;
        Highlighter.a = highligh;
        GUI.color = Highlighter;
        GUI.Box(new Rect(HighlightX, HighlightY, HighlightWidth, HighlightHeight), string.Empty, Highlight);

        GeneralColor = GUI.color;
        GeneralColor.a = 1;
        GUI.color = GeneralColor;
        // The title is drawn twice in the same rectangle with the outline style first, so the
        // plain style lands on top of it.
        GUI.Box(new Rect(Screen.width / 2 - 300, 0, 600, 100), "Одень Фриду HD", TitleLabelOut);
        GUI.Box(new Rect(Screen.width / 2 - 300, 0, 600, 100), "Одень Фриду HD", TitleLabel);

        // Setting the skin here gives the toggle below, which has no explicit style, this skin's
        // button look.
        GUI.skin = StartMenu;

        // The utility buttons are drawn every frame at the positions Update computes. When they
        // are collapsed, -96 keeps them outside the visible area rather than hidden.
        if (GUI.Button(new Rect(buttonsX, CloseButtonY, 96, 96), " ", MenuClose))
        {
            audio.PlayOneShot(ClickButton);
            Application.Quit();
        }

        if (MyVars.NotFirstStart)
        {
            if (GUI.Button(new Rect(buttonsX, GalleryButtonY, 96, 96), " ", MenuGallery))
            {
                audio.PlayOneShot(ClickButton);
                // The gallery is offered only after screenshots exist, and it loads scene index 9
                // through AutoFade with a short white fade.
                AutoFade.LoadLevel(9, 0.2f, 0.2f, Color.white);
            }
        }

        if (GUI.Button(new Rect(buttonsX, ReloadButtonY, 96, 96), " ", MenuReload))
        {
            // Started as a coroutine, so Refresh can let its sound play before reloading.
            StartCoroutine("Refresh");
        }

        // Sound is toggled through the global AudioListener volume, which mutes every source. The
        // icon reflects the current volume rather than a stored flag.
        if (AudioListener.volume != 0)
        {
            if (GUI.Button(new Rect(buttonsX, SoundButtonY, 96, 96), " ", MenuSoundOn))
            {
                // Выключить звук
                AudioListener.volume = 0f;
            }
        }
        else if (GUI.Button(new Rect(buttonsX, SoundButtonY, 96, 96), " ", MenuSoundOff))
        {
            // Включить звук
            AudioListener.volume = 1f;
        }

        // The reading-mode button shows the opposite state to MyVars.canRead and flips it. The
        // flag is static and is not written to PlayerPrefs here.
        if (!MyVars.canRead)
        {
            if (GUI.Button(new Rect(buttonsX, BabyButtonY, 96, 96), " ", MenuBabyButton))
            {
                audio.PlayOneShot(TeenLaugh);
                MyVars.canRead = true;
            }
        }
        else if (GUI.Button(new Rect(buttonsX, BabyButtonY, 96, 96), " ", MenuAdultButton))
        {
            audio.PlayOneShot(ChildLaugh);
            MyVars.canRead = false;
        }

        // This 128-pixel toggle sits at the top left. Expanding puts every utility button at 36 so
        // Update slides them down from there, while collapsing only clears the flag and leaves the
        // slide back to Update.
        if (GUI.Button(new Rect(20, 20, 128, 128), " "))
        {
            if (!showButtons)
            {
                audio.PlayOneShot(Maximize, 1);
                showButtons = true;
                buttonsX = 36;
                BabyButtonY = 36;
                SoundButtonY = 36;
                ReloadButtonY = 36;
                GalleryButtonY = 36;
                CloseButtonY = 36;
            }
            else
            {
                audio.PlayOneShot(Minimize, 1);
                showButtons = false;
            }
        }

        #region Sezon Buttons

        // Winter is always available. Level is set after StartCoroutine returns at the first
        // yield, and Go waits 1.4 seconds before loading, so the loaded scene sees the new value.
        if (GUI.Button(new Rect(150, (Screen.height - 200), 128, 128), " ", StartWinter))
        {
            StartCoroutine("Go");
            MyVars.Level = 10;
        }

        // The season arrays are read only when NotFirstStart is true, and MyVars sets that only
        // after filling them, so they are not null here.
        if (MyVars.NotFirstStart)
        {
            // Each season unlocks once the season before it has at least one screenshot: autumn
            // needs winter, beach needs autumn, holiday needs beach and library needs holiday. A
            // locked season is drawn as a non-clickable box at 0.2 alpha.
            if (MyVars.WinterScreens.Length > 0)
            {
                if (GUI.Button(new Rect(250, (Screen.height - 370), 128, 128), " ", StartAutumn))
                {
                    StartCoroutine("Go");
                    MyVars.Level = 30;
                }
            }
            else
            {
                alpha = GUI.color;
                alpha.a = 0.2f;
                GUI.color = alpha;
                GUI.Box(new Rect(250, (Screen.height - 370), 128, 128), " ", StartAutumn);
            }

            if (MyVars.AutumnScreens.Length > 0)
            {
                if (GUI.Button(new Rect(390, (Screen.height - 500), 128, 128), " ", StartBeach))
                {
                    StartCoroutine("Go");
                    MyVars.Level = 50;
                }
            }
            else
            {
                alpha = GUI.color;
                alpha.a = 0.2f;
                GUI.color = alpha;
                GUI.Box(new Rect(390, Screen.height - 500, 128, 128), " ", StartBeach);
            }

            if (MyVars.BeachScreens.Length > 0)
            {
                if (GUI.Button(new Rect(Screen.width - 510, (Screen.height - 500), 128, 128), " ", StartHoliday))
                {
                    StartCoroutine("Go");
                    MyVars.Level = 70;
                }
            }
            else
            {
                alpha = GUI.color;
                alpha.a = 0.2f;
                GUI.color = alpha;
                GUI.Box(new Rect(Screen.width - 510, Screen.height - 500, 128, 128), " ", StartHoliday);
            }

            if (MyVars.HolidayScreens.Length > 0)
            {
                if (GUI.Button(new Rect(Screen.width - 370, (Screen.height - 370), 128, 128), " ", StartLibrary))
                {
                    StartCoroutine("Go");
                    MyVars.Level = 90;
                }
            }
            else
            {
                alpha = GUI.color;
                alpha.a = 0.2f;
                GUI.color = alpha;
                GUI.Box(new Rect(Screen.width - 370, (Screen.height - 370), 128, 128), " ", StartLibrary);
            }

            // MyVars sets RandomScreens only when seven seasons all have screenshots, and this
            // button then sends Level 0.
            if (MyVars.RandomScreens)
            {
                if (GUI.Button(new Rect(Screen.width - 290, (Screen.height - 220), 192, 192), " ", StartRandom))
                {
                    StartCoroutine("Go");
                    MyVars.Level = 0;
                }
            }
            else
            {
                alpha = GUI.color;
                alpha.a = 0.2f;
                GUI.color = alpha;
                GUI.Box(new Rect(Screen.width - 290, (Screen.height - 220), 192, 192), " ", StartRandom);
            }
        }
            #endregion
        #region Help in Future
        // Before any screenshot exists, the advice panel is a button that triggers the one arrow
        // flash, and every season except winter is drawn as a faded box.
        if (!MyVars.NotFirstStart)
        {
            if (GUI.Button(new Rect(Screen.width / 2 - 307, Screen.height - 300, 614, 259), string.Empty, Advice))
            {
                ShowArrow = true;
                audio.PlayOneShot(Tip);
            }

            // The arrow's alpha comes from arr, which Update animates once ShowArrow is set.
            ArrowAlpha = GUI.color;
            ArrowAlpha.a = arr;
            GUI.color = ArrowAlpha;
            GUI.Box(new Rect(150, 100, 136, 106), string.Empty, Arrow);

            alpha = GUI.color;
            alpha.a = 0.2f;
            GUI.color = alpha;
            GUI.Box(new Rect(250, (Screen.height - 370), 128, 128), " ", StartAutumn);
            GUI.Box(new Rect(390, Screen.height - 500, 128, 128), " ", StartBeach);
            GUI.Box(new Rect(Screen.width - 510, Screen.height - 500, 128, 128), " ", StartHoliday);
            GUI.Box(new Rect(Screen.width - 370, (Screen.height - 370), 128, 128), " ", StartLibrary);
            GUI.Box(new Rect(Screen.width - 290, (Screen.height - 220), 192, 192), " ", StartRandom);
        }
        #endregion
    }

    IEnumerator Go()
    {
        // Shows the sparks that Start hid and plays the sound, then waits 1.4 seconds so the
        // effect can play before scene 1 replaces this one.
        foreach (var spark in Sparks)
        {
            spark.SetActive(true);
        }

        audio.PlayOneShot(Magia);
        yield return new WaitForSeconds(1.4f);

        AutoFade.LoadLevel(1, 0.2f, 0.2f, Color.white);
    }

    IEnumerator Refresh()
    {
        audio.PlayOneShot(Back);
        yield return new WaitForSeconds(0.8f);
        // Waits 0.8 seconds for the back sound, then loads scene 0 with a slower black fade.
        AutoFade.LoadLevel(0, 0.5f, 0.5f, Color.black);
    }
}
