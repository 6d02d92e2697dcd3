/*
 * Declares the inspector-wired UI, audio and sprite references of the dress-up controller, plus
 * the static state shared across instances and scenes. This includes the chosen season, the
 * per-season target and worn counters, the spawned background window and the play flags. Awake
 * places the advert close button for the screen width, requests a banner for non-premium builds,
 * resets the play flags and picks a weather number. This comes from MyVars.Level, or is random
 * when the level is 0. Start maps that number to a background prefab, a season key and its
 * counters, which FixedUpdate then reads, and starts the advert fade coroutine.
 */
using UnityEngine;
using UnityEngine.UI;
using GoogleMobileAds.Api;

public partial class FlexibleSpawnItems : MonoBehaviour
{ 

	public Image MainCanvasImage;
	public float MainAlpha=1f;
	public GameObject AuthorBackground;
	public float AuthAlpha;
	public Image AuthFon;
	public float TipArrowAlpha;
	public Color TipArrowColor=Color.white;
	public GameObject AdToAppBannerPlaceholder;

	public Button ExitBut;
	public Button GalleryBut;
	public Button ReloadBut;
	public Button SoundBut;
	public Button HardnessBut;
	public Button RusBut;
	public Button EngBut;
	public Button UkrBut;
	public Button EspBut;
	/// <summary>
	/// Horizontal positions for the four language buttons. Awake resets them to -200 on each load,
	/// whatever the inspector holds.
	/// </summary>
	public float RusX=-200;
	public float EngX=-200;
	public float UkrX=-200;
	public float EspX=-200;
	public Button MenuBut;
	public Button CloudTipBut;
	public Button GoBut;

	public Text CloudText;
	public Text GoButText;
	public Text AuthorCloudText;
	public Text YesButtonText;
	public Text NoButtonText;
	public Text OurSitesText;
	public Text OurTeamText;
	public Text OccupationText;
	public Text DeveloperNameText;
	public Text YourAdvText;
	public Text OpenPolicyButtonText;
	public Text ClosePolicyButtonText;
	public Text PolicyText;
	public Text BuyClothesText;

	public bool isTipArrowVisible;
	public bool AuthorScreen;
	public Image CloudImage;
	public Image ProgressBack;
	public Image Progress;
	public float ExitY;
	public float GalleryY;
	public float ReloadY;
	public float SoundY;
	public float HardnessY;

	public Sprite AdultLevelSprite;
	public Sprite AdultLevelSpriteHovered;
	public Sprite AdultLevelSpritePressed;
	public Sprite BabyLevelSprite;
	public Sprite BabyLevelSpriteHovered;
	public Sprite BabyLevelSpritePressed;
	public Sprite SoundOnSprite;
	public Sprite SoundOnSpriteHovered;
	public Sprite SoundOnSpritePressed;
	public Sprite SoundOffSprite;
	public Sprite SoundOffSpriteHovered;
	public Sprite SoundOffSpritePressed;
	public bool showMenu;
	public bool showHardness;
	public float progressvalue;
	public bool goToNextLevel;
	public Sprite ProgressPart;
	public Sprite ProgressFull;
	public bool showHint;
	/// <summary>
	/// Worn-item counters, one per season. They are static, so they persist across scene loads, and
	/// Start resets only the counter of the season it picks.
	/// </summary>
	public static int wearedWinter;
	public static int wearedAutumn;
	public static int wearedSummer;
	public static int wearedHoliday;
	public static int wearedLibrary;
	public static int wearedSchool;
	public static int wearedSport;
	public static int weather;
	/// <summary>
	/// The background window instantiated by Start. It is static and is not replaced for the summer
	/// and ball seasons, so it keeps whatever was assigned before.
	/// </summary>
	public static GameObject Window;
	/// <summary>
	/// Target item counts per season, compared against the worn counters in FixedUpdate. A season
	/// that Start does not pick keeps its earlier value.
	/// </summary>
	public static int winter;
	public static int autumn;
	public static int summer;
	public static int holiday;
	public static int library;
	public static int school;
	public static int sport;
	/// <summary>
	/// Season key that FixedUpdate matches against fixed strings. It must hold exactly one of the
	/// seven keys Start assigns for the task and cloud logic to run.
	/// </summary>
	public static string season;
	public bool showCloudText;
	public float CloudImageAlpha;
	public Color CloudImageColor=Color.white;
	public float CloudTextAlpha;
	public Color CloudTextColor=Color.white;
	public float AuthorBackgroundAlpha;
	public Color AuthorBackgroundColor=Color.white;
	public Image DestinationStage; 
	
	public AudioClip Click;
	public AudioClip Min;
	public AudioClip Max;
	public AudioClip BabyLaugh;
	public AudioClip AdultLaugh;
	public AudioClip Return;
	public AudioClip Tin;
	public AudioClip LeaveDressingRoom;
	public static Sounds perehod;
	
	public GameObject[] UnWearedClothes;
	public GameObject[] WearedClothes;
	
	public Sprite winterclothes;
	public Sprite autumnclothes;
	public Sprite beachclothes;
	public Sprite holidayclothes;
	public Sprite libraryclothes;
	public Sprite schoolclothes;
	public Sprite sportclothes;
	
	public Sprite WinterCloud;
	public Sprite AutumnCloud;
	public Sprite SummerCloud;
	public Sprite HolidayCloud;
	public Sprite LibraryCloud;
	public Sprite SchoolCloud;
	public Sprite SportCloud;

	public bool showAuthorsIdea;
	public bool showAuthorsPainter;
	public bool showAuthorsProger;
	public Button IdeaButton;
	public float IdeaX;
	public float IdeaY;
	public float IdeaW;
	public float IdeaH;
	public AudioClip IdeaWow;
	public Button PainterButton;
	public float PainterX;
	public float PainterY;
	public float PainterW;
	public float PainterH;
	public AudioClip PainterBrush;
	public Button ProgerButton;
	public float ProgerX;
	public float ProgerY;
	public float ProgerW;
	public float ProgerH;
	public AudioClip ProgerKeyboard;
	public Image HeadRightShader;
	public Image HeadLeftShader;
	public Image BodyRightShader;
	public Image BodyLeftShader;
	public Image AccessoryRightShader;
	public Image AccessoryLeftShader;
	public Image BottomRightShader;
	public Image BottomLeftShader;
	public Image FeetRightShader;
	public Image FeetLeftShader;
	public Image ToolsRightShader;
	public Image ToolsLeftShader;
	public Image ClickIco;
	public float ClickIcoAlpha;
	public Color ClickIcoColor=Color.white;
	public bool clickAlphaFading;
	public bool wasClickIco;
	public Button AuthorCloudButton;
	public Image AuthorCloudImage;
	public float AuthorCloudAlpha;
	public Color AuthorCloudColor=Color.white;
	public Button YesButton;
	public Button NoButton;
	public Button FreedaButton;
	public bool showFreedaBest;
	public Button SarasaButton;
	public bool showSarasa;
	public Button BestfreeButton;
	public bool showBestfree;
	public bool showCalnorel;
	public bool showMeldeNix;
	public bool showSelbera;
	public Button AdvertFreedaButton;
	public Button AdvertSarasaButton;
	public Button AdvertBestfreeButton;
	public Button AdvertCloseButton;
	public Button BuyClothesButton;
	
	/// <summary>
	/// The banner requested in Awake for non-premium builds. Premium builds skip the request.
	/// </summary>
	public BannerView bannerView;
	public int currentbannernum;
	public string currentbannerurl;
	
	public Image RateUsBackground;
	public Image GreatingCard;
	public Scrollbar HeadScroll;
	public Scrollbar BodyScroll;
	public Scrollbar AccessoryScroll;
	public Scrollbar BottomScroll;
	public Scrollbar FeetScroll;
	public Scrollbar ToolsScroll;

	public GUIStyle CloseAdvertisement;
	public Image Banner;
	public Image OurAdv;
	public Image YourAdv;
	
	public Button OpenPolicyButton;
	public Button ClosePolicyButton;
	public Image PolicyBack;
	public Scrollbar PolicyScroll;
	public Button SunYourPhoto;
	
	public Color FreedaAdvColor=Color.white;
	public Color BestFreeAdvColor=Color.white;
	public Color SarasaAdvColor=Color.white;
	public float AdvCloseButtonX=0;
	public Color YourAdvColor=Color.white;
	public Color YourAdvTextColor=Color.white;
	public bool isYourAdvVisible=false;
	public float YourAdvAlpha;
	public float OurAdvAlpha=1f;
	public bool isAdvWasClosed=false;
	
	public string[] WinterScreenshots;
	public string[] AutumnScreenshots;
	public string[] BeachScreenshots;
	public string[] HolidayScreenshots;
	public string[] LibraryScreenshots;
	public string[] SchoolScreenshots;
	public string[] SportScreenshots;

	/// <summary>
	/// These static flags are cleared in Awake on every load of this component.
	/// </summary>
	public static bool ifFinal;
	public static bool playWinter;
	public static bool playAutumn;
	public static bool playBeach;
	public static bool playHoliday;
	public static bool playLibrary;
	public static bool playSchool;
	public static bool playSport;
	public static Color theseColor=Color.white;
	public static Color menuColor=Color.white;

	/// <summary>
	/// Runs before Start on the same object, so the weather number chosen here is ready when Start
	/// maps it to a season.
	/// </summary>
	void Awake()
	{
		GreatingCard.gameObject.SetActive(false);
		AdvertCloseButton.gameObject.SetActive(false);
		// Aspect scales the close button offset relative to a 1280-wide reference. At 1920 it is
		// 0.667, so the button moves right by 32. At 640 it is 2, so it moves right by 96.
		float Aspect=1280f/Screen.width;
		RectTransform CloseButtonTransform=AdvertCloseButton.gameObject.transform as RectTransform;
		AdvCloseButtonX=CloseButtonTransform.anchoredPosition.x;
		// At exactly 1280 the inspector position is used unchanged. Any other width adds the
		// scaled 48 offset.
		if(Screen.width!=1280)
		{
			AdvCloseButtonX=AdvCloseButtonX+48f*Aspect;
		}
		// Only x comes from the computation. The y position is fixed at -623.
		CloseButtonTransform.anchoredPosition=new Vector2(AdvCloseButtonX,-623);
		// Banner ads are requested only for non-premium builds.
		if(!MyVars.isPremiumVersion)
		{
			RequestBanner();
		}
		RateUsBackground.gameObject.SetActive(false);
		RusX=-200;
		EngX=-200;
		UkrX=-200;
		EspX=-200;
		playWinter=false;
		playAutumn=false;
		playBeach=false;
		playHoliday=false;
		playLibrary=false;
		playSchool=false;
		playSport=false;
		ifFinal=false;
		// Level 0 means a random scene. Any other level number is used directly as the weather
		// value, so it must fall in 0..140 to select a season in Start.
		if (MyVars.Level==0) 
		{
			// The integer overload of Random.Range excludes its upper bound, so the result is
			// 0..139 and the sport range is reached only by 121..139.
			weather=Random.Range(0,140);
		}
		else
		{
			weather=MyVars.Level;
		}
	}

	// Use this for initialization
	void Start () 
	{
		// Winter covers 0..20 in two bands of 11 and 10 values with different background prefabs.
		// Both bands set the same key and a target of 8.
		if (weather >= 0 && weather <= 10) 
		{
			Window = Instantiate (Resources.Load ("Prefabes/WinterPrefab")) as GameObject;
			season="Зима";
			winter=8 ;
			wearedWinter=0;
		}
		else if (weather > 10 && weather <= 20) 
		{
			Window = Instantiate (Resources.Load ("Prefabes/WinterSnowPrefab")) as GameObject;
			season="Зима";
			winter=8 ;
			wearedWinter=0;
		}
		// The remaining checks are independent ifs, but their ranges do not overlap, so at most
		// one season is chosen. A value above 140 matches none, and season keeps its earlier
		// static value.
		if (weather > 20 && weather <= 40) 
		{
			Window = Instantiate (Resources.Load ("Prefabes/AutumnPrefab")) as GameObject;
			season="Осень";
			autumn=6 ;
			wearedAutumn=0;
		}
		// Summer and ball instantiate no prefab, so Window keeps its earlier reference.
		if (weather > 40 && weather <= 60) 
		{
			season="Лето";
			summer=6 ;
			wearedSummer=0;
		}
		if (weather > 60 && weather <= 80) 
		{
			season="Бал";
			holiday=8 ;
			wearedHoliday=0;
		}
		// Library and sport both use the spring prefab, and school reuses the autumn prefab.
		if (weather > 80 && weather <= 100) 
		{
			Window = Instantiate (Resources.Load ("Prefabes/SpringPrefab")) as GameObject;
			season="Библиотека";
			library=6 ;
			wearedLibrary=0;
		}
		if (weather > 100 && weather <= 120) 
		{
			Window = Instantiate (Resources.Load ("Prefabes/AutumnPrefab")) as GameObject;
			season="Школа";
			school=6 ;
			wearedSchool=0;
		}
		if (weather > 120 && weather <= 140) 
		{
			Window = Instantiate (Resources.Load ("Prefabes/SpringPrefab")) as GameObject;
			season="Спорт";
			sport=7 ;
			wearedSport=0;
		}
		// The coroutine is started by method name, so renaming that method breaks the call at
		// runtime rather than at compile time.
		StartCoroutine("FadeOurAdvert");
	}
}
