/*
 * Implements a drag-and-drop clothing item. Start counts the object by its exact name into one or
 * more FlexibleSpawnItems outfit counters and picks a random off-body spawn point, and OnDestroy
 * removes the same counts, so the counters follow which counted copies exist. A copy with unCheck
 * set follows MyVars.cursorPosition in Update while dragged. When it is released in the band -2 ≤
 * x < 2, it is replaced by the prefab named by oldimya, and conflicting items found by name are
 * destroyed or rebuilt from their prefabs. A copy with unCheck clear is swapped for the oldimya
 * prefab at its off-body spawn point as soon as it is pressed. The mouse handlers do nothing while
 * FlexibleSpawnItems.ifFinal is set or GUIDrag is false.
 */
using UnityEngine;
using UnityEngine.UI;

public class DragPrefabsByImya : MonoBehaviour {

	/// <summary>
	/// Static, so one flag is shared by every item: it is set true after a drop in the central band
	/// and false after a press-swap or a drop that leaves the item in place, so it holds whichever
	/// of these happened last across all items.
	/// </summary>
	public static bool weared;
	/// <summary>
	/// Static switch shared by all items, starting true; while it is false OnMouseDrag, OnMouseDown
	/// and OnMouseUp do nothing.
	/// </summary>
	public static bool GUIDrag = true;
	/// <summary>
	/// Cursor position copied from MyVars.cursorPosition on every Update; the object jumps to it
	/// while being dragged.
	/// </summary>
	public Vector2 point;
	/// <summary>
	/// Refreshed from the transform each Update and re-read in OnMouseUp to choose the drop
	/// outcome; as a Vector2 it keeps only x and y.
	/// </summary>
	public Vector2 current;
	/// <summary>
	/// Static, so every instance's Start overwrites it with its own offsets; it ends up holding the
	/// values of the item that started last.
	/// </summary>
	public static Vector2 wearedspawn;
	/// <summary>
	/// Per-instance point where OnMouseDown places the replacement; it is fixed once in Start.
	/// </summary>
	public Vector2 unwearedspawn;
	/// <summary>
	/// Raised by OnMouseDrag and cleared by OnMouseUp; Update only moves the object while it is
	/// true.
	/// </summary>
	public bool dragged;
	public bool menuActive;
	public AudioClip Take, Zip;
	/// <summary>
	/// Static scratch offsets that Start resets to zero before setting them for the current name.
	/// </summary>
	public static float xNol, yNol;
	/// <summary>
	/// oldimya is the resource name under Prefabes that is loaded to replace this object on press
	/// or drop.
	/// </summary>
	public string newimya, oldimya, un;
	/// <summary>
	/// Chooses the interaction: when true, the object follows the cursor and is resolved on
	/// release; when false, a press swaps it at once in OnMouseDown.
	/// </summary>
	public bool unCheck;
	/// <summary>
	/// Name given to the replacement created from oldimya; exact names like "Cap_1" are what the
	/// counters and the GameObject.Find lookups match.
	/// </summary>
	public string objimya;
	/// <summary>
	/// Static scratch y value that Start copies into unwearedspawn straight away.
	/// </summary>
	public static float yUn;
	public string isObject;

	/// <summary>
	/// Mirrors the increments in Start name for name, so creating and destroying a counted copy
	/// nets zero. Some names feed several counters: Sweater_1 drops both wearedWinter and
	/// wearedAutumn, and JapSocks_1 drops winter, autumn and holiday. Names ending in "_un" match
	/// none of these tests and change no counter.
	/// </summary>
	void OnDestroy() {
		if (name == "WinterHat_1")
			FlexibleSpawnItems.wearedWinter--;
		if (name == "Boots_1")
			FlexibleSpawnItems.wearedWinter--;
		if ((name == "Socks_1") || (name == "WinterSocks_1") || (name == "SchoolSocks_1") || (name == "JapSocks_1"))
			FlexibleSpawnItems.wearedWinter--;
		if (name == "Jacket_1")
			FlexibleSpawnItems.wearedWinter--;
		if (name == "Pants_1")
			FlexibleSpawnItems.wearedWinter--;
		if (name == "Sweater_1")
			FlexibleSpawnItems.wearedWinter--;
		if (name == "Mittens_1")
			FlexibleSpawnItems.wearedWinter--;
		if (name == "SnowBoard_1")
			FlexibleSpawnItems.wearedWinter--;

		if ((name == "SweaterAutumn_1") || (name == "Sweater_1"))
			FlexibleSpawnItems.wearedAutumn--;
		if ((name == "RaincoatRed_1") || (name == "RaincoatBrown_1"))
			FlexibleSpawnItems.wearedAutumn--;
		if (name == "Jeans_1")
			FlexibleSpawnItems.wearedAutumn--;
		if ((name == "Socks_1") || (name == "WinterSocks_1") || (name == "JapSocks_1") || (name == "SchoolSocks_1"))
			FlexibleSpawnItems.wearedAutumn--;
		if ((name == "RainBootsRed_1") || (name == "RainBootsBrown_1"))
			FlexibleSpawnItems.wearedAutumn--;
		if (name == "Umbrella_1")
			FlexibleSpawnItems.wearedAutumn--;

		if ((name == "Sunglasses_1") || (name == "BaseGlass_1") || (name == "BeachGlasses_1"))
			FlexibleSpawnItems.wearedSummer--;
		if (name == "Cap_1")
			FlexibleSpawnItems.wearedSummer--;
		if (name == "Bodik_1")
			FlexibleSpawnItems.wearedSummer--;
		if (name == "Pareo_1")
			FlexibleSpawnItems.wearedSummer--;
		if ((name == "Shoes_1") || (name == "HolidayShoes_1") || (name == "JapShoes_1"))
			FlexibleSpawnItems.wearedSummer--;
		if ((name == "BeachBag_1") || (name == "BeachBagNew_1"))
			FlexibleSpawnItems.wearedSummer--;

		if ((name == "HolidayHairdress_1") || (name == "JapHair_1"))
			FlexibleSpawnItems.wearedHoliday--;
		if ((name == "HolidayMask_1") || (name == "JapMask_1"))
			FlexibleSpawnItems.wearedHoliday--;
		if (name == "HolidayBolero_1")
			FlexibleSpawnItems.wearedHoliday--;
		if (name == "HolidayTop_1")
			FlexibleSpawnItems.wearedHoliday--;
		// Weighted by 4 to match the +4 in Start; for example, putting the kimono on and taking it
		// off moves wearedHoliday from 0 to 4 and back to 0.
		if (name == "JapKimono_1")
			FlexibleSpawnItems.wearedHoliday-=4;
		if ((name == "HolidaySkirt_1") || (name == "JapSocks_1"))
			FlexibleSpawnItems.wearedHoliday--;
		if ((name == "HolidayShoes_1") || (name == "JapShoes_1"))
			FlexibleSpawnItems.wearedHoliday--;
		if (name == "HolidayFan_1")
			FlexibleSpawnItems.wearedHoliday--;
		if (name == "HolidayMittens_1")
			FlexibleSpawnItems.wearedHoliday--;

		if (name == "BaseDiadem_1")
			FlexibleSpawnItems.wearedLibrary--;
		if (name == "BaseGlass_1")
			FlexibleSpawnItems.wearedLibrary--;
		if (name == "BaseDress_1")
			FlexibleSpawnItems.wearedLibrary--;
		if (name == "BaseMittens_1")
			FlexibleSpawnItems.wearedLibrary--;
		if (name == "BaseBoots_1")
			FlexibleSpawnItems.wearedLibrary--;
		if (name == "BaseBag_1")
			FlexibleSpawnItems.wearedLibrary--;

		if (name == "SchoolJacket_1")
			FlexibleSpawnItems.wearedSchool--;
		if (name == "SchoolShirt_1")
			FlexibleSpawnItems.wearedSchool--;
		if (name == "SchoolTie_1")
			FlexibleSpawnItems.wearedSchool--;
		if (name == "SchoolSkirt_1")
			FlexibleSpawnItems.wearedSchool--;
		if (name == "SchoolShoes_1")
			FlexibleSpawnItems.wearedSchool--;
		if (name == "SchoolSocks_1")
			FlexibleSpawnItems.wearedSchool--;

		if (name == "SportElbow_1")
			FlexibleSpawnItems.wearedSport--;
		if (name == "SportHelmet_1")
			FlexibleSpawnItems.wearedSport--;
		if (name == "SportJacket_1")
			FlexibleSpawnItems.wearedSport--;
		if (name == "SportKnees_1")
			FlexibleSpawnItems.wearedSport--;
		if (name == "SportPants_1")
			FlexibleSpawnItems.wearedSport--;
		if (name == "SportSkate_1")
			FlexibleSpawnItems.wearedSport--;
		if (name == "SportSneakers_1")
			FlexibleSpawnItems.wearedSport--;
	}

	/// <summary>
	/// Start runs before the object's first frame, which is after the spawning code has assigned
	/// the new name, so the counters see names such as "Cap_1" and not the "(Clone)" name that
	/// Instantiate gives.
	/// </summary>
	void Start () {
		if (name == "WinterHat_1")
			FlexibleSpawnItems.wearedWinter++;
		if (name == "Boots_1")
			FlexibleSpawnItems.wearedWinter++;
		if ((name == "Socks_1") || (name == "WinterSocks_1") || (name == "SchoolSocks_1") || (name == "JapSocks_1"))
			FlexibleSpawnItems.wearedWinter++;
		if (name == "Jacket_1")
			FlexibleSpawnItems.wearedWinter++;
		if (name == "Pants_1")
			FlexibleSpawnItems.wearedWinter++;
		if (name == "Sweater_1")
			FlexibleSpawnItems.wearedWinter++;
		if (name == "Mittens_1")
			FlexibleSpawnItems.wearedWinter++;
		if (name == "SnowBoard_1")
			FlexibleSpawnItems.wearedWinter++;

		if ((name == "SweaterAutumn_1") || (name == "Sweater_1"))
			FlexibleSpawnItems.wearedAutumn++;
		if ((name == "RaincoatRed_1") || (name == "RaincoatBrown_1"))
			FlexibleSpawnItems.wearedAutumn++;
		if (name == "Jeans_1")
			FlexibleSpawnItems.wearedAutumn++;
		if ((name == "Socks_1") || (name == "WinterSocks_1") || (name == "SchoolSocks_1") || (name == "JapSocks_1"))
			FlexibleSpawnItems.wearedAutumn++;
		if ((name == "RainBootsRed_1") || (name == "RainBootsBrown_1"))
			FlexibleSpawnItems.wearedAutumn++;
		if (name == "Umbrella_1")
			FlexibleSpawnItems.wearedAutumn++;

		if ((name == "Sunglasses_1") || (name == "BaseGlass_1") || (name == "BeachGlasses_1"))
			FlexibleSpawnItems.wearedSummer++;
		if (name == "Cap_1")
			FlexibleSpawnItems.wearedSummer++;
		if (name == "Bodik_1")
			FlexibleSpawnItems.wearedSummer++;
		if (name == "Pareo_1")
			FlexibleSpawnItems.wearedSummer++;
		if ((name == "Shoes_1") || (name == "HolidayShoes_1") || (name == "JapShoes_1"))
			FlexibleSpawnItems.wearedSummer++;
		if ((name == "BeachBag_1") || (name == "BeachBagNew_1"))
			FlexibleSpawnItems.wearedSummer++;

		if ((name == "HolidayHairdress_1") || (name == "JapHair_1"))
			FlexibleSpawnItems.wearedHoliday++;
		if ((name == "HolidayMask_1") || (name == "JapMask_1"))
			FlexibleSpawnItems.wearedHoliday++;
		if (name == "HolidayBolero_1")
			FlexibleSpawnItems.wearedHoliday++;
		if (name == "HolidayTop_1")
			FlexibleSpawnItems.wearedHoliday++;
		if ((name == "HolidaySkirt_1") || (name == "JapSocks_1"))
			FlexibleSpawnItems.wearedHoliday++;
		if (name == "JapKimono_1")
			FlexibleSpawnItems.wearedHoliday+=4;
		if ((name == "HolidayShoes_1") || (name == "JapShoes_1"))
			FlexibleSpawnItems.wearedHoliday++;
		if (name == "HolidayFan_1")
			FlexibleSpawnItems.wearedHoliday++;
		if (name == "HolidayMittens_1")
			FlexibleSpawnItems.wearedHoliday++;

		if (name == "BaseDiadem_1")
			FlexibleSpawnItems.wearedLibrary++;
		if (name == "BaseGlass_1")
			FlexibleSpawnItems.wearedLibrary++;
		if (name == "BaseDress_1")
			FlexibleSpawnItems.wearedLibrary++;
		if (name == "BaseMittens_1")
			FlexibleSpawnItems.wearedLibrary++;
		if (name == "BaseBoots_1")
			FlexibleSpawnItems.wearedLibrary++;
		if (name == "BaseBag_1")
			FlexibleSpawnItems.wearedLibrary++;

		if (name == "SchoolJacket_1")
			FlexibleSpawnItems.wearedSchool++;
		if (name == "SchoolShirt_1")
			FlexibleSpawnItems.wearedSchool++;
		if (name == "SchoolTie_1")
			FlexibleSpawnItems.wearedSchool++;
		if (name == "SchoolSkirt_1")
			FlexibleSpawnItems.wearedSchool++;
		if (name == "SchoolShoes_1")
			FlexibleSpawnItems.wearedSchool++;
		if (name == "SchoolSocks_1")
			FlexibleSpawnItems.wearedSchool++;

		if (name == "SportElbow_1")
			FlexibleSpawnItems.wearedSport++;
		if (name == "SportHelmet_1")
			FlexibleSpawnItems.wearedSport++;
		if (name == "SportJacket_1")
			FlexibleSpawnItems.wearedSport++;
		if (name == "SportKnees_1")
			FlexibleSpawnItems.wearedSport++;
		if (name == "SportPants_1")
			FlexibleSpawnItems.wearedSport++;
		if (name == "SportSkate_1")
			FlexibleSpawnItems.wearedSport++;
		if (name == "SportSneakers_1")
			FlexibleSpawnItems.wearedSport++;


		// Clears menuActive for each new instance.
		menuActive = false;
		// The offsets are static and shared, so they are zeroed first; otherwise the previous
		// item's values would carry into an item that sets only yNol or none at all.
		xNol = 0;
		yNol = 0;
		// Later tests override earlier ones for the same name. For example, Mittens_1 ends with
		// (0.02, -0.03), HolidayFan_1 with (0.03, 0), and any unlisted name, including every "_un"
		// name, with (0, 0).
		if ((name == "WinterHat_1") || (name == "Boots_1") || (name == "Jacket_1") || (name == "Pants_1") || (name == "Sweater_1") || (name == "HolidayHairdress_1") || (name == "BaseGlass_1") || (name == "HolidayMask_1"))
			yNol = - 0.05f;
		if (name == "BaseDress_1")
			yNol = - 0.04f;
		if ((name == "BeachBagNew_1") || (name == "BeachGlasses_1"))
			yNol = - 0.03f;
		if (name == "HolidayBolero_1")
			yNol = - 0.025f;
		if (name == "HolidayShoes_1")
			yNol = - 0.04f;
		if (name == "Mittens_1"){
			yNol = - 0.03f;
			xNol = 0.02f;
		}
		if (name == "HolidayFan_1"){
			yNol = 0f;
			xNol = 0.03f;
		}
		if (name == "HolidayMittens_1"){
			yNol = - 0.02f;
			xNol = 0.012f;
		}
		if (name == "SportHelmet_1"){
			yNol = - 0.1f;
			xNol = 0.11f;
		}	
		// Written into the shared static, so the value left here belongs to whichever instance ran
		// Start last.
		wearedspawn = new Vector2(xNol, yNol);


		// The first matching group wins, and any other name, including every "_un" name, falls
		// through to 0.6. For example, hats and helmets get 3.5, footwear gets -2.8, and hand-held
		// items get -4.1.
		if ((name == "WinterHat_1") || (name == "Cap_1") || (name == "HolidayHairdress_1") || (name == "SportHelmet_1"))
			yUn = 3.5f;
		else if ((name == "Sunglasses_1") || (name == "BaseDiadem_1") || (name == "BaseGlass_1") || (name == "BeachGlasses_1") || (name == "HolidayMask_1"))
			yUn = 2.7f;
		else if ((name == "Bodik_1") || (name == "Sweater_1") || (name == "Jacket_1") || (name == "BaseDress_1") || (name == "SweaterAutumn_1") || (name == "RaincoatBrown_1") || (name == "RaincoatRed_1") || (name == "HolidayTop_1"))
			yUn = 1f;
		else if ((name == "Pareo_1") || (name == "Pants_1") || (name == "Jeans_1") || (name == "HolidaySkirt_1"))
			yUn = -1f;
		else if ((name == "Shoes_1") || (name == "Boots_1") || (name == "BaseBoots_1") || (name == "RainBootsBrown_1") || (name == "RainBootsRed_1") || (name == "HolidayShoes_1") || (name == "Socks_1") || (name == "WinterSocks_1"))
			yUn = -2.8f;
		else if ((name == "BeachBag_1") || (name == "Mittens_1") || (name == "BaseMittens_1") || (name == "Belt_1") || (name == "Umbrella_1") || (name == "HolidayBolero_1") || (name == "HolidayFan_1") || (name == "BeachBagNew_1") || (name == "BaseBag_1") || (name == "HolidayMittens_1"))
			yUn = -4.1f;
		else if (name == "SnowBoard_1")
			yUn = 0.1f;
		else
			yUn = 0.6f;
		// The float overload of Random.Range includes both ends, so x is drawn from [-8, -2.5]. A
		// Cap_1, for example, gets a point such as (-5.3, 3.5), left of the central band that
		// OnMouseUp tests.
		unwearedspawn = new Vector2(Random.Range(-8f, -2.5f), yUn);
	}

	/// <summary>
	/// Unity calls this every frame while the button stays held after a press on this object's
	/// collider; it only raises the flag, and Update does the moving.
	/// </summary>
	void OnMouseDrag() 
	{
		// The gameObject test uses Unity's implicit bool conversion, which is false once the
		// object has been destroyed.
		if (gameObject && !FlexibleSpawnItems.ifFinal && GUIDrag) 
		{
			dragged = true;
		}
	}

	/// <summary>
	/// Acts only on copies with unCheck clear: a single press replaces this object with the oldimya
	/// prefab at unwearedspawn and clears the shared weared flag.
	/// </summary>
	void OnMouseDown() 
	{
		if (!unCheck && !FlexibleSpawnItems.ifFinal && GUIDrag) 
		{
			// Resources.Load looks up "Prefabes/" plus oldimya inside a Resources folder; the new
			// object's Start runs later and counts it under the name set next.
			GameObject newLoads = Instantiate (Resources.Load ("Prefabes/" + oldimya), unwearedspawn, Quaternion.identity) as GameObject;
			// The name is set before the new object's Start runs, so the counters and later Find
			// lookups see objimya.
			newLoads.name = objimya;
			Destroy (gameObject);
			weared = false;
		}
	}

	/// <summary>
	/// Resolves a release by x position. For example, x = 0.5 puts the item on, x = -10 or x = 3
	/// removes it, and x = -5 or exactly x = 2 leaves it where it is.
	/// </summary>
	void OnMouseUp()
	{
		if (!FlexibleSpawnItems.ifFinal && GUIDrag) 
		{
			// Cleared first, so Update stops moving the object on the next frame whatever the
			// outcome.
			dragged = false;
			current = gameObject.transform.position;
			// The band is half-open: x = -2 counts as inside and x = 2 does not, so exactly 2
			// falls to the last branch.
			if ((current.x >= -2f) && (current.x < 2f)) 
			{
				// Instantiate is called without a position, so the replacement appears at the
				// position stored in its prefab and not where the item was dropped.
				GameObject newLoad = Instantiate (Resources.Load ("Prefabes/" + oldimya)) as GameObject;
				newLoad.name = objimya;
				// Destroy takes effect at the end of the frame, so this object's own name stays
				// readable for the conflict rules below.
				Destroy (gameObject);
				weared = true;

				// The conflict rules key on this object's own "_un" name and remove worn items
				// that share a slot. Each removed item's OnDestroy takes back its counter share if
				// it carries this component.
				if (name == "WinterHat_1_un") 
				{
					Destroy (GameObject.Find ("Cap_1"));
					Destroy (GameObject.Find ("SportHelmet_1"));
				}
				if (name == "Cap_1_un") 
				{
					Destroy (GameObject.Find ("WinterHat_1"));
					Destroy (GameObject.Find ("SportHelmet_1"));
				}
				if (name == "SportHelmet_1_un") 
				{
					Destroy (GameObject.Find ("Cap_1"));
					Destroy (GameObject.Find ("WinterHat_1"));
				}
				if (name == "BaseDiadem_1_un") 
				{
					// A diadem and the holiday hairdress exclude each other, as the
					// HolidayHairdress_1_un rule shows.
					Destroy (GameObject.Find ("HolidayHairdress_1"));
				}
				if (name == "HolidayHairdress_1_un") 
				{
					Destroy (GameObject.Find ("BaseDiadem_1"));
					Destroy (GameObject.Find ("JapHair_1"));
				}
				if (name == "Sunglasses_1_un") 
				{
					Destroy (GameObject.Find ("HolidayMask_1"));
					Destroy (GameObject.Find ("BaseGlass_1"));
					Destroy (GameObject.Find ("BeachGlasses_1"));
				}
				if (name == "HolidayMask_1_un") 
				{
					Destroy (GameObject.Find ("Sunglasses_1"));
					Destroy (GameObject.Find ("BaseGlass_1"));
					Destroy (GameObject.Find ("BeachGlasses_1"));
				}
				if (name == "BaseGlass_1_un") 
				{
					Destroy (GameObject.Find ("HolidayMask_1"));
					Destroy (GameObject.Find ("Sunglasses_1"));
					Destroy (GameObject.Find ("BeachGlasses_1"));
				}
				if (name == "BeachGlasses_1_un") 
				{
					Destroy (GameObject.Find ("HolidayMask_1"));
					Destroy (GameObject.Find ("BaseGlass_1"));
					Destroy (GameObject.Find ("Sunglasses_1"));
				}
				if (name == "JapHair_1_un") 
				{
					Destroy (GameObject.Find ("HolidayHairdress_1"));
				}
				// Rebuild pattern: an existing worn item is destroyed and a fresh copy is created
				// from its prefab under the same name. It reappears at the prefab's stored
				// position, and its new Start re-adds the counts that the old copy's OnDestroy
				// removes. Nothing is created when the item is absent.
				if (name == "BaseDiadem_1_un") 
				{
					if (GameObject.Find ("WinterHat_1")) 
					{
						Destroy (GameObject.Find ("WinterHat_1"));
						GameObject NewPrefab = Instantiate (Resources.Load ("Prefabes/WinterHatPrefab")) as GameObject; NewPrefab.name = "WinterHat_1";
					}
				}
				if (name == "BaseDiadem_1_un") 
				{
					if (GameObject.Find ("Cap_1")) 
					{
						Destroy (GameObject.Find ("Cap_1"));
						GameObject NewPrefab = Instantiate (Resources.Load ("Prefabes/CapPrefab")) as GameObject; NewPrefab.name = "Cap_1";
					}
				}
				if (name == "BaseDiadem_1_un") 
				{
					if (GameObject.Find ("SportHelmet_1")) 
					{
						Destroy (GameObject.Find ("SportHelmet_1"));
						GameObject NewPrefab = Instantiate (Resources.Load ("Prefabes/SportHelmetPrefab")) as GameObject; NewPrefab.name = "SportHelmet_1";
					}
				}
				// Putting on either hairstyle rebuilds every worn hat or helmet that is present.
				if ((name == "HolidayHairdress_1_un") || (name == "JapHair_1_un")) 
				{
					if (GameObject.Find ("WinterHat_1")) 
					{
						Destroy (GameObject.Find ("WinterHat_1"));
						GameObject NewPrefab = Instantiate (Resources.Load ("Prefabes/WinterHatPrefab")) as GameObject; NewPrefab.name = "WinterHat_1";
					}
				}
				if ((name == "HolidayHairdress_1_un") || (name == "JapHair_1_un")) 
				{
					if (GameObject.Find ("Cap_1")) 
					{
						Destroy (GameObject.Find ("Cap_1"));
						GameObject NewPrefab = Instantiate (Resources.Load ("Prefabes/CapPrefab")) as GameObject; NewPrefab.name = "Cap_1";
					}
				}
				if ((name == "HolidayHairdress_1_un") || (name == "JapHair_1_un")) 
				{
					if (GameObject.Find ("SportHelmet_1")) 
					{
						Destroy (GameObject.Find ("SportHelmet_1"));
						GameObject NewPrefab = Instantiate (Resources.Load ("Prefabes/SportHelmetPrefab")) as GameObject; NewPrefab.name = "SportHelmet_1";
					}
				}
				// JapMask_1_un shares the eyewear rebuilds below with the two hairstyles, but it
				// is not in the JapMask_1 rebuild that follows, so it never rebuilds itself.
				if ((name == "HolidayHairdress_1_un") || (name == "JapHair_1_un") || (name == "JapMask_1_un")) 
				{
					if (GameObject.Find ("Sunglasses_1")) 
					{
						Destroy (GameObject.Find ("Sunglasses_1"));
						GameObject NewPrefab = Instantiate (Resources.Load ("Prefabes/SunglassesPrefab")) as GameObject; NewPrefab.name = "Sunglasses_1";
					}
				}
				if ((name == "HolidayHairdress_1_un") || (name == "JapHair_1_un") || (name == "JapMask_1_un")) 
				{
					if (GameObject.Find ("BeachGlasses_1")) 
					{
						Destroy (GameObject.Find ("BeachGlasses_1"));
						GameObject NewPrefab = Instantiate (Resources.Load ("Prefabes/BeachGlassesPrefab")) as GameObject; NewPrefab.name = "BeachGlasses_1";
					}
				}
				if ((name == "HolidayHairdress_1_un") || (name == "JapHair_1_un") || (name == "JapMask_1_un")) 
				{
					if (GameObject.Find ("BaseGlass_1")) 
					{
						Destroy (GameObject.Find ("BaseGlass_1"));
						GameObject NewPrefab = Instantiate (Resources.Load ("Prefabes/BaseGlassPrefab")) as GameObject; NewPrefab.name = "BaseGlass_1";
					}
				}
				if ((name == "HolidayHairdress_1_un") || (name == "JapHair_1_un") || (name == "JapMask_1_un")) 
				{
					if (GameObject.Find ("HolidayMask_1")) 
					{
						Destroy (GameObject.Find ("HolidayMask_1"));
						GameObject NewPrefab = Instantiate (Resources.Load ("Prefabes/HolidayMaskPrefab")) as GameObject; NewPrefab.name = "HolidayMask_1";
					}
				}
				if ((name == "HolidayHairdress_1_un") || (name == "JapHair_1_un")) 
				{
					if (GameObject.Find ("JapMask_1")) 
					{
						Destroy (GameObject.Find ("JapMask_1"));
						GameObject NewPrefab = Instantiate (Resources.Load ("Prefabes/JapMaskPrefab")) as GameObject; NewPrefab.name = "JapMask_1";
					}
				}
				// Only the Japanese hairstyle rebuilds a worn diadem; the holiday hairdress
				// destroys it outright earlier.
				if (name == "JapHair_1_un") 
				{
					if (GameObject.Find ("BaseDiadem_1")) 
					{
						Destroy (GameObject.Find ("BaseDiadem_1"));
						GameObject NewPrefab = Instantiate (Resources.Load ("Prefabes/BaseDiademPrefab")) as GameObject; NewPrefab.name = "BaseDiadem_1";
					}
				}
				// The next six rules rebuild every worn hat, diadem or hairstyle that is present
				// when IndiaHead is put on, and they destroy nothing.
				if (name == "IndiaHead_1_un") 
				{
					if (GameObject.Find ("Cap_1")) 
					{
						Destroy (GameObject.Find ("Cap_1"));
						GameObject NewPrefab = Instantiate (Resources.Load ("Prefabes/CapPrefab")) as GameObject; NewPrefab.name = "Cap_1";
					}
				}
				if (name == "IndiaHead_1_un") 
				{
					if (GameObject.Find ("WinterHat_1")) 
					{
						Destroy (GameObject.Find ("WinterHat_1"));
						GameObject NewPrefab = Instantiate (Resources.Load ("Prefabes/WinterHatPrefab")) as GameObject; NewPrefab.name = "WinterHat_1";
					}
				}
				if (name == "IndiaHead_1_un") 
				{
					if (GameObject.Find ("BaseDiadem_1")) 
					{
						Destroy (GameObject.Find ("BaseDiadem_1"));
						GameObject NewPrefab = Instantiate (Resources.Load ("Prefabes/BaseDiademPrefab")) as GameObject; NewPrefab.name = "BaseDiadem_1";
					}
				}
				if (name == "IndiaHead_1_un") 
				{
					if (GameObject.Find ("SportHelmet_1")) 
					{
						Destroy (GameObject.Find ("SportHelmet_1"));
						GameObject NewPrefab = Instantiate (Resources.Load ("Prefabes/SportHelmetPrefab")) as GameObject; NewPrefab.name = "SportHelmet_1";
					}
				}
				if (name == "IndiaHead_1_un") 
				{
					if (GameObject.Find ("HolidayHairdress_1")) 
					{
						Destroy (GameObject.Find ("HolidayHairdress_1"));
						GameObject NewPrefab = Instantiate (Resources.Load ("Prefabes/HolidayHairdressPrefab")) as GameObject; NewPrefab.name = "HolidayHairdress_1";
					}
				}
				if (name == "IndiaHead_1_un") 
				{
					if (GameObject.Find ("JapHair_1")) 
					{
						Destroy (GameObject.Find ("JapHair_1"));
						GameObject NewPrefab = Instantiate (Resources.Load ("Prefabes/JapHairPrefab")) as GameObject; NewPrefab.name = "JapHair_1";
					}
				}
				if (name == "Bodik_1_un") 
				{
				}
				// Upper-body rules: each "_un" item removes the worn tops and dresses it cannot be
				// combined with. The lists differ per item; for example, Sweater_1 removes Bodik_1
				// but not Jacket_1, which the rebuild rules below treat separately.
				if (name == "Sweater_1_un") 
				{
					Destroy(GameObject.Find("Bodik_1"));
					Destroy(GameObject.Find("BaseDress_1"));
					Destroy(GameObject.Find("SweaterAutumn_1"));
					Destroy(GameObject.Find("HolidayTop_1"));
					Destroy(GameObject.Find("HolidaySkirt_1"));
					Destroy(GameObject.Find("JapKimono_1"));
					Destroy(GameObject.Find("IndiaSari_1"));
				}
				if (name == "Jacket_1_un") 
				{
					Destroy(GameObject.Find("Bodik_1"));
					Destroy(GameObject.Find("BaseDress_1"));
					Destroy(GameObject.Find("RaincoatBrown_1"));
					Destroy(GameObject.Find("RaincoatRed_1"));
					Destroy(GameObject.Find("HolidayBolero_1"));
					Destroy(GameObject.Find("Pareo_1"));
					Destroy(GameObject.Find("HolidaySkirt_1"));
					Destroy(GameObject.Find("JapKimono_1"));
					Destroy(GameObject.Find("IndiaSari_1"));
				}
				// A dress replaces both the top and bottom slots, so it removes every jacket,
				// sweater, top, skirt and wrap in these lists.
				if (name == "BaseDress_1_un") 
				{
					Destroy(GameObject.Find("Sweater_1"));
					Destroy(GameObject.Find("Jacket_1"));
					Destroy(GameObject.Find("Bodik_1"));
					Destroy(GameObject.Find("SweaterAutumn_1"));
					Destroy(GameObject.Find("RaincoatBrown_1"));
					Destroy(GameObject.Find("RaincoatRed_1"));
					Destroy(GameObject.Find("HolidayTop_1"));
					Destroy(GameObject.Find("HolidaySkirt_1"));
					Destroy(GameObject.Find("HolidayBolero_1"));
					Destroy(GameObject.Find("Pareo_1"));
					Destroy(GameObject.Find("JapKimono_1"));
					Destroy(GameObject.Find("IndiaSari_1"));
				}
				if (name == "SweaterAutumn_1_un") 
				{
					Destroy(GameObject.Find("Sweater_1"));
					Destroy(GameObject.Find("BaseDress_1"));
					Destroy(GameObject.Find("Bodik_1"));
					Destroy(GameObject.Find("HolidayTop_1"));
					Destroy(GameObject.Find("HolidayBolero_1"));
					Destroy(GameObject.Find("JapKimono_1"));
					Destroy(GameObject.Find("IndiaSari_1"));
				}
				if (name == "RaincoatBrown_1_un") 
				{
					Destroy(GameObject.Find("Jacket_1"));
					Destroy(GameObject.Find("BaseDress_1"));
					Destroy(GameObject.Find("Bodik_1"));
					Destroy(GameObject.Find("RaincoatRed_1"));
					Destroy(GameObject.Find("HolidayBolero_1"));
					Destroy(GameObject.Find("Pareo_1"));
					Destroy(GameObject.Find("JapKimono_1"));
					Destroy(GameObject.Find("IndiaSari_1"));
				}
				if (name == "RaincoatRed_1_un") 
				{
					Destroy(GameObject.Find("Jacket_1"));
					Destroy(GameObject.Find("BaseDress_1"));
					Destroy(GameObject.Find("RaincoatBrown_1"));
					Destroy(GameObject.Find("Bodik_1"));
					Destroy(GameObject.Find("HolidayBolero_1"));
					Destroy(GameObject.Find("Pareo_1"));
					Destroy(GameObject.Find("JapKimono_1"));
					Destroy(GameObject.Find("IndiaSari_1"));
				}
				if (name == "HolidayTop_1_un") 
				{
					Destroy(GameObject.Find("Sweater_1"));
					Destroy(GameObject.Find("BaseDress_1"));
					Destroy(GameObject.Find("SweaterAutumn_1"));
					Destroy(GameObject.Find("Bodik_1"));
					Destroy(GameObject.Find("SchoolTie_1"));
				}
				if (name == "HolidayBolero_1_un") 
				{
					Destroy(GameObject.Find("Jacket_1"));
					Destroy(GameObject.Find("RaincoatBrown_1"));
					Destroy(GameObject.Find("RaincoatRed_1"));
					Destroy(GameObject.Find("SweaterAutumn_1"));
					Destroy(GameObject.Find("BaseDress_1"));
					Destroy(GameObject.Find("Bodik_1"));
					Destroy(GameObject.Find("JapKimono_1"));
					Destroy(GameObject.Find("IndiaSari_1"));
				}
				// The kimono and the sari also remove school and sport pieces, and the sari also
				// removes boots and trousers.
				if (name == "JapKimono_1_un") 
				{
					Destroy(GameObject.Find("Jacket_1"));
					Destroy(GameObject.Find("Sweater_1"));
					Destroy(GameObject.Find("RaincoatBrown_1"));
					Destroy(GameObject.Find("RaincoatRed_1"));
					Destroy(GameObject.Find("SweaterAutumn_1"));
					Destroy(GameObject.Find("BaseDress_1"));
					Destroy(GameObject.Find("HolidayBolero_1"));
					Destroy(GameObject.Find("SchoolTie_1"));
					Destroy(GameObject.Find("SchoolJacket_1"));
					Destroy(GameObject.Find("SchoolSkirt_1"));
					Destroy(GameObject.Find("HolidaySkirt_1"));
					Destroy(GameObject.Find("SportElbow_1"));
					Destroy(GameObject.Find("SportJacket_1"));
					Destroy(GameObject.Find("SportKnees_1"));
					Destroy(GameObject.Find("IndiaSari_1"));
				}
				if (name == "IndiaSari_1_un") 
				{
					Destroy(GameObject.Find("Jacket_1"));
					Destroy(GameObject.Find("Sweater_1"));
					Destroy(GameObject.Find("RaincoatBrown_1"));
					Destroy(GameObject.Find("RaincoatRed_1"));
					Destroy(GameObject.Find("SweaterAutumn_1"));
					Destroy(GameObject.Find("BaseDress_1"));
					Destroy(GameObject.Find("HolidayBolero_1"));
					Destroy(GameObject.Find("SchoolTie_1"));
					Destroy(GameObject.Find("SchoolJacket_1"));
					Destroy(GameObject.Find("SchoolSkirt_1"));
					Destroy(GameObject.Find("HolidaySkirt_1"));
					Destroy(GameObject.Find("SportElbow_1"));
					Destroy(GameObject.Find("SportJacket_1"));
					Destroy(GameObject.Find("SportKnees_1"));
					Destroy(GameObject.Find("JapKimono_1"));
					Destroy(GameObject.Find("Boots_1"));
					Destroy(GameObject.Find("RainBootsBrown_1"));
					Destroy(GameObject.Find("RainBootsRed_1"));
					Destroy(GameObject.Find("Pants_1"));
					Destroy(GameObject.Find("Jeans_1"));
					Destroy(GameObject.Find("SportPants_1"));
				}
				// Putting on an inner top keeps an existing Jacket_1 but rebuilds it from its
				// prefab, so it is created again after the top.
				if ((name == "Sweater_1_un") || (name == "SweaterAutumn_1_un") || (name == "HolidayTop_1_un")) 
				{
					if (GameObject.Find ("Jacket_1")) 
					{
						Destroy (GameObject.Find ("Jacket_1"));
						GameObject NewPrefab = Instantiate (Resources.Load ("Prefabes/JacketPrefab")) as GameObject; NewPrefab.name = "Jacket_1";
					}
				}
				// SchoolShirt_1_un joins the rebuild for the two raincoats but not the jacket rule
				// above.
				if ((name == "Sweater_1_un") || (name == "SweaterAutumn_1_un") || (name == "HolidayTop_1_un") || (name == "SchoolShirt_1_un")) 
				{
					if (GameObject.Find ("RaincoatBrown_1")) 
					{
						Destroy (GameObject.Find ("RaincoatBrown_1"));
						GameObject NewPrefab = Instantiate (Resources.Load ("Prefabes/RaincoatBrownPrefab")) as GameObject; NewPrefab.name = "RaincoatBrown_1";
					}
				}
				if ((name == "Sweater_1_un") || (name == "SweaterAutumn_1_un") || (name == "HolidayTop_1_un") || (name == "SchoolShirt_1_un")) 
				{
					if (GameObject.Find ("RaincoatRed_1")) 
					{
						Destroy (GameObject.Find ("RaincoatRed_1"));
						GameObject NewPrefab = Instantiate (Resources.Load ("Prefabes/RaincoatRedPrefab")) as GameObject; NewPrefab.name = "RaincoatRed_1";
					}
				}
				// Lower-body rules: trousers, jeans and skirts exclude one another. Pareo_1 also
				// removes jackets, raincoats and the dress.
				if (name == "Pareo_1_un") 
				{
					Destroy (GameObject.Find ("Pants_1"));
					Destroy (GameObject.Find ("Jeans_1"));
					Destroy (GameObject.Find ("HolidaySkirt_1"));
					Destroy (GameObject.Find ("Jacket_1"));
					Destroy (GameObject.Find ("RaincoatRed_1"));
					Destroy (GameObject.Find ("RaincoatBrown_1"));
					Destroy (GameObject.Find ("BaseDress_1"));
					Destroy (GameObject.Find ("SchoolSkirt_1"));
					Destroy (GameObject.Find ("SportPants_1"));
				}
				if (name == "Pants_1_un") 
				{
					Destroy (GameObject.Find ("Pareo_1"));
					Destroy (GameObject.Find ("Jeans_1"));
					Destroy (GameObject.Find ("HolidaySkirt_1"));
					Destroy (GameObject.Find ("SchoolSkirt_1"));
					Destroy (GameObject.Find ("SportPants_1"));
				}
				if (name == "Jeans_1_un") 
				{
					Destroy (GameObject.Find ("Pants_1"));
					Destroy (GameObject.Find ("Pareo_1"));
					Destroy (GameObject.Find ("HolidaySkirt_1"));
					Destroy (GameObject.Find ("SchoolSkirt_1"));
					Destroy (GameObject.Find ("SportPants_1"));
				}
				// The holiday skirt also removes Sweater_1 and Jacket_1, which the other skirt
				// rules leave alone.
				if (name == "HolidaySkirt_1_un") 
				{
					Destroy (GameObject.Find ("Pants_1"));
					Destroy (GameObject.Find ("Pareo_1"));
					Destroy (GameObject.Find ("Jeans_1"));
					Destroy (GameObject.Find ("BaseDress_1"));
					Destroy (GameObject.Find ("SchoolSkirt_1"));
					Destroy (GameObject.Find ("SportPants_1"));
					Destroy (GameObject.Find ("Sweater_1"));
					Destroy (GameObject.Find ("Jacket_1"));
				}
				if (name == "SchoolSkirt_1_un") 
				{
					Destroy (GameObject.Find ("Pants_1"));
					Destroy (GameObject.Find ("Pareo_1"));
					Destroy (GameObject.Find ("Jeans_1"));
					Destroy (GameObject.Find ("BaseDress_1"));
					Destroy (GameObject.Find ("HolidaySkirt_1"));
					Destroy (GameObject.Find ("SportPants_1"));
				}
				if (name == "SportPants_1_un") 
				{
					Destroy (GameObject.Find ("Pants_1"));
					Destroy (GameObject.Find ("Pareo_1"));
					Destroy (GameObject.Find ("Jeans_1"));
					Destroy (GameObject.Find ("BaseDress_1"));
					Destroy (GameObject.Find ("HolidaySkirt_1"));
					Destroy (GameObject.Find ("SchoolSkirt_1"));
				}
				// The India skirt removes raincoats, the dress, skirts, sport knees, the kimono,
				// boots and trousers.
				if (name == "IndiaSkirt_1_un") 
				{
					Destroy (GameObject.Find ("RaincoatBrown_1"));
					Destroy (GameObject.Find ("RaincoatRed_1"));
					Destroy (GameObject.Find ("BaseDress_1"));
					Destroy (GameObject.Find ("SchoolSkirt_1"));
					Destroy (GameObject.Find ("HolidaySkirt_1"));
					Destroy (GameObject.Find ("SportKnees_1"));
					Destroy (GameObject.Find ("JapKimono_1"));
					Destroy(GameObject.Find("Boots_1"));
					Destroy(GameObject.Find("RainBootsBrown_1"));
					Destroy(GameObject.Find("RainBootsRed_1"));
					Destroy(GameObject.Find("Pants_1"));
					Destroy(GameObject.Find("Jeans_1"));
					Destroy(GameObject.Find("SportPants_1"));
				}
				// Footwear rules: each pair of shoes or boots removes the other worn footwear in
				// its list.
				if (name == "Shoes_1_un") 
				{
					Destroy (GameObject.Find ("Boots_1"));
					Destroy (GameObject.Find ("BaseBoots_1"));
					Destroy (GameObject.Find ("RainBootsBrown_1"));
					Destroy (GameObject.Find ("RainBootsRed_1"));
					Destroy (GameObject.Find ("HolidayShoes_1"));
					Destroy (GameObject.Find ("SchoolShoes_1"));
					Destroy (GameObject.Find ("SportSneakers_1"));
					Destroy (GameObject.Find ("JapShoes_1"));
					Destroy (GameObject.Find ("IndiaShoes_1"));
				}
				if (name == "Boots_1_un") 
				{
					Destroy (GameObject.Find ("Shoes_1"));
					Destroy (GameObject.Find ("BaseBoots_1"));
					Destroy (GameObject.Find ("RainBootsBrown_1"));
					Destroy (GameObject.Find ("RainBootsRed_1"));
					Destroy (GameObject.Find ("HolidayShoes_1"));
					Destroy (GameObject.Find ("SchoolShoes_1"));
					Destroy (GameObject.Find ("SportSneakers_1"));
					Destroy (GameObject.Find ("JapShoes_1"));
					Destroy (GameObject.Find ("IndiaShoes_1"));
				}
				if (name == "BaseBoots_1_un") 
				{
					Destroy (GameObject.Find ("Boots_1"));
					Destroy (GameObject.Find ("Shoes_1"));
					Destroy (GameObject.Find ("RainBootsBrown_1"));
					Destroy (GameObject.Find ("RainBootsRed_1"));
					Destroy (GameObject.Find ("HolidayShoes_1"));
					Destroy (GameObject.Find ("SportSneakers_1"));
					Destroy (GameObject.Find ("SchoolShoes_1"));
					Destroy (GameObject.Find ("JapShoes_1"));
					Destroy (GameObject.Find ("IndiaShoes_1"));
					// Base boots also rebuild worn sport pants, after the same rebuild pattern as
					// above.
					if (GameObject.Find ("SportPants_1")) 
					{
						Destroy (GameObject.Find ("SportPants_1"));
						GameObject NewPrefab = Instantiate (Resources.Load ("Prefabes/SportPantsPrefab")) as GameObject; NewPrefab.name = "SportPants_1";
					}
				}
				if (name == "RainBootsBrown_1_un") 
				{
					Destroy (GameObject.Find ("Boots_1"));
					Destroy (GameObject.Find ("BaseBoots_1"));
					Destroy (GameObject.Find ("Shoes_1"));
					Destroy (GameObject.Find ("RainBootsRed_1"));
					Destroy (GameObject.Find ("HolidayShoes_1"));
					Destroy (GameObject.Find ("SchoolShoes_1"));
					Destroy (GameObject.Find ("SportSneakers_1"));
					Destroy (GameObject.Find ("JapShoes_1"));
					Destroy (GameObject.Find ("IndiaShoes_1"));
				}
				if (name == "RainBootsRed_1_un") 
				{
					Destroy (GameObject.Find ("Boots_1"));
					Destroy (GameObject.Find ("BaseBoots_1"));
					Destroy (GameObject.Find ("RainBootsBrown_1"));
					Destroy (GameObject.Find ("Shoes_1"));
					Destroy (GameObject.Find ("HolidayShoes_1"));
					Destroy (GameObject.Find ("SchoolShoes_1"));
					Destroy (GameObject.Find ("SportSneakers_1"));
					Destroy (GameObject.Find ("JapShoes_1"));
					Destroy (GameObject.Find ("IndiaShoes_1"));
				}
				// Holiday shoes also remove Socks_1 and WinterSocks_1, unlike the other footwear
				// rules.
				if (name == "HolidayShoes_1_un") 
				{
					Destroy (GameObject.Find ("Boots_1"));
					Destroy (GameObject.Find ("BaseBoots_1"));
					Destroy (GameObject.Find ("RainBootsBrown_1"));
					Destroy (GameObject.Find ("Shoes_1"));
					Destroy (GameObject.Find ("RainBootsRed_1"));
					Destroy (GameObject.Find ("Socks_1"));
					Destroy (GameObject.Find ("WinterSocks_1"));
					Destroy (GameObject.Find ("SchoolShoes_1"));
					Destroy (GameObject.Find ("SportSneakers_1"));
					Destroy (GameObject.Find ("JapShoes_1"));
					Destroy (GameObject.Find ("IndiaShoes_1"));
				}
				if (name == "JapShoes_1_un") 
				{
					Destroy (GameObject.Find ("Boots_1"));
					Destroy (GameObject.Find ("BaseBoots_1"));
					Destroy (GameObject.Find ("RainBootsBrown_1"));
					Destroy (GameObject.Find ("Shoes_1"));
					Destroy (GameObject.Find ("RainBootsRed_1"));
					Destroy (GameObject.Find ("SchoolShoes_1"));
					Destroy (GameObject.Find ("SportSneakers_1"));
					Destroy (GameObject.Find ("HolidayShoes_1"));
					Destroy (GameObject.Find ("IndiaShoes_1"));
				}
				if (name == "IndiaShoes_1_un") 
				{
					Destroy (GameObject.Find ("Boots_1"));
					Destroy (GameObject.Find ("BaseBoots_1"));
					Destroy (GameObject.Find ("RainBootsBrown_1"));
					Destroy (GameObject.Find ("Shoes_1"));
					Destroy (GameObject.Find ("RainBootsRed_1"));
					Destroy (GameObject.Find ("SchoolShoes_1"));
					Destroy (GameObject.Find ("SportSneakers_1"));
					Destroy (GameObject.Find ("HolidayShoes_1"));
					Destroy (GameObject.Find ("JapShoes_1"));
				}
				// Socks rules: the sock variants exclude one another. Socks_1 and WinterSocks_1
				// also remove HolidayShoes_1.
				if (name == "Socks_1_un") 
				{
					Destroy (GameObject.Find ("HolidayShoes_1"));
					Destroy (GameObject.Find ("WinterSocks_1"));
					Destroy (GameObject.Find ("SchoolSocks_1"));
					Destroy (GameObject.Find ("JapSocks_1"));
				}
				if (name == "WinterSocks_1_un") 
				{
					Destroy (GameObject.Find ("HolidayShoes_1"));
					Destroy (GameObject.Find ("Socks_1"));
					Destroy (GameObject.Find ("SchoolSocks_1"));
					Destroy (GameObject.Find ("JapSocks_1"));
				}
				if (name == "SchoolSocks_1_un") 
				{
					Destroy (GameObject.Find ("Socks_1"));
					Destroy (GameObject.Find ("WinterSocks_1"));
					Destroy (GameObject.Find ("JapSocks_1"));
				}
				if (name == "JapSocks_1_un") 
				{
					Destroy (GameObject.Find ("Socks_1"));
					Destroy (GameObject.Find ("WinterSocks_1"));
					Destroy (GameObject.Find ("SchoolSocks_1"));
				}
				// By contrast with the rule above, school and Japanese socks keep worn holiday
				// shoes and rebuild them from the prefab.
				if ((name == "SchoolSocks_1_un") || (name == "JapSocks_1_un"))
				{
					if (GameObject.Find ("HolidayShoes_1")) 
					{
						Destroy (GameObject.Find ("HolidayShoes_1"));
						GameObject NewPrefab = Instantiate (Resources.Load ("Prefabes/HolidayShoesPrefab")) as GameObject; NewPrefab.name = "HolidayShoes_1";
					}
				}
				// Any sock variant rebuilds each worn shoe or boot that is present, so the
				// footwear is created again after the socks.
				if ((name == "Socks_1_un") || (name == "WinterSocks_1_un") || (name == "SchoolSocks_1_un") || (name == "JapSocks_1_un")) 
				{
					if (GameObject.Find ("Shoes_1")) 
					{
						Destroy (GameObject.Find ("Shoes_1"));
						GameObject NewPrefab = Instantiate (Resources.Load ("Prefabes/ShoesPrefab")) as GameObject; NewPrefab.name = "Shoes_1";
					}
				}
				if ((name == "Socks_1_un") || (name == "WinterSocks_1_un") || (name == "SchoolSocks_1_un") || (name == "JapSocks_1_un")) 
				{
					if (GameObject.Find ("Boots_1")) 
					{
						Destroy (GameObject.Find ("Boots_1"));
						GameObject NewPrefab = Instantiate (Resources.Load ("Prefabes/BootsPrefab")) as GameObject; NewPrefab.name = "Boots_1";
					}
				}
				if ((name == "Socks_1_un") || (name == "WinterSocks_1_un") || (name == "SchoolSocks_1_un") || (name == "JapSocks_1_un")) 
				{
					if (GameObject.Find ("BaseBoots_1")) 
					{
						Destroy (GameObject.Find ("BaseBoots_1"));
						GameObject NewPrefab = Instantiate (Resources.Load ("Prefabes/BaseBootsPrefab")) as GameObject; NewPrefab.name = "BaseBoots_1";
					}
				}
				if ((name == "Socks_1_un") || (name == "WinterSocks_1_un") || (name == "SchoolSocks_1_un") || (name == "JapSocks_1_un")) 
				{
					if (GameObject.Find ("RainBootsBrown_1")) 
					{
						Destroy (GameObject.Find ("RainBootsBrown_1"));
						GameObject NewPrefab = Instantiate (Resources.Load ("Prefabes/RainBootsBrownPrefab")) as GameObject; NewPrefab.name = "RainBootsBrown_1";
					}
				}
				if ((name == "Socks_1_un") || (name == "WinterSocks_1_un") || (name == "SchoolSocks_1_un") || (name == "JapSocks_1_un")) 
				{
					if (GameObject.Find ("RainBootsRed_1")) 
					{
						Destroy (GameObject.Find ("RainBootsRed_1"));
						GameObject NewPrefab = Instantiate (Resources.Load ("Prefabes/RainBootsRedPrefab")) as GameObject; NewPrefab.name = "RainBootsRed_1";
					}
				}
				if ((name == "Socks_1_un") || (name == "WinterSocks_1_un") || (name == "SchoolSocks_1_un") || (name == "JapSocks_1_un")) 
				{
					if (GameObject.Find ("IndiaShoes_1")) 
					{
						Destroy (GameObject.Find ("IndiaShoes_1"));
						GameObject NewPrefab = Instantiate (Resources.Load ("Prefabes/IndiaShoesPrefab")) as GameObject; NewPrefab.name = "IndiaShoes_1";
					}
				}
				if ((name == "Socks_1_un") || (name == "WinterSocks_1_un") || (name == "SchoolSocks_1_un") || (name == "JapSocks_1_un")) 
				{
					if (GameObject.Find ("JapShoes_1")) 
					{
						Destroy (GameObject.Find ("JapShoes_1"));
						GameObject NewPrefab = Instantiate (Resources.Load ("Prefabes/JapShoesPrefab")) as GameObject; NewPrefab.name = "JapShoes_1";
					}
				}
				// The tie removes the holiday top, the sport jacket and the kimono.
				if (name == "SchoolTie_1_un") 
				{
					Destroy (GameObject.Find ("HolidayTop_1"));
					Destroy (GameObject.Find ("SportJacket_1"));
					Destroy (GameObject.Find ("JapKimono_1"));
				}
				// The umbrella and the skateboard exclude each other and the snowboard.
				if (name == "Umbrella_1_un") 
				{
					Destroy (GameObject.Find ("SportSkate_1"));
					Destroy (GameObject.Find ("SnowBoard_1"));
				}
				if (name == "SportSkate_1_un") 
				{
					Destroy (GameObject.Find ("Umbrella_1"));
					Destroy (GameObject.Find ("SnowBoard_1"));
				}
				// The three mitten variants exclude one another.
				if (name == "Mittens_1_un") 
				{
					Destroy (GameObject.Find ("BaseMittens_1"));
					Destroy (GameObject.Find ("HolidayMittens_1"));
				}
				if (name == "BaseMittens_1_un") 
				{
					Destroy (GameObject.Find ("Mittens_1"));
					Destroy (GameObject.Find ("HolidayMittens_1"));
				}
				if (name == "HolidayMittens_1_un") 
				{
					Destroy (GameObject.Find ("Mittens_1"));
					Destroy (GameObject.Find ("BaseMittens_1"));
				}
				// Hand-held rules: bags, the fan and the snowboard exclude one another. BeachBag_1
				// also removes the umbrella, and BeachBagNew_1 removes the skateboard.
				if (name == "BeachBag_1_un") 
				{
					Destroy (GameObject.Find ("SnowBoard_1"));
					Destroy (GameObject.Find ("HolidayFan_1"));
					Destroy (GameObject.Find ("BeachBagNew_1"));
					Destroy (GameObject.Find ("BaseBag_1"));
					Destroy (GameObject.Find ("Umbrella_1"));
				}
				if (name == "SnowBoard_1_un") 
				{
					Destroy (GameObject.Find ("BeachBag_1"));
					Destroy (GameObject.Find ("HolidayFan_1"));
					Destroy (GameObject.Find ("BeachBagNew_1"));
					Destroy (GameObject.Find ("BaseBag_1"));
				}
				if (name == "HolidayFan_1_un") 
				{
					Destroy (GameObject.Find ("BeachBag_1"));
					Destroy (GameObject.Find ("SnowBoard_1"));
					Destroy (GameObject.Find ("BeachBagNew_1"));
					Destroy (GameObject.Find ("BaseBag_1"));
				}
				if (name == "BeachBagNew_1_un") 
				{
					Destroy (GameObject.Find ("SportSkate_1"));
					Destroy (GameObject.Find ("BeachBag_1"));
					Destroy (GameObject.Find ("HolidayFan_1"));
					Destroy (GameObject.Find ("SnowBoard_1"));
					Destroy (GameObject.Find ("BaseBag_1"));
				}
				if (name == "BaseBag_1_un") 
				{
					Destroy (GameObject.Find ("BeachBag_1"));
					Destroy (GameObject.Find ("HolidayFan_1"));
					Destroy (GameObject.Find ("BeachBagNew_1"));
					Destroy (GameObject.Find ("SnowBoard_1"));
				}
				// Elbow or knee pads remove the kimono, the sari and the India skirt.
				if ((name == "SportElbow_1_un") || (name == "SportKnees_1_un")) 
				{
					Destroy (GameObject.Find ("JapKimono_1"));
					Destroy (GameObject.Find ("IndiaSari_1"));
					Destroy(GameObject.Find("IndiaSkirt_1"));
				}
			} 
			else if ((current.x < -9f) || (current.x > 2f)) 
			{
				// Reached for a drop at x < -9 or x > 2. The item is removed with no replacement,
				// and its own OnDestroy runs with it.
				Destroy (gameObject);
			} 
			else 
			{
				// Reached for -9 ≤ x < -2 or exactly x = 2. Assigning the Vector2 back to position
				// keeps x and y but sets z to 0.
				gameObject.transform.position = current;
				// An item left outside the band counts as not worn for the shared flag.
				weared = false;
			}
		}
	}

	/// <summary>
	/// Drives the drag: the object follows the cursor only while dragged, unCheck and not ifFinal
	/// all hold. GUIDrag is not tested here, so the following depends on the dragged flag that the
	/// mouse handlers set and clear.
	/// </summary>
	void Update()
	{
		current = gameObject.transform.position;
		point = MyVars.cursorPosition;
		if (dragged && unCheck && !FlexibleSpawnItems.ifFinal)
		{
			// The Vector2 cursor point becomes a Vector3 with z = 0, so a dragged item is moved to
			// depth 0.
			gameObject.transform.position = point;
			// current is kept equal to the cursor point so that it matches the new position within
			// the same frame.
			current = point;
		}
	}
}
