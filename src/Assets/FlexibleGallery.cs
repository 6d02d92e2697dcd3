/*
 * Shows saved screenshot JPEGs as a browsable gallery, with an animated full-size toggle, a
 * slide-in menu and a prompt for deleting every screenshot. On Windows the files come from a fixed
 * folder on drive C; on Android they come from the DCIM folder. Awake scans and sorts the files
 * and starts Begin, which loads Name[n] into the Screenshot sprite; the next and previous handlers
 * move n and restart Begin. Update runs every frame: it pushes the layout fields onto the UI and
 * steps them toward targets picked by the big and showMenu flags that the button handlers toggle.
 * The menu actions rescan the screenshots by category, set MyVars.Level and pass control to
 * AutoFade.LoadLevel.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;
using System.IO;

public class FlexibleGallery : MonoBehaviour {
	
	public AudioClip Click;
	public AudioClip	MenuMax;
	public AudioClip	MenuMin;
	public AudioClip	Restart;
	
	public AudioClip	NextImage;
	public AudioClip	PrevImage;
	public AudioClip	FullImage;
	
	public AudioClip Tip;
	/// <summary>
	/// Filled in Awake with every object tagged "wearedtag"; those objects are destroyed at once.
	/// </summary>
	public GameObject[] WearedClothes;
	public Vector2 checkpos;
	
	/// <summary>
	/// Number of screenshots found in Awake. It stays fixed for the life of this component, even if
	/// files are added or removed later.
	/// </summary>
	int howmuch;
	/// <summary>
	/// Index into Name of the screenshot on show. It starts at the last, newest entry, or at -1
	/// when there are none, and wraps in both directions.
	/// </summary>
	int n;
	
	/// <summary>
	/// Full paths from the Awake scan. ClearGalleryYes deletes exactly these paths. It stays empty
	/// on platforms other than Windows and Android.
	/// </summary>
	string[] Array_pictures = new string[0];
	/// <summary>
	/// File names without extension, in the same order as Array_pictures; Begin rebuilds the load
	/// URL from these.
	/// </summary>
	string[] Name;
	
	public string url;
	public Texture2D imageTexture;
	public Sprite Screenshot;
	public Button ScreenshotPanel;
	public Button ExitBut;
	public Button ReloadBut;
	public Button ClearGallery;
	public GameObject Question;
	public Image Frame;
	public Image RateUsBackground;
	
	/// <summary>
	/// ScreenX, ScreenY, ScreenW and ScreenH are copied onto the screenshot panel's RectTransform
	/// each frame. Update animates them between the small layout (-36, 72, 450x250) and the
	/// full-screen layout (0, 1, screen size).
	/// </summary>
	public float ScreenX;
	public float ScreenY;
	public float ScreenW;
	public float ScreenH;
	public float FrameAlpha;
	/// <summary>
	/// Vertical anchored positions of the reload and exit buttons. The value 200 means parked;
	/// Update slides them between -70 and their shown targets of -210 and -320.
	/// </summary>
	public int ReloadY;
	public int ExitY;
	public Color FrameColor;
	
	public bool showMenu;
	public bool big;
	
	bool ShowCaution;
	
	public Text CurrentNum;
	public Text AllNum;
	public Text From;
	public Text ClearYes;
	public Text ClearNo;
	public Text ClearQuestion;
	
	/// <summary>
	/// Static so the results survive the scene change that follows GoToStart or LevelSwitch. Each
	/// array holds the screenshot files whose names end in one category word.
	/// </summary>
	public static string[] WinterScreen;
	public static string[] AutumnScreen;
	public static string[] BeachScreen;
	public static string[] HolidayScreen;
	public static string[] LibraryScreen;
	public static string[] SchoolScreen;
	public static string[] SportScreen;
	
	void Awake () {
		WearedClothes = GameObject.FindGameObjectsWithTag ("wearedtag");
		foreach (GameObject cloth in WearedClothes)
			Destroy(cloth);//Уничтожить одежду на кукле, если она есть.
		
		if(Application.platform == RuntimePlatform.WindowsEditor || Application.platform == RuntimePlatform.WindowsPlayer) {
			Directory.CreateDirectory("C:/DressFreedaScreenShots");//До первого снимка папки ещё нет
			Array_pictures = Directory.GetFiles("C:/DressFreedaScreenShots/","*Screenshot*.jpg");
		} 
		if (Application.platform == RuntimePlatform.Android){
			Array_pictures = Directory.GetFiles  ("sdcard/DCIM", "*Screenshot*.jpg");
		}
		// An empty array sorts fine and leaves n at -1.
		System.Array.Sort (Array_pictures);//По имени - по времени снимка, последний - самый новый
		n=Array_pictures.Length-1;
		Name= new string[Array_pictures.Length] ;
		for (int i=Array_pictures.Length-1 ; i>=0 ; i--)
		{
			Name[i] = Path.GetFileNameWithoutExtension (Array_pictures[i]);
		}
		
		howmuch=Name.Length;
		
		// Started by name, so the later restarts in the switch handlers use the same string form.
		StartCoroutine("Begin");
		
		// The small layout that Update's shrink branch clamps back to; the buttons start parked at
		// 200.
		ScreenW = 450;
		ScreenH = 250;
		ScreenX = -36;
		ScreenY = 72;
		ReloadY = 200;
		ExitY = 200;
		RateUsBackground.gameObject.SetActive(false);

	}
	
	IEnumerator Begin () {
		if (howmuch == 0) yield break;//Снимков нет - показывать нечего
		
		if(Application.platform == RuntimePlatform.WindowsEditor || Application.platform == RuntimePlatform.WindowsPlayer) {
			url="file:///C:/DressFreedaScreenShots/"+Name[n]+".jpg";
		}
		
		if(Application.platform == RuntimePlatform.Android) {
			url="file:///sdcard/DCIM/"+Name[n]+".jpg";
		}
		WWW www = new WWW(url);
		yield return www;
		imageTexture = www.texture;
		Screenshot = Sprite.Create (imageTexture,new Rect(0,0,imageTexture.width,imageTexture.height),new Vector2(0.5f, 0.5f));
	}
	
	void Start() {
		// Localizes the labels from the MyVars language flags. The first true flag wins, in the
		// order Rus, Ukr, Eng, Esp; if none is set, the labels keep the text they already had. The
		// question panel starts hidden because ShowCaution defaults to false.
		AllNum.text = howmuch.ToString();
		Question.SetActive (ShowCaution);
		if(MyVars.Rus == true)	
		{
			From.text="из";
			
			ClearYes.text	= "Да";
			ClearNo.text	= "Нет";
			ClearQuestion.text	= "Очистить галерею?";	
		}
		
		else if(MyVars.Ukr == true)	
		{
			From.text="з";
			
			ClearYes.text	= "Так";
			ClearNo.text	= "Ні";
			ClearQuestion.text	= "Очистити галерею?";
		}
		
		else if(MyVars.Eng == true)	
		{
			From.text="of";
			
			ClearYes.text	= "Yes";
			ClearNo.text	= "No";
			ClearQuestion.text	= "Clear gallery?";	
		}
		
		else if(MyVars.Esp == true)	
		{
			From.text="de";
			
			ClearYes.text	= "Sí";
			ClearNo.text	= "No";
			ClearQuestion.text	= "¿Limpiar la galería?"	;
		}
	}
	
	void Update() {
		// The frame takes the colour computed on the previous frame before FrameColor is rebuilt
		// below. An alpha change decided at the end of this Update therefore shows one frame
		// later.
		Frame.color = FrameColor;
		FrameColor = Color.white;
		FrameColor.a = FrameAlpha;
		
		ScreenshotPanel.image.sprite 	= Screenshot;
		RectTransform t = ScreenshotPanel.gameObject.transform as RectTransform;
		t.anchoredPosition = new Vector2 (ScreenX, ScreenY);
		t.sizeDelta = new Vector2 (ScreenW, ScreenH);
		
		RectTransform t1 = ReloadBut.gameObject.transform as RectTransform;
		t1.anchoredPosition = new Vector2 (77, ReloadY);
		
		RectTransform t2 = ExitBut.gameObject.transform as RectTransform;
		t2.anchoredPosition = new Vector2 (77, ExitY);
		
		// Shown one-based, so n = 0 displays 1.
		CurrentNum.text = (n+1).ToString();
		
		// Hiding: each button climbs 10 units per frame from its shown position. Once it reaches
		// -70 it jumps to the parked value 200. For example, Reload goes from -210 through 14
		// steps to -70, then to 200.
		if(showMenu == false && ReloadY !=200){
			ReloadY = ReloadY + 10;
			if(ReloadY>=-70)
			{
				ReloadY = 200;	
			}	
		}
		if(showMenu == false && ExitY !=200){
			ExitY = ExitY + 10;
			if(ExitY>=-70)
			{
				ExitY = 200;	
			}	
		}
		
		// Showing: a parked button first jumps to -70, then moves down 10 per frame until it hits
		// its target and is clamped there. Reload takes 14 frames to reach -210; Exit takes 25
		// frames to reach -320.
		if(showMenu == true && ReloadY !=-210)
		{
			if(ReloadY==200)
			{
				ReloadY=-70;	
			}
			if(ReloadY > -210){
				ReloadY = ReloadY - 10;
			}		
			if(ReloadY < -210){
				ReloadY = -210;	
			}
		}
		if(showMenu == true && ExitY !=-320)
		{
			if(ExitY==200)
			{
				ExitY=-70;	
			}
			if(ExitY > -320){
				ExitY = ExitY - 10;
			}		
			if(ExitY < -320){
				ExitY = -320;	
			}
		}
		
		// Growing: each frame adds 6 to X, takes 8 from Y, and adds 80x45 to the size until both
		// sides fill the screen; the clamps then pin the result. On a 1280x720 screen the size
		// reaches 1250x745 after 10 frames and is clamped to 1280x720 on the next step. The frame
		// is hidden the whole time.
		if(big == true )
		{
			FrameAlpha=0f;
			if(ScreenX < 0 || ScreenY > 1)
			{
				ScreenX = ScreenX + 6;
				ScreenY = ScreenY - 8;
			}
			if(ScreenW < Screen.width || ScreenH < Screen.height)
			{
				ScreenW = ScreenW + 80;
				ScreenH = ScreenH + 45;
			}
			if(ScreenW > Screen.width)
			{
				ScreenW = Screen.width;	
			}
			if(ScreenH > Screen.height)
			{
				ScreenH = Screen.height;	
			}	
			if(ScreenX > 0)
			{
				ScreenX = 0;	
			}
			if(ScreenY < 1)
			{
				ScreenY = 1	;
			}
		}
		// Shrinking mirrors growing and clamps back to 450x250 at (-36, 72). The frame turns
		// visible only once the size is exactly 450x250, so it stays hidden for as long as the
		// shrink runs.
		if(big == false)
		{
			if(ScreenX > -36 || ScreenY < 72)
			{
				ScreenX = ScreenX - 6;
				ScreenY = ScreenY + 8;
			}
			if(ScreenW > 450 || ScreenH > 250)
			{
				ScreenW = ScreenW - 80;
				ScreenH = ScreenH - 45;
			}
			if(ScreenW < 450)
			{
				ScreenW = 450f;	
			}
			if(ScreenH < 250)
			{
				ScreenH = 250f;	
			}	
			if(ScreenX < -36)
			{
				ScreenX = -36f;	
			}
			if(ScreenY > 72)
			{
				ScreenY = 72f;	
			}		
			if(ScreenH == 250 && ScreenW == 450)
			{
				FrameAlpha = 1f;
			}
			else
			{
				FrameAlpha = 0f;
			}
		}
	}
	
	/// <summary>
	/// Toggles the big flag; Update does the actual resizing, one step per frame.
	/// </summary>
	public void BigScreenshot () {
		GetComponent<AudioSource>().PlayOneShot (Click, 0.1f);
		
		if(big == false)
		{
			big = true;
		}
		else 
		{
			big = false;
		}
	}
	
	/// <summary>
	/// Runs the whole loop within one frame, since there is no yield inside it, then waits 0.01
	/// seconds and clamps. From a width of 450 on a 1280-wide screen it loops 52 times to a width
	/// of 1282, which is clamped to 1280. X overshoots to 120 and is set to 0; Y reaches -240 and
	/// is set to 1.
	/// </summary>
	IEnumerator MakeBig () {
		while(ScreenW < Screen.width)
		{
			ScreenW = ScreenW + 16;
			ScreenH = ScreenH + 16;
			ScreenX = ScreenX + 3;
			ScreenY = ScreenY - 6;
		}
		
		yield return new WaitForSeconds(0.01f);
		if(ScreenW > Screen.width)
		{
			ScreenW = Screen.width;	
		}
		if(ScreenH > Screen.height)
		{
			ScreenH = Screen.height;	
		}	
		if(ScreenX > 0)
		{
			ScreenX = 0;	
		}
		if(ScreenY < 1)
		{
			ScreenY = 1	;
		}
	}
	
	/// <summary>
	/// Same pattern in reverse. From a width of 1280 it loops 52 times to 448, which is clamped to
	/// 450. Height, X and Y are each clamped back to 250, -36 and 72.
	/// </summary>
	IEnumerator MakeSmall () {
		while(ScreenW > 450)
		{
			ScreenW = ScreenW - 16;
			ScreenH = ScreenH - 16;
			ScreenX = ScreenX - 6;
			ScreenY = ScreenY + 12;
		}
		
		yield return new WaitForSeconds(0.01f);
		if(ScreenW < 450)
		{
			ScreenW = 450f;	
		}
		if(ScreenH < 250)
		{
			ScreenH = 250f;	
		}	
		if(ScreenX < -36)
		{
			ScreenX = -36f;	
		}
		if(ScreenY > 72)
		{
			ScreenY = 72f;	
		}
	}
	
	/// <summary>
	/// Works only while the screenshot is small. It advances n and wraps from the last index back
	/// to 0, then reloads the sprite through Begin.
	/// </summary>
	public void SwitchNextScreenshot () {
		if(big == false)
		{
			GetComponent<AudioSource>().PlayOneShot (NextImage,0.1f);
			if(howmuch>n+1)
			{
				n++;
				StartCoroutine("Begin");
			}
			else if(howmuch==n+1)
			{
				n=0;
				StartCoroutine("Begin");
			}
		}	
	}
	
	/// <summary>
	/// Works only while the screenshot is small. It steps n back and wraps from 0 to the last index
	/// (howmuch - 1), then reloads the sprite through Begin.
	/// </summary>
	public void SwitchPrevScreenshot () {
		if(big == false)
			{
				GetComponent<AudioSource>().PlayOneShot (PrevImage, 0.1f);
			if(n >= 1)
			{
				n--;
				StartCoroutine("Begin");		
			}
            else if(n == 0)
			{
				n=howmuch-1;
				StartCoroutine("Begin");			
			}
		}
	}
	
	public void ShowMenu() {
		if(showMenu==false)
		{
			GetComponent<AudioSource>().PlayOneShot (MenuMax);
			showMenu = true;
		}
		else 
		{
			GetComponent<AudioSource>().PlayOneShot (MenuMin);
			showMenu=false;
		}
	}
	
	/// <summary>
	/// Works only while the menu is open. It rescans the screenshot files for each category, then
	/// plays the restart sound and calls AutoFade.LoadLevel with 0.
	/// </summary>
	public void GoToStart()
	{
		if(showMenu==true)
		{
			if(Application.platform == RuntimePlatform.WindowsEditor || Application.platform == RuntimePlatform.WindowsPlayer) {
				WinterScreen = Directory.GetFiles("C:/DressFreedaScreenShots/","*Screenshot*Winter.jpg");
				AutumnScreen = Directory.GetFiles("C:/DressFreedaScreenShots/","*Screenshot*Autumn.jpg");
				BeachScreen = Directory.GetFiles("C:/DressFreedaScreenShots/","*Screenshot*Beach.jpg");
				HolidayScreen = Directory.GetFiles("C:/DressFreedaScreenShots/","*Screenshot*Holiday.jpg");
				LibraryScreen = Directory.GetFiles("C:/DressFreedaScreenShots/","*Screenshot*Library.jpg");
				SchoolScreen = Directory.GetFiles("C:/DressFreedaScreenShots/","*Screenshot*School.jpg");
				SportScreen = Directory.GetFiles("C:/DressFreedaScreenShots/","*Screenshot*Sport.jpg");
				
				// The seven categories are tested in the fixed order Winter, Autumn, Beach,
				// Holiday, Library, School, Sport. A Level value is chosen only when a leading run
				// of that order has files and every later category has none. Any other mix leaves
				// MyVars.Level unchanged. For example, files for Winter and Autumn only give 50.
				if(WinterScreen.Length>0 && AutumnScreen.Length>0 && BeachScreen.Length>0 && HolidayScreen.Length>0 && LibraryScreen.Length>0
				   && SchoolScreen.Length>0 && SportScreen.Length>0){
					MyVars.Level = 0;
				}	
				else if(WinterScreen.Length>0 && AutumnScreen.Length>0 && BeachScreen.Length>0 && HolidayScreen.Length>0 && LibraryScreen.Length>0
				   && SchoolScreen.Length>0 && SportScreen.Length==0){
					MyVars.Level = 130;
				}
				else if(WinterScreen.Length>0 && AutumnScreen.Length>0 && BeachScreen.Length>0 && HolidayScreen.Length>0 && LibraryScreen.Length>0
				   && SchoolScreen.Length==0 && SportScreen.Length==0){
					MyVars.Level = 110;
				}
				else if(WinterScreen.Length>0 && AutumnScreen.Length>0 && BeachScreen.Length>0 && HolidayScreen.Length>0 && LibraryScreen.Length==0
				   && SchoolScreen.Length==0 && SportScreen.Length==0){
					MyVars.Level = 90;
				}
				else if(WinterScreen.Length>0 && AutumnScreen.Length>0 && BeachScreen.Length>0 && HolidayScreen.Length==0 && LibraryScreen.Length==0
				   && SchoolScreen.Length==0 && SportScreen.Length==0){
					MyVars.Level = 70;
				}
				else if(WinterScreen.Length>0 && AutumnScreen.Length>0 && BeachScreen.Length==0 && HolidayScreen.Length==0 && LibraryScreen.Length==0
				   && SchoolScreen.Length==0 && SportScreen.Length==0){
					MyVars.Level = 50;
				}
				else if(WinterScreen.Length>0 && AutumnScreen.Length==0 && BeachScreen.Length==0 && HolidayScreen.Length==0 && LibraryScreen.Length==0
				   && SchoolScreen.Length==0 && SportScreen.Length==0){
					MyVars.Level = 30;
				}
				else if(WinterScreen.Length==0 && AutumnScreen.Length==0 && BeachScreen.Length==0 && HolidayScreen.Length==0 && LibraryScreen.Length==0
				   && SchoolScreen.Length==0 && SportScreen.Length==0){
					MyVars.Level = 10;
				}
			}
			// Same scan and same Level rules as the Windows branch, run against the Android
			// folder.
			if(Application.platform == RuntimePlatform.Android) {
				WinterScreen = Directory.GetFiles  ("sdcard/DCIM", "*Screenshot*Winter.jpg");
				AutumnScreen = Directory.GetFiles  ("sdcard/DCIM", "*Screenshot*Autumn.jpg");
				BeachScreen = Directory.GetFiles  ("sdcard/DCIM", "*Screenshot*Beach.jpg");
				HolidayScreen = Directory.GetFiles  ("sdcard/DCIM", "*Screenshot*Holiday.jpg");
				LibraryScreen = Directory.GetFiles  ("sdcard/DCIM", "*Screenshot*Library.jpg");
				SchoolScreen = Directory.GetFiles  ("sdcard/DCIM", "*Screenshot*School.jpg");
				SportScreen = Directory.GetFiles  ("sdcard/DCIM", "*Screenshot*Sport.jpg");
				
				if(WinterScreen.Length>0 && AutumnScreen.Length>0 && BeachScreen.Length>0 && HolidayScreen.Length>0 && LibraryScreen.Length>0
				   && SchoolScreen.Length>0 && SportScreen.Length>0){
					MyVars.Level = 0;
				}	
				else if(WinterScreen.Length>0 && AutumnScreen.Length>0 && BeachScreen.Length>0 && HolidayScreen.Length>0 && LibraryScreen.Length>0
				   && SchoolScreen.Length>0 && SportScreen.Length==0){
					MyVars.Level = 130;
				}
				else if(WinterScreen.Length>0 && AutumnScreen.Length>0 && BeachScreen.Length>0 && HolidayScreen.Length>0 && LibraryScreen.Length>0
				   && SchoolScreen.Length==0 && SportScreen.Length==0){
					MyVars.Level = 110;
				}
				else if(WinterScreen.Length>0 && AutumnScreen.Length>0 && BeachScreen.Length>0 && HolidayScreen.Length>0 && LibraryScreen.Length==0
				   && SchoolScreen.Length==0 && SportScreen.Length==0){
					MyVars.Level = 90;
				}
				else if(WinterScreen.Length>0 && AutumnScreen.Length>0 && BeachScreen.Length>0 && HolidayScreen.Length==0 && LibraryScreen.Length==0
				   && SchoolScreen.Length==0 && SportScreen.Length==0){
					MyVars.Level = 70;
				}
				else if(WinterScreen.Length>0 && AutumnScreen.Length>0 && BeachScreen.Length==0 && HolidayScreen.Length==0 && LibraryScreen.Length==0
				   && SchoolScreen.Length==0 && SportScreen.Length==0){
					MyVars.Level = 50;
				}
				else if(WinterScreen.Length>0 && AutumnScreen.Length==0 && BeachScreen.Length==0 && HolidayScreen.Length==0 && LibraryScreen.Length==0
				   && SchoolScreen.Length==0 && SportScreen.Length==0){
					MyVars.Level = 30;
				}
				else if(WinterScreen.Length==0 && AutumnScreen.Length==0 && BeachScreen.Length==0 && HolidayScreen.Length==0 && LibraryScreen.Length==0
				   && SchoolScreen.Length==0 && SportScreen.Length==0){
					MyVars.Level = 10;
				}
			}	
			GetComponent<AudioSource>().PlayOneShot (Restart);
			AutoFade.LoadLevel (0, 0.5f, 0.5f, Color.white);
		}	
	}
	
	/// <summary>
	/// Works only while the menu is open; it shows the panel that Awake hid.
	/// </summary>
	public void ExitGame()
	{
		if(showMenu==true)
		{		
			GetComponent<AudioSource>().PlayOneShot (Click);
			RateUsBackground.gameObject.SetActive(true);
		}
	}
	
	/// <summary>
	/// When MyVars.canRead is false, it skips the scan, plays the restart sound and loads 0.
	/// Otherwise it runs the same category scan and Level rules as GoToStart, then loads 1. That
	/// branch acts only on Windows or Android; on other platforms it does nothing.
	/// </summary>
	public void LevelSwitch()
	{
		if(MyVars.canRead==false)
		{
			GetComponent<AudioSource>().PlayOneShot (Restart);
			AutoFade.LoadLevel (0, 0.5f, 0.5f, Color.white);
		}
		else
		{

			if(Application.platform == RuntimePlatform.WindowsEditor || Application.platform == RuntimePlatform.WindowsPlayer) {
				WinterScreen = Directory.GetFiles("C:/DressFreedaScreenShots/","*Screenshot*Winter.jpg");
				AutumnScreen = Directory.GetFiles("C:/DressFreedaScreenShots/","*Screenshot*Autumn.jpg");
				BeachScreen = Directory.GetFiles("C:/DressFreedaScreenShots/","*Screenshot*Beach.jpg");
				HolidayScreen = Directory.GetFiles("C:/DressFreedaScreenShots/","*Screenshot*Holiday.jpg");
				LibraryScreen = Directory.GetFiles("C:/DressFreedaScreenShots/","*Screenshot*Library.jpg");
				SchoolScreen = Directory.GetFiles("C:/DressFreedaScreenShots/","*Screenshot*School.jpg");
				SportScreen = Directory.GetFiles("C:/DressFreedaScreenShots/","*Screenshot*Sport.jpg");
				
				if(WinterScreen.Length>0 && AutumnScreen.Length>0 && BeachScreen.Length>0 && HolidayScreen.Length>0 && LibraryScreen.Length>0
				   && SchoolScreen.Length>0 && SportScreen.Length>0){
					MyVars.Level = 0;
				}	
				else if(WinterScreen.Length>0 && AutumnScreen.Length>0 && BeachScreen.Length>0 && HolidayScreen.Length>0 && LibraryScreen.Length>0
				        && SchoolScreen.Length>0 && SportScreen.Length==0){
					MyVars.Level = 130;
				}
				else if(WinterScreen.Length>0 && AutumnScreen.Length>0 && BeachScreen.Length>0 && HolidayScreen.Length>0 && LibraryScreen.Length>0
				        && SchoolScreen.Length==0 && SportScreen.Length==0){
					MyVars.Level = 110;
				}
				else if(WinterScreen.Length>0 && AutumnScreen.Length>0 && BeachScreen.Length>0 && HolidayScreen.Length>0 && LibraryScreen.Length==0
				        && SchoolScreen.Length==0 && SportScreen.Length==0){
					MyVars.Level = 90;
				}
				else if(WinterScreen.Length>0 && AutumnScreen.Length>0 && BeachScreen.Length>0 && HolidayScreen.Length==0 && LibraryScreen.Length==0
				        && SchoolScreen.Length==0 && SportScreen.Length==0){
					MyVars.Level = 70;
				}
				else if(WinterScreen.Length>0 && AutumnScreen.Length>0 && BeachScreen.Length==0 && HolidayScreen.Length==0 && LibraryScreen.Length==0
				        && SchoolScreen.Length==0 && SportScreen.Length==0){
					MyVars.Level = 50;
				}
				else if(WinterScreen.Length>0 && AutumnScreen.Length==0 && BeachScreen.Length==0 && HolidayScreen.Length==0 && LibraryScreen.Length==0
				        && SchoolScreen.Length==0 && SportScreen.Length==0){
					MyVars.Level = 30;
				}
				else if(WinterScreen.Length==0 && AutumnScreen.Length==0 && BeachScreen.Length==0 && HolidayScreen.Length==0 && LibraryScreen.Length==0
				        && SchoolScreen.Length==0 && SportScreen.Length==0){
					MyVars.Level = 10;
				}
				GetComponent<AudioSource>().PlayOneShot (FullImage,0.1f);
				AutoFade.LoadLevel (1, 0.5f, 0.5f, Color.white);
			}
			if(Application.platform == RuntimePlatform.Android) {
				WinterScreen = Directory.GetFiles  ("sdcard/DCIM", "*Screenshot*Winter.jpg");
				AutumnScreen = Directory.GetFiles  ("sdcard/DCIM", "*Screenshot*Autumn.jpg");
				BeachScreen = Directory.GetFiles  ("sdcard/DCIM", "*Screenshot*Beach.jpg");
				HolidayScreen = Directory.GetFiles  ("sdcard/DCIM", "*Screenshot*Holiday.jpg");
				LibraryScreen = Directory.GetFiles  ("sdcard/DCIM", "*Screenshot*Library.jpg");
				SchoolScreen = Directory.GetFiles  ("sdcard/DCIM", "*Screenshot*School.jpg");
				SportScreen = Directory.GetFiles  ("sdcard/DCIM", "*Screenshot*Sport.jpg");
				
				if(WinterScreen.Length>0 && AutumnScreen.Length>0 && BeachScreen.Length>0 && HolidayScreen.Length>0 && LibraryScreen.Length>0
				        && SchoolScreen.Length>0 && SportScreen.Length>0){
					MyVars.Level = 0;
				}	
				else if(WinterScreen.Length>0 && AutumnScreen.Length>0 && BeachScreen.Length>0 && HolidayScreen.Length>0 && LibraryScreen.Length>0
				        && SchoolScreen.Length>0 && SportScreen.Length==0){
					MyVars.Level = 130;
				}
				else if(WinterScreen.Length>0 && AutumnScreen.Length>0 && BeachScreen.Length>0 && HolidayScreen.Length>0 && LibraryScreen.Length>0
				        && SchoolScreen.Length==0 && SportScreen.Length==0){
					MyVars.Level = 110;
				}
				else if(WinterScreen.Length>0 && AutumnScreen.Length>0 && BeachScreen.Length>0 && HolidayScreen.Length>0 && LibraryScreen.Length==0
				        && SchoolScreen.Length==0 && SportScreen.Length==0){
					MyVars.Level = 90;
				}
				else if(WinterScreen.Length>0 && AutumnScreen.Length>0 && BeachScreen.Length>0 && HolidayScreen.Length==0 && LibraryScreen.Length==0
				        && SchoolScreen.Length==0 && SportScreen.Length==0){
					MyVars.Level = 70;
				}
				else if(WinterScreen.Length>0 && AutumnScreen.Length>0 && BeachScreen.Length==0 && HolidayScreen.Length==0 && LibraryScreen.Length==0
				        && SchoolScreen.Length==0 && SportScreen.Length==0){
					MyVars.Level = 50;
				}
				else if(WinterScreen.Length>0 && AutumnScreen.Length==0 && BeachScreen.Length==0 && HolidayScreen.Length==0 && LibraryScreen.Length==0
				        && SchoolScreen.Length==0 && SportScreen.Length==0){
					MyVars.Level = 30;
				}
				else if(WinterScreen.Length==0 && AutumnScreen.Length==0 && BeachScreen.Length==0 && HolidayScreen.Length==0 && LibraryScreen.Length==0
				        && SchoolScreen.Length==0 && SportScreen.Length==0){
					MyVars.Level = 10;
				}
				GetComponent<AudioSource>().PlayOneShot (FullImage,0.1f);
				AutoFade.LoadLevel (1, 0.5f, 0.5f, Color.white);
			}	
		}
	}

	/// <summary>
	/// Flips ShowCaution and shows or hides the question panel to match, playing a tip sound each
	/// time.
	/// </summary>
	public void ShowQuestion()
	{
		GetComponent<AudioSource>().PlayOneShot (Tip, 0.1f);
		if(ShowCaution == false)
		{
			ShowCaution = true;
			Question.gameObject.SetActive (true);
		}
		else
		{
			ShowCaution = false;
			Question.gameObject.SetActive (false);
		}		
	}
	
	/// <summary>
	/// Deletes every path gathered in Awake, so files saved after the gallery opened are kept. It
	/// clears MyVars.RandomScreens, then loads 0. On platforms other than Windows and Android, only
	/// the sound and the flag change take effect.
	/// </summary>
	public void ClearGalleryYes()
	{
		GetComponent<AudioSource>().PlayOneShot (FullImage, 0.1f);
		MyVars.RandomScreens = false;
	
		
		if(Application.platform == RuntimePlatform.WindowsEditor || Application.platform == RuntimePlatform.WindowsPlayer) {
			foreach( string filepath in Array_pictures) {
				File.Delete(filepath);
			}	
			AutoFade.LoadLevel (0, 0.5f, 0.5f, Color.white);
		}	
		if(Application.platform == RuntimePlatform.Android) {
			foreach( string filepath in Array_pictures) {
				File.Delete(filepath);
			}	
			AutoFade.LoadLevel (0, 0.5f, 0.5f, Color.white);
		}
		
	}
	
	/// <summary>
	/// Closes the question panel and resets ShowCaution, so the next ShowQuestion opens it again.
	/// </summary>
	public void ClearGalleryNo()
	{
		GetComponent<AudioSource>().PlayOneShot (Tip, 0.1f);
		ShowCaution = false;
		Question.gameObject.SetActive (false);
	}
}
