/*
 * Drives the scene that shows the finished outfit. Start clears the static play flags in
 * FlexibleSpawnItems, maps the loaded level index to TheLevelName, and places every object tagged
 * "wearedtag" at a fixed position chosen by its name. Update turns the four buttons on or off,
 * slides the Reload and Exit buttons in or out according to showMenu, and refreshes a timestamp
 * string. MakeScreenshot hides the buttons and starts Capture, which writes a JPG named from that
 * timestamp and TheLevelName, then loads level 9. ReloadGame destroys the model and the clothes
 * and loads level 0.
 */
using UnityEngine;
using System.Collections;
using System;
using UnityEngine.UI;
using System.IO;
using System.Collections.Generic;


public class FrexibleScreenshot : MonoBehaviour {
	public AudioClip ClickButton;
	public AudioClip ClickCamera;
	public AudioClip Open;
	public AudioClip Close;
	public AudioClip ToStart;
	public Button ExitBut;
	public Button ReloadBut;
	public Button MenuBut;
	public Button ScreenBut;
	public Image RateUsBackground;
	public int ReloadY;
	public int ExitY;
	public GameObject[] ClothesOn;
	public bool showbuttons;
	public float curTime;
	public static GameObject thing;
	public bool showMenu;
	public float ReloadingButtonY;
	public float ExitButtonY;
	public float buttonsX;
	public string dateForScreen;
	public static string TheLevelName;
	string[] Array_pictures;
	public static bool SoundsStart;

	/// <summary>
	/// Runs before any Start, so the panel stays hidden until ExitGame turns it on.
	/// </summary>
	void Awake(){
		RateUsBackground.gameObject.SetActive (false);
	}

	void Start(){
		FlexibleSpawnItems.playWinter = false;
		FlexibleSpawnItems.playAutumn = false;
		FlexibleSpawnItems.playBeach = false;
		FlexibleSpawnItems.playHoliday = false;
		FlexibleSpawnItems.playLibrary = false;
		FlexibleSpawnItems.playSchool = false;
		FlexibleSpawnItems.playSport = false;
		SoundsStart = true;

		// Only indices 2–8 set a name. Because TheLevelName is static, any other index keeps the
		// name left by an earlier scene.
		if (Application.loadedLevel == 2)
			TheLevelName = "Winter";
		if (Application.loadedLevel == 3)
			TheLevelName = "Autumn";
		if (Application.loadedLevel == 4)
			TheLevelName = "Beach";
		if (Application.loadedLevel == 5)
			TheLevelName = "Holiday";
		if (Application.loadedLevel == 6)
			TheLevelName = "Library";
		if (Application.loadedLevel == 7)
			TheLevelName = "School";
		if (Application.loadedLevel == 8)
			TheLevelName = "Sport";

		if (TheLevelName == "Sport" && MyVars.RandomScreens == false && MyVars.canRead == true)
			MyVars.RandomScreens = true;
		
		// The list is taken once here, and ReloadGame later destroys exactly these objects.
		// Objects tagged after Start are not in it.
		ClothesOn = GameObject.FindGameObjectsWithTag ("wearedtag");

		if (TheLevelName != "School") {
						
			// Each item first gets a default spot 0.6 below DragPrefabsByImya.xNol/yNol. No name
			// appears in more than one of the checks below, so each item is overridden at most
			// once with absolute coordinates, and items with unlisted names keep the default.
			foreach (GameObject child in ClothesOn) {
				child.transform.position = new Vector2 (DragPrefabsByImya.xNol, DragPrefabsByImya.yNol - 0.6f);

				if (child.name == "WinterHat_1" || child.name == "Boots_1" || child.name == "Jacket_1" || child.name == "Pants_1" || child.name == "Sweater_1" || child.name == "HolidayHairdress_1" || child.name == "BaseGlass_1" || child.name == "HolidayMask_1") 
					child.transform.position = new Vector2 (0f, -0.65f);
				
				if (child.name == "BaseDress_1")
					child.transform.position = new Vector2 (0f, -0.64f);
				
				if (child.name == "BeachBagNew_1" || child.name == "BeachGlasses_1")
					child.transform.position = new Vector2 (0f, -0.63f);
				
				if (child.name == "HolidayBolero_1")
					child.transform.position = new Vector2 (0f, -0.625f);
				
				if (child.name == "HolidayShoes_1")
					child.transform.position = new Vector2 (0f, -0.55f);
				
				if (child.name == "Mittens_1")
					child.transform.position = new Vector2 (0.02f, -0.63f);
				
				if (child.name == "HolidayFan_1")
					child.transform.position = new Vector2 (0.03f, -0.605f);
				
				if (child.name == "HolidayMittens_1")
					child.transform.position = new Vector2 (0.012f, -0.62f);
				
				if (child.name == "SportElbow_1" || child.name == "SportSkate_1")
					child.transform.position = new Vector2 (0.1f, -0.68f);
				
				if (child.name == "SportKnees_1" || child.name == "SportSneakers_1" || child.name == "SportPants_1")
					child.transform.position = new Vector2 (0.11f, -0.69f);
				
				if (child.name == "SportHelmet_1" || child.name == "SchoolJacket_1" || child.name == "SchoolSkirt_1")
					child.transform.position = new Vector2 (0.11f, -0.7f);
				
				if (child.name == "SportJacket_1")
					child.transform.position = new Vector2 (0.1f, -0.7f);
				
				if (child.name == "SchoolShirt_1")
					child.transform.position = new Vector2 (0.11f, -0.71f);
				
				if (child.name == "SchoolTie_1")
					child.transform.position = new Vector2 (0.11f, -0.73f);
				
				if (child.name == "SchoolShoes_1" || child.name == "SchoolSocks_1")
					child.transform.position = new Vector2 (0.114f, -0.6f);
			}
		} else if (TheLevelName == "School") {

			// Uses the same name groups with Y mostly 0.6 higher, for example BaseDress_1 at -0.04
			// instead of -0.64. HolidayShoes_1 differs by 0.5, and the default is yNol itself.
			foreach (GameObject child in ClothesOn) {
				child.transform.position = new Vector2 (DragPrefabsByImya.xNol, DragPrefabsByImya.yNol);
				
				if (child.name == "WinterHat_1" || child.name == "Boots_1" || child.name == "Jacket_1" || child.name == "Pants_1" || child.name == "Sweater_1" || child.name == "HolidayHairdress_1" || child.name == "BaseGlass_1" || child.name == "HolidayMask_1") 
					child.transform.position = new Vector2 (0f, -0.05f);
				
				if (child.name == "BaseDress_1")
					child.transform.position = new Vector2 (0f, -0.04f);
				
				if (child.name == "BeachBagNew_1" || child.name == "BeachGlasses_1")
					child.transform.position = new Vector2 (0f, -0.03f);
				
				if (child.name == "HolidayBolero_1")
					child.transform.position = new Vector2 (0f, -0.025f);
				
				if (child.name == "HolidayShoes_1")
					child.transform.position = new Vector2 (0f, -0.05f);
				
				if (child.name == "Mittens_1")
					child.transform.position = new Vector2 (0.02f, -0.03f);
				
				if (child.name == "HolidayFan_1")
					child.transform.position = new Vector2 (0.03f, -0.005f);
				
				if (child.name == "HolidayMittens_1")
					child.transform.position = new Vector2 (0.012f, -0.02f);
				
				if (child.name == "SportElbow_1" || child.name == "SportSkate_1")
					child.transform.position = new Vector2 (0.1f, -0.08f);
				
				if (child.name == "SportKnees_1" || child.name == "SportSneakers_1" || child.name == "SportPants_1")
					child.transform.position = new Vector2 (0.11f, -0.09f);
				
				if (child.name == "SportHelmet_1" || child.name == "SchoolJacket_1" || child.name == "SchoolSkirt_1")
					child.transform.position = new Vector2 (0.11f, -0.1f);
				
				if (child.name == "SportJacket_1")
					child.transform.position = new Vector2 (0.1f, -0.1f);
				
				if (child.name == "SchoolShirt_1")
					child.transform.position = new Vector2 (0.11f, -0.11f);
				
				if (child.name == "SchoolTie_1")
					child.transform.position = new Vector2 (0.11f, -0.13f);
				
				if (child.name == "SchoolShoes_1" || child.name == "SchoolSocks_1")
					child.transform.position = new Vector2 (0.114f, 0f);
			}
		}
		// Setting showbuttons here makes Update activate the four buttons on the first frame.
		showbuttons = true;
		buttonsX = -96f;
		ReloadingButtonY = ExitButtonY = -96f;
	}
	
	IEnumerator Capture(){
		// ReadPixels copies from the current render target, so it must wait until the frame has
		// finished rendering to capture the whole picture.
		yield return new WaitForEndOfFrame();
		
		int width = Screen.width;
		int height = Screen.height;
		Texture2D tex = new Texture2D(width, height);
		
		// Copies the full screen into tex at its origin. Apply commits the pixels before they are
		// encoded as JPG at quality 90.
		tex.ReadPixels(new Rect(0, 0, width, height), 0, 0);
		tex.Apply();
		
		byte[] bytes = tex.EncodeToJPG(90);
		// The file name joins the timestamp from Update with TheLevelName. "_Freestyle" is added
		// unless both canRead and wasCanReadActive are true. On Windows, MakeScreenshot creates
		// the folder before this coroutine runs.
		if ((Application.platform == RuntimePlatform.WindowsPlayer || Application.platform == RuntimePlatform.WindowsEditor)) {
			if (MyVars.canRead && MyVars.wasCanReadActive == true){
				File.WriteAllBytes("C:/DressFreedaScreenShots/Screenshot_"+dateForScreen+"_"+TheLevelName+".jpg", bytes);
			}
			else { 
				File.WriteAllBytes("C:/DressFreedaScreenShots/Screenshot_"+dateForScreen+"_"+TheLevelName+"_Freestyle.jpg", bytes);
			}
		}
		
		if (Application.platform == RuntimePlatform.Android) {
			if (MyVars.canRead && MyVars.wasCanReadActive == true){
				File.WriteAllBytes("sdcard/DCIM/Screenshot_"+dateForScreen+"_"+TheLevelName+".jpg", bytes);
			}
			else {
				File.WriteAllBytes("sdcard/DCIM/Screenshot_"+dateForScreen+"_"+TheLevelName+"_Freestyle.jpg", bytes);
			}
		}
		// Texture2D holds native memory that garbage collection does not release, so each capture
		// destroys its texture.
		Destroy (tex);
	}
	
	void Update () {
		// Button activation is reapplied every frame from showbuttons.
		if (showbuttons==false) {
			ExitBut.gameObject.SetActive (false);
			ReloadBut.gameObject.SetActive (false);
			MenuBut.gameObject.SetActive (false);
			ScreenBut.gameObject.SetActive (false);
		}
		else {
			ExitBut.gameObject.SetActive (true);
			ReloadBut.gameObject.SetActive (true);
			MenuBut.gameObject.SetActive (true);
			ScreenBut.gameObject.SetActive (true);
		}

		// Both buttons are repositioned every frame from ReloadY and ExitY with X fixed at 77, so
		// the values changed below take effect on the next frame.
		RectTransform rectTransform = ReloadBut.gameObject.transform as RectTransform;
		rectTransform.anchoredPosition = new Vector2 (77f, ReloadY);
		RectTransform rectTransform1 = ExitBut.gameObject.transform as RectTransform;
		rectTransform1.anchoredPosition = new Vector2 (77f, ExitY);

		// Hiding adds 10 per frame. Once a value reaches -70 it is parked at 200, which also marks
		// it as hidden. From fully shown, ExitY needs 25 frames (-320 to -70) and ReloadY needs
		// 14.
		if (showMenu == false) {
			if (ReloadY != 200) {
				ReloadY += 10;
				if (ReloadY >= -70)
					ReloadY = 200;
			}
			if (ExitY != 200) {
				ExitY += 10;
				if (ExitY >= -70)
					ExitY = 200;
			}
		}

		// Showing jumps a parked 200 to -70 and then subtracts 10 per frame down to -210. The
		// clamp catches values that are not multiples of 10, since ReloadY is public and can be
		// set in the Inspector.
		if (showMenu == true && ReloadY!=-210) {
			if (ReloadY == 200) 
				ReloadY = -70;
			if (ReloadY > -210) {
				ReloadY-=10;
			}
			if (ReloadY < -210)
				ReloadY = -210;
		}

		// Same slide for ExitY with a stop at -320. From 200 it goes to -70, then -80, and so on,
		// reaching -320 after 25 frames.
		if (showMenu == true && ExitY!=-320) {
			if (ExitY == 200) 
				ExitY = -70;
			if (ExitY > -320) {
				ExitY-=10;
			}
			if (ExitY < -320)
				ExitY = -320;
		}
			
		// Refreshed every frame, so Capture, which reads it after the frame ends, names the file
		// with the current time.
		DateTime times = DateTime.Now;
		dateForScreen = times.ToString("yyMMddHHmmss");
		// Time.time does not change within a frame, so showbuttons stays false for the frame in
		// which MakeScreenshot ran and turns true on a later frame.
		if (Time.time >= curTime + .001f) {
			showbuttons = true;	
		}
	}

	/// <summary>
	/// Sets five play flags to true; School and Sport are left as they are. It destroys
	/// LeaveSounds, hides the buttons and starts Capture before loading level 9. Platforms other
	/// than Android and Windows get only the sound and the flag changes.
	/// </summary>
	public void MakeScreenshot(){
		audio.PlayOneShot (ClickCamera, 0.5f);
		FlexibleSpawnItems.playWinter = true;
		FlexibleSpawnItems.playAutumn = true;
		FlexibleSpawnItems.playBeach = true;
		FlexibleSpawnItems.playHoliday = true;
		FlexibleSpawnItems.playLibrary = true;
		GameObject Sound = GameObject.Find ("LeaveSounds");
		Destroy (Sound); 
		showbuttons = false;
		curTime = Time.time;
		Sounds.soundlevel = 1f;
		if (Application.platform == RuntimePlatform.Android){
			StartCoroutine ("Capture");
			AutoFade.LoadLevel(9, .5f, .5f, Color.white);
		}
		if (Application.platform == RuntimePlatform.WindowsEditor || Application.platform == RuntimePlatform.WindowsPlayer){
			// WriteAllBytes does not create folders, so the folder must exist before Capture
			// writes to it. CreateDirectory does nothing if the folder is already there.
			System.IO.Directory.CreateDirectory ("C:/DressFreedaScreenShots");
			StartCoroutine ("Capture");
			AutoFade.LoadLevel (9, .5f, .5f, Color.white);
		}
	}
	
	/// <summary>
	/// Acts only while the buttons are shown and the menu is open. It shows RateUsBackground rather
	/// than leaving the application.
	/// </summary>
	public void ExitGame(){
		if (showbuttons == true && showMenu == true){
			audio.PlayOneShot (ClickButton);
			RateUsBackground.gameObject.SetActive (true);
		}
	}
	/// <summary>
	/// Under the same guard as ExitGame, sets all seven play flags and destroys LeaveSounds,
	/// NewModel and the items in ClothesOn. It then clears ifFinal and loads level 0.
	/// </summary>
	public void ReloadGame(){
		if (showbuttons == true && showMenu == true){
			audio.PlayOneShot (ToStart);
			FlexibleSpawnItems.playWinter = true;
			FlexibleSpawnItems.playAutumn = true;
			FlexibleSpawnItems.playBeach = true;
			FlexibleSpawnItems.playHoliday = true;
			FlexibleSpawnItems.playLibrary = true;
			FlexibleSpawnItems.playSchool = true;
			FlexibleSpawnItems.playSport = true;
			GameObject Sound = GameObject.Find ("LeaveSounds");
			Destroy (Sound); 
			AutoFade.LoadLevel (0, .5f, .5f,Color.white);
			GameObject model = GameObject.Find ("NewModel");
			Destroy (model);
			foreach (GameObject child in ClothesOn)
				Destroy (child);
			FlexibleSpawnItems.ifFinal = false;
		}
	}

	/// <summary>
	/// Only toggles showMenu and plays a sound. Update performs the matching slide over the
	/// following frames.
	/// </summary>
	public void MenuShow() {
		if (showMenu == false) {
			audio.PlayOneShot (Open);
			showMenu = true;
		} else {
			audio.PlayOneShot (Close);
			showMenu = false;
		}
	}
}
