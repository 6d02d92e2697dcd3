/*
 * Runs the final scene. On start it resets shared flags on other classes, names the level from its
 * build index and snaps every worn item onto the model. OnGUI draws a toggle that slides the
 * reload and exit buttons in and out through Show and Hide. It also draws a camera button that
 * saves a JPG through Capture and loads level 9. Update stamps the time used in file names and
 * restores the buttons after a capture hides them.
 */
using UnityEngine;
using System.Collections;

public class FinalMenu : MonoBehaviour
{
	
	
		public AudioClip ClickButton;
		public AudioClip ClickCamera;
		public AudioClip Open;
		public AudioClip Close;
		public AudioClip ToStart;
        public GUISkin MenuSkin;
 		public GameObject[] ClothesOn;
		
		public Rect windowRect = new Rect(Screen.width/2 - 100, Screen.height/2 - 50, 200, 100);
		public bool showbuttons = false;
		public float curTime = 0;
		public static GameObject thing;

        public GUIStyle ScreenButton;
        public GUIStyle Exit;
        public GUIStyle Reloading;
        public GUIStyle MenuButton;
		public bool showMenu = false;
	
			public float ReloadingButtonY;
			public float ExitButtonY;
			public float buttonsX;

			public string dateForScreen;
	public static string TheLevelName;
	string[] Array_pictures;
	public static bool SoundsStart = false;

	void Start()
	{
		SpawnItems.DisableGUI = false;
		SpawnItems.color.a = 1;
		FlexibleSpawnItems.theseColor.a = 1;
		FlexibleSpawnItems.menuColor.a = 1;
		FlexibleSpawnItems.playWinter = false;
		FlexibleSpawnItems.playAutumn = false;
		FlexibleSpawnItems.playBeach = false;
		FlexibleSpawnItems.playHoliday = false;
		FlexibleSpawnItems.playLibrary = false;
		SoundsStart = true;
		// Build indexes 2 to 6 map to the level names used in screenshot files; any other index
		// leaves the previous static value in place.
		if (Application.loadedLevel == 2) {TheLevelName = "Winter";}
		if (Application.loadedLevel == 3) {TheLevelName = "Autumn";}
		if (Application.loadedLevel == 4) {TheLevelName = "Beach";}
		if (Application.loadedLevel == 5) {TheLevelName = "Holiday";}
		if (Application.loadedLevel == 6) {TheLevelName = "Library";}
		if (TheLevelName == "Library" && MyVars.RandomScreens == false) {MyVars.RandomScreens = true;}
		ClothesOn = GameObject.FindGameObjectsWithTag("wearedtag");

		foreach (GameObject cloth in ClothesOn) {
			// Items default to DragPrefabsByImya's origin lowered by 0.6; the name checks below
			// replace that with a fixed per-item spot, e.g. Mittens_1 goes to (0.02, -0.63).
			cloth.transform.position = new Vector2(DragPrefabsByImya.xNol,DragPrefabsByImya.yNol-0.6f);

			if(cloth.name == "WinterHat_1" ||cloth.name == "Boots_1" ||cloth.name == "Jacket_1" ||cloth.name == "Pants_1" ||cloth.name == "Sweater_1" || cloth.name == "HolidayHairdress_1" || cloth.name == "BaseGlass_1" || cloth.name == "HolidayMask_1")
			{
				cloth.transform.position = new Vector2(0,-0.65f);
			}

			if(cloth.name == "BaseDress_1")
			{
				cloth.transform.position = new Vector2(0,-0.64f);
			}

			if(cloth.name == "BeachBagNew_1" ||cloth.name == "BeachGlasses_1")
			{
				cloth.transform.position = new Vector2(0,-0.63f);
			}

			if(cloth.name == "HolidayBolero_1")
			{
				cloth.transform.position = new Vector2(0,-0.625f);
			}

			if(cloth.name == "HolidayShoes_1")
			{
				cloth.transform.position = new Vector2(0,-0.55f);
			}

			if(cloth.name == "Mittens_1")
			{
				cloth.transform.position = new Vector2(0.02f,-0.63f);
			}

			if(cloth.name == "HolidayFan_1")
			{
				cloth.transform.position = new Vector2(0.03f,-0.605f);
			}

			if(cloth.name == "HolidayMittens_1")
			{
				cloth.transform.position = new Vector2(0.012f,-0.62f);
			}
		}

		showbuttons = true;
		
		// -96 equals the buttons' 96 pixel size, so reload and exit sit wholly above and left of
		// the screen until the menu opens.
		buttonsX = -96;
		ReloadingButtonY = ExitButtonY = -96;
	}

 	void OnGUI()
    {
		GUI.skin = MenuSkin;
		if (showbuttons)
			
        {
					// The button is drawn even while parked, but it acts only while showMenu is
					// true, so it does nothing after the menu is closed.
					if(GUI.Button(new Rect(buttonsX,ExitButtonY,96,96), string.Empty, Exit) && showMenu) //exit
				    {
						audio.PlayOneShot(ClickButton);
				    	 Application.Quit();
				    }
			
					if(GUI.Button(new Rect(buttonsX,ReloadingButtonY,96,96), string.Empty, Reloading) && showMenu) //reloading menu
				    {
						audio.PlayOneShot(ToStart);
						FlexibleSpawnItems.playWinter = true;
						FlexibleSpawnItems.playAutumn = true;
						FlexibleSpawnItems.playBeach = true;
						FlexibleSpawnItems.playHoliday = true;
						FlexibleSpawnItems.playLibrary = true;
						// All five play flags go back to true, and the model, the worn items and
						// LeaveSounds are destroyed alongside the load of level 0.
						Destroy(GameObject.Find("LeaveSounds"));
						AutoFade.LoadLevel(0,0.5f,0.5f,Color.white);
						Destroy(GameObject.Find("NewModel"));
						foreach (GameObject cloth in ClothesOn) {
							Destroy(cloth);}
							FlexibleSpawnItems.ifFinal = false;
			    	}

			if(GUI.Button(new Rect(20,20,128,128), string.Empty, MenuButton))
            {
					if(showMenu == false) 
					{
						audio.PlayOneShot(Open);
					    showMenu = true;
						// Opening places both buttons at 36 so that Show can slide them down from
						// there.
						buttonsX = 36;
						ReloadingButtonY = 36;
						ExitButtonY = 36;
						StartCoroutine("Show");
					}
					
					else
					{	
						audio.PlayOneShot(Close);
					    showMenu = false;
						StartCoroutine("Hide");
					}
			}

			if (GUI.Button(new Rect(Screen.width - 162, Screen.height - 162, 142, 142), string.Empty, ScreenButton))
            {
				audio.PlayOneShot(ClickCamera, 0.1f);
				FlexibleSpawnItems.playWinter = true;
				FlexibleSpawnItems.playAutumn = true;
				FlexibleSpawnItems.playBeach = true;
				FlexibleSpawnItems.playHoliday = true;
				FlexibleSpawnItems.playLibrary = true;
				Destroy(GameObject.Find("LeaveSounds"));
				// Hiding the buttons makes later GUI passes this frame skip them before Capture
				// reads the screen at the frame's end. Update shows them again once Time.time
				// exceeds curTime by 0.001 s, which can only happen on a later frame because
				// Time.time is fixed within one.
				showbuttons = false;
				curTime = Time.time;
				Sounds.soundlevel = 1;

					if (Application.platform == RuntimePlatform.Android) {
						StartCoroutine("Capture");

						AutoFade.LoadLevel(9,0.5f,0.5f,Color.white);
					}

					if (Application.platform == RuntimePlatform.WindowsPlayer || Application.platform == RuntimePlatform.WindowsEditor){//PC


						System.IO.Directory.CreateDirectory("C:/DressFreedaScreenShots");


						StartCoroutine("Capture");

						AutoFade.LoadLevel(9,0.5f,0.5f,Color.white);
					}
			}
		}
	}

	IEnumerator Capture() {
       // Wait until the end of the frame to read the current data from the screen
       yield return new WaitForEndOfFrame();
       int width = Screen.width;
       int height = Screen.height;
       Texture2D tex = new Texture2D(width, height);
       tex.ReadPixels(new Rect(0, 0, width, height), 0, 0);
       tex.Apply();
       // Quality 90 on the 0 to 100 JPG scale. The file name joins dateForScreen and TheLevelName,
       // e.g. Screenshot_, then twelve digits, then _Beach.jpg.
       byte[] bytes = tex.EncodeToJPG(90);

		if (Application.platform == RuntimePlatform.WindowsPlayer || Application.platform == RuntimePlatform.WindowsEditor)

									System.IO.File.WriteAllBytes("C:/DressFreedaScreenShots/Screenshot_" + dateForScreen + "_" + TheLevelName + ".jpg", bytes);

		if (Application.platform == RuntimePlatform.Android){

									System.IO.File.WriteAllBytes("sdcard/DCIM/Screenshot_" + dateForScreen + "_" + TheLevelName + ".jpg", bytes);
			}

		// A new texture is created for each capture, so it is destroyed here to release its
		// memory.
		Destroy(tex);
	}

	IEnumerator Show()
	{
		// Reload moves from 36 in steps of 8 until it passes 152, ending at 156. Only then does
		// exit move in steps of 16, ending at 260 and passing below reload.
		while(ReloadingButtonY <= 152)
			{
			ReloadingButtonY += 8;
			yield return new WaitForSeconds(.01f);}

		while(ExitButtonY <= 256)
			{
			ExitButtonY += 16;
			yield return new WaitForSeconds(.01f);
			}
	}

	IEnumerator Hide()
	{
		// Both buttons step back until they drop below 36; after a full Show, reload ends at 28
		// and exit at 20. Both are then parked at -96.
		while(ReloadingButtonY >= 36)
			{
			ReloadingButtonY -= 8;
			yield return new WaitForSeconds(.005f);}

		while(ExitButtonY >= 36)
			{
			ExitButtonY -= 16;
			yield return new WaitForSeconds(.005f);}
		
		if (ReloadingButtonY <= 36) {ReloadingButtonY = -96;}
		if (ExitButtonY <= 36) {ExitButtonY = -96;}
	}
	void Update(){
		System.DateTime now = System.DateTime.Now;
		// yyMMddHHmmss gives twelve digits, so screenshots taken in different seconds get
		// different names.
		dateForScreen = now.ToString("yyMMddHHmmss");
		if (Time.time >= (curTime+0.001f)) {showbuttons = true;}
		}
}
