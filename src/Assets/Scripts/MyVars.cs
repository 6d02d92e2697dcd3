/*
 * Holds the game's global state in static fields and fills it at startup. Awake sets the language
 * flags from the device language, lets a saved language choice override them, and reads the
 * reading-mode and gender preferences. Start checks for a connection, keeps one settings object
 * alive across scenes, and scans a platform-specific picture folder for saved season screenshots
 * to decide NotFirstStart, RandomScreens and Level. Each frame, Update turns the language flags
 * into a code and tracks the cursor in world space. FixedUpdate, in premium builds, derives the
 * name forms that other scripts put into text.
 */
using System.IO;
using System.Net;
using UnityEngine;

/// <summary>
/// Переменные для хранения параметра режима отображения текста и других глобальных.
/// </summary>
public class MyVars : MonoBehaviour
{
    public static Vector2 cursorPosition = new Vector2(0, 0);
    /// <summary>
    /// Reading mode, turned on in Awake when a Read preference exists and toggled by the start
    /// menu.
    /// </summary>
    public static bool canRead;
    public static GameObject settings;
    public static string lang;
    public static string Language;
    public static string RUSChildName, RUSChildNameWHOM,
    UKRChildName, UKRChildNameWHOM,
    ENGChildName, ENGChildNameWHOM,
    PremiumName, PremiumNameWHOM, PremiumNameWHOMukr;
    /// <summary>
    /// Instance field holding the last name that FixedUpdate read from PlayerPrefs.
    /// </summary>
    public string GetName;
    /// <summary>
    /// Season code shared with the start menu. Start derives it from the screenshots found, and the
    /// menu overwrites it when a season is chosen.
    /// </summary>
    public static int Level;

    /// <summary>
    /// Screenshot paths for each season. They stay null when the folder is absent or the platform
    /// is neither Windows nor Android.
    /// </summary>
    public static string[] WinterScreens, AutumnScreens, BeachScreens, HolidayScreens, LibraryScreens,
        SchoolScreens, SportScreens, FreestyleScreens;
    /// <summary>
    /// Rus, Ukr, Eng and Esp are the language flags. A saved choice in Awake clears the other
    /// three, and Update resolves them by priority.
    /// </summary>
    public static bool Rus, Eng, Ukr, Esp, RandomScreens, NotFirstStart, wasCanReadActive;
    /// <summary>
    /// Objects tagged variables, counted in Start to spot a second copy of the settings object.
    /// </summary>
    public GameObject[] MoreSetters;
    public static bool StopSounds, WinterSound, CheckInternet, RateGoogle, isPremiumVersion;
    public static bool isBoy = false;

    /// <summary>
    /// Запуск.
    /// </summary>
    private void Awake()
    {
        // The device language sets one flag. Any language other than Russian, Ukrainian or
        // Spanish, including Unknown, falls back to English.
        switch (Application.systemLanguage.ToString())
        {
            #region Определяем язык устройства
            case "Russian":
                Rus = true;
                break;

            case "Ukrainian":
                Ukr = true;
                break;

            case "Spanish":
                Esp = true;
                break;

            case "English":
                Eng = true;
                break;

            case "Unknown":
                Eng = true;
                break;

            default:
                Eng = true;
                break;
            #endregion
        }

        // читалка включена
        if (PlayerPrefs.HasKey("Read"))
        {
            // Only the presence of the key matters, not its value; without it, canRead keeps its
            // current value.
            canRead = true;
        }

        // A saved language overrides the device language by setting its own flag and clearing the
        // other three. A saved value that matches none of the four leaves the device choice in
        // place.
        if (PlayerPrefs.HasKey("Lang"))
        {
            // Русский
            if (PlayerPrefs.GetString("Lang") == "Rus")
            {
                Rus = true;

                Eng = false;
                Ukr = false;
                Esp = false;
            }
            // Украинский
            if (PlayerPrefs.GetString("Lang") == "Ukr")
            {
                Ukr = true;
                
                Eng = false;
                Rus = false;
                Esp = false;
            }
            // Английский
            if (PlayerPrefs.GetString("Lang") == "Eng")
            {
                Eng = true;
                
                Rus = false;
                Ukr = false;
                Esp = false;
            }
            // Испанский
            if (PlayerPrefs.GetString("Lang") == "Esp")
            {
                Esp = true;
                
                Rus = false;
                Ukr = false;
                Eng = false;
            }
        }

        // Recomputed on each Awake; true only when YourSex holds exactly Boy.
        if (PlayerPrefs.HasKey("YourSex") && PlayerPrefs.GetString("YourSex") == "Boy")
        {
            isBoy = true;
        }
        else
        {
            isBoy = false;
        }
    }

    public bool CheckInternetConnection()
    {
        // Opening a stream to a public web address serves as the connectivity test, and any
        // exception counts as offline. The call is synchronous, so Start waits until it succeeds
        // or fails.
        try
        {
            using (var client = new WebClient())
                using (client.OpenRead("http://www.google.com"))
                    return true;
        }
        catch
        {
            return false;
        }
    }

    /// <summary>
    /// Проверка подключения и поиск сохранённых скриншотов.
    /// </summary>
    void Start () 
	{
        // The greeting card reads CheckInternet before it opens the shop page.
        if (CheckInternetConnection())
            CheckInternet = true;
        else
            CheckInternet = false;

        WinterSound = false;

        settings = GameObject.Find ("Setter");
        MoreSetters = GameObject.FindGameObjectsWithTag("variables");

        // Переносим на случай создания нового объекта Setter в другой сцене.
        if (MoreSetters.Length == 2)
        {
            // If a copy survives from an earlier scene, two tagged objects exist, and this newer
            // one removes itself. Destroy takes effect at the end of the frame, so the rest of
            // Start still runs.
            Destroy(gameObject);
        }

        DontDestroyOnLoad(settings);

        // Работаем на windows-устройствах.
        if (Application.platform == RuntimePlatform.WindowsEditor || Application.platform == RuntimePlatform.WindowsPlayer)
        {
            // Если в папке с драйвером есть картинки, запоминаем, что запускаем не первый раз.
            if (Directory.Exists("C:/DressFreedaScreenShots"))
            {

                // Screenshots are matched by name pattern in a fixed folder on drive C, with one
                // search per season and the season name as the suffix before .jpg.
                WinterScreens = Directory.GetFiles("C:/DressFreedaScreenShots/", "*Screenshot*Winter.jpg");

                AutumnScreens = Directory.GetFiles("C:/DressFreedaScreenShots/", "*Screenshot*Autumn.jpg");

                BeachScreens = Directory.GetFiles("C:/DressFreedaScreenShots/", "*Screenshot*Beach.jpg");

                HolidayScreens = Directory.GetFiles("C:/DressFreedaScreenShots/", "*Screenshot*Holiday.jpg");

                LibraryScreens = Directory.GetFiles("C:/DressFreedaScreenShots/", "*Screenshot*Library.jpg");

                SchoolScreens = Directory.GetFiles("C:/DressFreedaScreenShots/", "*Screenshot*School.jpg");

                SportScreens = Directory.GetFiles("C:/DressFreedaScreenShots/", "*Screenshot*Sport.jpg");

                FreestyleScreens = Directory.GetFiles("C:/DressFreedaScreenShots/", "*Screenshot*Freestyle.jpg");

                // Any saved screenshot, including freestyle, marks a returning player, which
                // unlocks the gallery and the season buttons in the start menu.
                if (WinterScreens.Length > 0 || AutumnScreens.Length > 0 || BeachScreens.Length > 0 || HolidayScreens.Length > 0 || LibraryScreens.Length > 0 || SchoolScreens.Length > 0 || SportScreens.Length > 0 || FreestyleScreens.Length > 0)
                {
                    NotFirstStart = true;
                }
                else
                {
                    NotFirstStart = false;
                }



                // Level shows how far the player has got through the order winter, autumn, beach,
                // holiday, library, school, sport, and only an unbroken run from winter matches a
                // branch. For example, winter alone gives 30, winter and autumn give 50, and all
                // seven give Level 0 with RandomScreens. Gaps such as winter plus beach match
                // nothing and leave Level unchanged, and freestyle does not count here.
                if (WinterScreens.Length > 0 && AutumnScreens.Length > 0 && BeachScreens.Length > 0
                    && HolidayScreens.Length > 0 && LibraryScreens.Length > 0 && SchoolScreens.Length > 0 && SportScreens.Length > 0)
                {
                    RandomScreens = true;
                    Level = 0;
                }
                else if (WinterScreens.Length > 0 && AutumnScreens.Length > 0 && BeachScreens.Length > 0
                    && HolidayScreens.Length > 0 && LibraryScreens.Length > 0 && SchoolScreens.Length > 0 && SportScreens.Length == 0)
                {
                    Level = 130;  // Без отдыха
                }
                else if (WinterScreens.Length > 0 && AutumnScreens.Length > 0 && BeachScreens.Length > 0
                    && HolidayScreens.Length > 0 && LibraryScreens.Length > 0 && SchoolScreens.Length == 0 && SportScreens.Length == 0)
                {
                    Level = 110; // Без школы
                }
                else if (WinterScreens.Length > 0 && AutumnScreens.Length > 0 && BeachScreens.Length > 0
                    && HolidayScreens.Length > 0 && LibraryScreens.Length == 0 && SchoolScreens.Length == 0 && SportScreens.Length == 0)
                {
                    Level = 90; // Без библиотеки
                }
                else if (WinterScreens.Length > 0 && AutumnScreens.Length > 0 && BeachScreens.Length > 0
                    && HolidayScreens.Length == 0 && LibraryScreens.Length == 0 && SchoolScreens.Length == 0 && SportScreens.Length == 0)
                {
                    Level = 70;  // Без праздника
                }
                else if (WinterScreens.Length > 0 && AutumnScreens.Length > 0 && BeachScreens.Length == 0
                    && HolidayScreens.Length == 0 && LibraryScreens.Length == 0 && SchoolScreens.Length == 0 && SportScreens.Length == 0)
                {
                    Level = 50;  // Без пляжа
                }
                else if (WinterScreens.Length > 0 && AutumnScreens.Length == 0 && BeachScreens.Length == 0
                    && HolidayScreens.Length == 0 && LibraryScreens.Length == 0 && SchoolScreens.Length == 0 && SportScreens.Length == 0)
                {
                    Level = 30;  // Без зимней одежды
                }
            }
        }
        // Работаем на Android.
        if (Application.platform == RuntimePlatform.Android)
        {
            // Если папка DCIM существует, то считываем и анализируем файлы, то есть запускаем не первый раз.
            if (Directory.Exists("sdcard/DCIM"))
            {

                // On Android the same patterns are searched in the DCIM folder of shared storage,
                // using a relative path.
                WinterScreens = Directory.GetFiles("sdcard/DCIM", "*Screenshot*Winter.jpg");

                AutumnScreens = Directory.GetFiles("sdcard/DCIM", "*Screenshot*Autumn.jpg");

                BeachScreens = Directory.GetFiles("sdcard/DCIM", "*Screenshot*Beach.jpg");

                HolidayScreens = Directory.GetFiles("sdcard/DCIM", "*Screenshot*Holiday.jpg");

                LibraryScreens = Directory.GetFiles("sdcard/DCIM", "*Screenshot*Library.jpg");

                SchoolScreens = Directory.GetFiles("sdcard/DCIM", "*Screenshot*School.jpg");

                SportScreens = Directory.GetFiles("sdcard/DCIM", "*Screenshot*Sport.jpg");

                FreestyleScreens = Directory.GetFiles("sdcard/DCIM", "*Screenshot*Freestyle.jpg");

                if (WinterScreens.Length > 0 || AutumnScreens.Length > 0 || BeachScreens.Length > 0 || HolidayScreens.Length > 0 || LibraryScreens.Length > 0 || SchoolScreens.Length > 0 || SportScreens.Length > 0 || FreestyleScreens.Length > 0)
                {
                    NotFirstStart = true;
                }
                else
                {
                    NotFirstStart = false;
                }



                // Same run rules as on Windows. The later tests are plain ifs rather than
                // else-ifs, but their conditions exclude one another, so at most one of them sets
                // Level.
                if (WinterScreens.Length > 0 && AutumnScreens.Length > 0 && BeachScreens.Length > 0
                    && HolidayScreens.Length > 0 && LibraryScreens.Length > 0 && SchoolScreens.Length > 0 && SportScreens.Length > 0)
                {
                    RandomScreens = true;
                    Level = 0;
                }
                else if (WinterScreens.Length > 0 && AutumnScreens.Length > 0 && BeachScreens.Length > 0
                    && HolidayScreens.Length > 0 && LibraryScreens.Length > 0 && SchoolScreens.Length > 0 && SportScreens.Length == 0)
                {
                    Level = 130;  // Без отдыха
                }
                if (WinterScreens.Length > 0 && AutumnScreens.Length > 0 && BeachScreens.Length > 0
                    && HolidayScreens.Length > 0 && LibraryScreens.Length > 0 && SchoolScreens.Length == 0 && SportScreens.Length == 0)
                {
                    Level = 110; // Без школы
                }
                if (WinterScreens.Length > 0 && AutumnScreens.Length > 0 && BeachScreens.Length > 0
                    && HolidayScreens.Length > 0 && LibraryScreens.Length == 0 && SchoolScreens.Length == 0 && SportScreens.Length == 0)
                {
                    Level = 90;
                }
                if (WinterScreens.Length > 0 && AutumnScreens.Length > 0 && BeachScreens.Length > 0
                    && HolidayScreens.Length == 0 && LibraryScreens.Length == 0 && SchoolScreens.Length == 0 && SportScreens.Length == 0)
                {
                    Level = 70;  // Без праздника
                }
                if (WinterScreens.Length > 0 && AutumnScreens.Length > 0 && BeachScreens.Length == 0
                    && HolidayScreens.Length == 0 && LibraryScreens.Length == 0 && SchoolScreens.Length == 0 && SportScreens.Length == 0)
                {
                    Level = 50;  // Без пляжа
                }
                if (WinterScreens.Length > 0 && AutumnScreens.Length == 0 && BeachScreens.Length == 0
                    && HolidayScreens.Length == 0 && LibraryScreens.Length == 0 && SchoolScreens.Length == 0 && SportScreens.Length == 0)
                {
                    Level = 30;  // Без зимней одежды
                }
            }
        }

        // The child name fields are cleared on every Start.
        RUSChildName = string.Empty;
        RUSChildNameWHOM = string.Empty;

        UKRChildName = string.Empty;
        UKRChildNameWHOM = string.Empty;

        ENGChildName = string.Empty;
        ENGChildNameWHOM = string.Empty;
    }

	void Update()
	{
        // Resolved every frame in the priority Russian, Ukrainian, Spanish, English. With no flag
        // set it still falls back to En, so Language is not null after the first Update.
        if (Rus)
		{
			Language = "Rus";
		}
        else if (Ukr)
        {
            Language = "Ukr";
        }
        else if (Esp)
		{
			Language = "Esp";
		}
		else if (Eng)
		{
			Language = "En";
		}
		else
		{
			Language = "En";
		}
		// ScreenToWorldPoint returns a Vector3, and assigning it to the Vector2 drops z. This
		// needs a camera tagged MainCamera in the scene, or Camera.main is null.
		cursorPosition = Camera.main.ScreenToWorldPoint (Input.mousePosition);
	}

    private void FixedUpdate()
    {
        // Only premium builds derive the name forms. They are recomputed every physics step from
        // PlayerPrefs, so a newly saved name is picked up without a restart.
        if (isPremiumVersion)
        {
            if (PlayerPrefs.HasKey("YourName"))
            {
                // PremiumName is the name as stored. PremiumNameWHOM and PremiumNameWHOMukr are
                // the forms used in Russian and Ukrainian captions, built by swapping the last
                // letter.
                GetName = PlayerPrefs.GetString("YourName");
                PremiumName = GetName;

                // For other languages only PremiumName changes, and the two derived forms keep
                // whatever they held before.
                if (Rus || Ukr)
                {
                    if (!isBoy) // не мальчик
                    {
                        // A final а becomes у for the Russian form and о for the Ukrainian one,
                        // and a final я becomes ю and є; any other ending is used unchanged.
                        // EndsWith guarantees at least one character, so Remove(Length - 1) stays
                        // in range.
                        if (GetName.EndsWith("а"))
                        {
                            PremiumNameWHOM = GetName.Remove(GetName.Length - 1) + "у";
                            PremiumNameWHOMukr = GetName.Remove(GetName.Length - 1) + "о";
                        }
                        else if (GetName.EndsWith("я"))
                        {
                            PremiumNameWHOM = GetName.Remove(GetName.Length - 1) + "ю";
                            PremiumNameWHOMukr = GetName.Remove(GetName.Length - 1) + "є";
                        }
                        else
                        {
                            PremiumNameWHOM = PremiumName;
                            PremiumNameWHOMukr = PremiumName;
                        }
                    }
                    else if (isBoy) // мальчик
                    {
                        // Two names with irregular forms are matched only in the fixed spellings
                        // listed; any other spelling falls through to the ending rules.
                        if (GetName == "Пётр" || GetName == "Петр" || GetName == "Петро" || GetName == "петр" || GetName == "пётр" || GetName == "петро")
                        {
                            PremiumNameWHOM = "Петра";
                            PremiumNameWHOMukr = "Петре";
                        }
                        else if (GetName == "Павел" || GetName == "Павло" || GetName == "павел" || GetName == "павло")
                        {
                            PremiumNameWHOM = "Павла";
                            PremiumNameWHOMukr = "Павле";
                        }
                        else if (GetName.EndsWith("ь"))
                        {
                            // Final ь and й are replaced, а and я are handled as in the branch
                            // above, and any other ending gets а added for the Russian form and е
                            // for the Ukrainian one. An empty stored name therefore becomes just а
                            // and е.
                            PremiumNameWHOM = GetName.Remove(GetName.Length - 1) + "я";
                            PremiumNameWHOMukr = GetName.Remove(GetName.Length - 1) + "е";
                        }
                        else if (GetName.EndsWith("й"))
                        {
                            PremiumNameWHOM = GetName.Remove(GetName.Length - 1) + "я";
                            PremiumNameWHOMukr = GetName.Remove(GetName.Length - 1) + "ю";
                        }
                        else if (GetName.EndsWith("а"))
                        {
                            PremiumNameWHOM = GetName.Remove(GetName.Length - 1) + "у";
                            PremiumNameWHOMukr = GetName.Remove(GetName.Length - 1) + "о";
                        }
                        else if (GetName.EndsWith("я"))
                        {
                            PremiumNameWHOM = GetName.Remove(GetName.Length - 1) + "ю";
                            PremiumNameWHOMukr = GetName.Remove(GetName.Length - 1) + "є";
                        }
                        else
                        {
                            PremiumNameWHOM = PremiumName + "а";
                            PremiumNameWHOMukr = PremiumName + "е";
                        }
                    }
                }
            }
            else if (!PlayerPrefs.HasKey("YourName"))
            {
                // Without a saved name, a fixed default name is used for each language, and
                // PremiumNameWHOMukr is not set on this path.
                if (Rus)
                {
                    PremiumName = "Фрида";
                    PremiumNameWHOM = "Фриду";
                }
                else if (Ukr)
                {
                    PremiumName = "Фріда";
                    PremiumNameWHOM = "Фріду";
                }
                else
                {
                    PremiumName = "Freeda";
                    PremiumNameWHOM = "Freeda";
                }
            }
        }
    }

    /// <summary>
    /// При закрытии приложения сохраняем переменные.
    /// </summary>
    void OnApplicationQuit()
    {
        // Writes pending PlayerPrefs changes to storage before the application exits.
        PlayerPrefs.Save();
    }
}
