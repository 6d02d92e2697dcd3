/*
 * Toggles footwear and sock items by exact GameObject name. Each public method either creates an
 * item from a prefab under Resources/Prefabes or, if that item is already present, removes it.
 * Every spawn renames the clone to the name that later lookups expect. Putting on shoes destroys
 * the other shoe objects. Putting on socks destroys the other socks and then rebuilds worn shoes
 * from a fixed list, so they are instantiated after the new socks. Put-on branches set the static
 * DragPrefabsByImya.weared flag, and removal branches leave it alone.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class FlexibleSpawnItems : MonoBehaviour {
	/// <summary>
	/// Toggle for Boots_1. When neither Boots_1 nor Boots_1_un exists it creates the boots;
	/// otherwise it deletes whichever of the two exist. Two calls in a row therefore put the boots
	/// on and then take them off.
	/// </summary>
	public void SpawnWinterBoots() {
		if (!GameObject.Find ("Boots_1_un") && !GameObject.Find ("Boots_1")) {
			// Resources.Load resolves this path inside a Resources folder. If the prefab is
			// missing it returns null and Instantiate throws, so nothing after this line runs.
			GameObject Boots_1 = Instantiate (Resources.Load ("Prefabes/BootsPrefab")) as GameObject;
			// Instantiate gives the copy a "(Clone)" suffix. Renaming it to Boots_1 is what lets
			// GameObject.Find match it, both here and in the other toggles, for example in the
			// else branch on the next call.
			Boots_1.name = "Boots_1";
			// Clears the other shoes, one Find per name; Find returns null for names absent from
			// the scene. Unity defers Destroy until the end of the frame, so these objects stay
			// findable for the rest of this call.
			Destroy (GameObject.Find ("Shoes_1"));
			Destroy (GameObject.Find ("BaseBoots_1"));
			Destroy (GameObject.Find ("RainBootsBrown_1"));
			Destroy (GameObject.Find ("RainBootsRed_1"));
			Destroy (GameObject.Find ("HolidayShoes_1"));
			Destroy (GameObject.Find ("SportSneakers_1"));
			Destroy (GameObject.Find ("SchoolShoes_1"));
			Destroy (GameObject.Find ("JapShoes_1"));
			// The winter and rain boots also remove IndiaSkirt_1 and IndiaSari_1; the base boots,
			// sneakers and school shoes do not.
			Destroy (GameObject.Find ("IndiaSkirt_1"));
			Destroy (GameObject.Find ("IndiaSari_1"));
			Destroy (GameObject.Find ("IndiaShoes_1"));
			// Set only on the put-on branch; removal never resets it.
			DragPrefabsByImya.weared = true;
		} else {
			// Removal deletes both the plain and the _un-suffixed object, because either one alone
			// sends the call to this branch.
			Destroy (GameObject.Find ("Boots_1_un"));
			Destroy (GameObject.Find ("Boots_1"));
		}
	}

	/// <summary>
	/// Same toggle shape as SpawnWinterBoots for BaseBoots_1, but it leaves IndiaSkirt_1 and
	/// IndiaSari_1 in place and rebuilds the sport pants.
	/// </summary>
	public void SpawnBaseBoots() {
		if (!GameObject.Find ("BaseBoots_1_un") && !GameObject.Find ("BaseBoots_1")) {
			GameObject BaseBoots_1 = Instantiate (Resources.Load ("Prefabes/BaseBootsPrefab")) as GameObject;
			BaseBoots_1.name = "BaseBoots_1";
			Destroy (GameObject.Find ("Boots_1"));
			Destroy (GameObject.Find ("Shoes_1"));
			Destroy (GameObject.Find ("RainBootsBrown_1"));
			Destroy (GameObject.Find ("RainBootsRed_1"));
			Destroy (GameObject.Find ("HolidayShoes_1"));
			Destroy (GameObject.Find ("SportSneakers_1"));
			Destroy (GameObject.Find ("SchoolShoes_1"));
			Destroy (GameObject.Find ("JapShoes_1"));
			Destroy (GameObject.Find ("IndiaShoes_1"));
			DragPrefabsByImya.weared = true;
			// If SportPants_1 is worn, it is destroyed and instantiated again, so the new pants
			// object is created after the base boots. The old copy goes at the end of the frame,
			// while the new one already carries the same name.
			if (GameObject.Find ("SportPants_1")) {
				Destroy (GameObject.Find ("SportPants_1"));
				GameObject SportPants_1 = Instantiate (Resources.Load ("Prefabes/SportPantsPrefab")) as GameObject;
				SportPants_1.name = "SportPants_1";
			}
				
		} else {
			Destroy (GameObject.Find ("BaseBoots_1_un"));
			Destroy (GameObject.Find ("BaseBoots_1"));
		}
	}

	/// <summary>
	/// Sock toggle for Socks_1. On put-on it removes the other socks and HolidayShoes_1, then
	/// re-creates each listed shoe that is currently present.
	/// </summary>
	public void SpawnSimpleSocks() {
		if (!GameObject.Find ("Socks_1_un") && !GameObject.Find ("Socks_1")) {
			GameObject Socks_1 = Instantiate (Resources.Load ("Prefabes/SocksPrefab")) as GameObject;
			Socks_1.name = "Socks_1";
			Destroy (GameObject.Find ("HolidayShoes_1"));
			Destroy (GameObject.Find ("WinterSocks_1"));
			Destroy (GameObject.Find ("SchoolSocks_1"));
			Destroy (GameObject.Find ("JapSocks_1"));
			DragPrefabsByImya.weared = true;
			// Each block below follows one pattern: if the shoe exists, destroy it and instantiate
			// a fresh copy under the same name, so the shoe is created after Socks_1. Example:
			// with Boots_1 worn, the old Boots_1 is scheduled for destruction and a new Boots_1 is
			// made; shoes that are absent are skipped.
			if (GameObject.Find ("Shoes_1")) {
				Destroy (GameObject.Find ("Shoes_1"));
				GameObject Shoes_1 = Instantiate (Resources.Load ("Prefabes/ShoesPrefab")) as GameObject;
				Shoes_1.name = "Shoes_1";
			} 
			if (GameObject.Find ("Boots_1")) {
				Destroy (GameObject.Find ("Boots_1"));
				GameObject Boots_1 = Instantiate (Resources.Load ("Prefabes/BootsPrefab")) as GameObject;
				Boots_1.name = "Boots_1";
			} 
			if (GameObject.Find ("BaseBoots_1")) {
				Destroy (GameObject.Find ("BaseBoots_1"));
				GameObject BaseBoots_1 = Instantiate (Resources.Load ("Prefabes/BaseBootsPrefab")) as GameObject;
				BaseBoots_1.name = "BaseBoots_1";
			} 
			if (GameObject.Find ("RainBootsBrown_1")) {
				Destroy (GameObject.Find ("RainBootsBrown_1"));
				GameObject RainBootsBrown_1 = Instantiate (Resources.Load ("Prefabes/RainBootsBrownPrefab")) as GameObject;
				RainBootsBrown_1.name = "RainBootsBrown_1";
			} 
			if (GameObject.Find ("RainBootsRed_1")) {
				Destroy (GameObject.Find ("RainBootsRed_1"));
				GameObject RainBootsRed_1 = Instantiate (Resources.Load ("Prefabes/RainBootsRedPrefab")) as GameObject;
				RainBootsRed_1.name = "RainBootsRed_1";
			} 
			if (GameObject.Find ("SportSneakers_1")) {
				Destroy (GameObject.Find ("SportSneakers_1"));
				GameObject SportSneakers_1 = Instantiate (Resources.Load ("Prefabes/SportSneakersPrefab")) as GameObject;
				SportSneakers_1.name = "SportSneakers_1";
			} 
			if (GameObject.Find ("SchoolShoes_1")) {
				Destroy (GameObject.Find ("SchoolShoes_1"));
				GameObject SchoolShoes_1 = Instantiate (Resources.Load ("Prefabes/SchoolShoesPrefab")) as GameObject;
				SchoolShoes_1.name = "SchoolShoes_1";
			} 
			// IndiaShoes_1 is not in this rebuild list, so if it is worn it stays as it was.
			if (GameObject.Find ("JapShoes_1")) {
				Destroy (GameObject.Find ("JapShoes_1"));
				GameObject JapShoes_1 = Instantiate (Resources.Load ("Prefabes/JapShoesPrefab")) as GameObject;
				JapShoes_1.name = "JapShoes_1";
			} 
		} else
		{
			// Removing socks does not touch the shoes.
			Destroy (GameObject.Find ("Socks_1_un"));
			Destroy (GameObject.Find ("Socks_1"));
		}
	}

	/// <summary>
	/// Mirrors SpawnSimpleSocks for WinterSocks_1, with Socks_1 among the socks it removes; the
	/// shoe rebuild list is the same.
	/// </summary>
	public void SpawnWinterSocks() {
		if (!GameObject.Find ("WinterSocks_1_un") && !GameObject.Find ("WinterSocks_1")) {
			GameObject WinterSocks_1 = Instantiate (Resources.Load ("Prefabes/WinterSocksPrefab")) as GameObject;
			WinterSocks_1.name = "WinterSocks_1";
			Destroy (GameObject.Find ("HolidayShoes_1"));
			Destroy (GameObject.Find ("Socks_1"));
			Destroy (GameObject.Find ("SchoolSocks_1"));
			Destroy (GameObject.Find ("JapSocks_1"));
			DragPrefabsByImya.weared = true;
			if (GameObject.Find ("Shoes_1")) {
				Destroy (GameObject.Find ("Shoes_1"));
				GameObject Shoes_1 = Instantiate (Resources.Load ("Prefabes/ShoesPrefab")) as GameObject;
				Shoes_1.name = "Shoes_1";
			} 
			if (GameObject.Find ("Boots_1")) {
				Destroy (GameObject.Find ("Boots_1"));
				GameObject Boots_1 = Instantiate (Resources.Load ("Prefabes/BootsPrefab")) as GameObject;
				Boots_1.name = "Boots_1";
			} 
			if (GameObject.Find ("BaseBoots_1")) {
				Destroy (GameObject.Find ("BaseBoots_1"));
				GameObject BaseBoots_1 = Instantiate (Resources.Load ("Prefabes/BaseBootsPrefab")) as GameObject;
				BaseBoots_1.name = "BaseBoots_1";
			} 
			if (GameObject.Find ("RainBootsBrown_1")) {
				Destroy (GameObject.Find ("RainBootsBrown_1"));
				GameObject RainBootsBrown_1 = Instantiate (Resources.Load ("Prefabes/RainBootsBrownPrefab")) as GameObject;
				RainBootsBrown_1.name = "RainBootsBrown_1";
			} 
			if (GameObject.Find ("RainBootsRed_1")) {
				Destroy (GameObject.Find ("RainBootsRed_1"));
				GameObject RainBootsRed_1 = Instantiate (Resources.Load ("Prefabes/RainBootsRedPrefab")) as GameObject;
				RainBootsRed_1.name = "RainBootsRed_1";
			} 
			if (GameObject.Find ("SportSneakers_1")) {
				Destroy (GameObject.Find ("SportSneakers_1"));
				GameObject SportSneakers_1 = Instantiate (Resources.Load ("Prefabes/SportSneakersPrefab")) as GameObject;
				SportSneakers_1.name = "SportSneakers_1";
			} 
			if (GameObject.Find ("SchoolShoes_1")) {
				Destroy (GameObject.Find ("SchoolShoes_1"));
				GameObject SchoolShoes_1 = Instantiate (Resources.Load ("Prefabes/SchoolShoesPrefab")) as GameObject;
				SchoolShoes_1.name = "SchoolShoes_1";
			} 
			if (GameObject.Find ("JapShoes_1")) {
				Destroy (GameObject.Find ("JapShoes_1"));
				GameObject JapShoes_1 = Instantiate (Resources.Load ("Prefabes/JapShoesPrefab")) as GameObject;
				JapShoes_1.name = "JapShoes_1";
			} 
		} else
		{
			Destroy (GameObject.Find ("WinterSocks_1_un"));
			Destroy (GameObject.Find ("WinterSocks_1"));
		}
	}

	/// <summary>
	/// Toggle for RainBootsRed_1. Its removal list matches SpawnWinterBoots, with Boots_1 in place
	/// of the red boots.
	/// </summary>
	public void SpawnRedBoots() {
		if (!GameObject.Find ("RainBootsRed_1_un") && !GameObject.Find ("RainBootsRed_1")) {
			GameObject RainBootsRed_1 = Instantiate (Resources.Load ("Prefabes/RainBootsRedPrefab")) as GameObject;
			RainBootsRed_1.name = "RainBootsRed_1";
			Destroy (GameObject.Find ("Boots_1"));
			Destroy (GameObject.Find ("BaseBoots_1"));
			Destroy (GameObject.Find ("RainBootsBrown_1"));
			Destroy (GameObject.Find ("Shoes_1"));
			Destroy (GameObject.Find ("HolidayShoes_1"));
			Destroy (GameObject.Find ("SportSneakers_1"));
			Destroy (GameObject.Find ("SchoolShoes_1"));
			Destroy (GameObject.Find ("JapShoes_1"));
			Destroy (GameObject.Find ("IndiaSkirt_1"));
			Destroy (GameObject.Find ("IndiaSari_1"));
			Destroy (GameObject.Find ("IndiaShoes_1"));
			DragPrefabsByImya.weared = true;
		} else {
			Destroy (GameObject.Find ("RainBootsRed_1_un"));
			Destroy (GameObject.Find ("RainBootsRed_1"));
		}
	}

	/// <summary>
	/// Toggle for RainBootsBrown_1. Its removal list matches SpawnRedBoots, with RainBootsRed_1 in
	/// place of the brown boots.
	/// </summary>
	public void SpawnBrownBoots() {
		if (!GameObject.Find ("RainBootsBrown_1_un") && !GameObject.Find ("RainBootsBrown_1")) {
			GameObject RainBootsBrown_1 = Instantiate (Resources.Load ("Prefabes/RainBootsBrownPrefab")) as GameObject;
			RainBootsBrown_1.name = "RainBootsBrown_1";
			Destroy (GameObject.Find ("Boots_1"));
			Destroy (GameObject.Find ("BaseBoots_1"));
			Destroy (GameObject.Find ("Shoes_1"));
			Destroy (GameObject.Find ("RainBootsRed_1"));
			Destroy (GameObject.Find ("HolidayShoes_1"));
			Destroy (GameObject.Find ("SportSneakers_1"));
			Destroy (GameObject.Find ("SchoolShoes_1"));
			Destroy (GameObject.Find ("JapShoes_1"));
			Destroy (GameObject.Find ("IndiaSkirt_1"));
			Destroy (GameObject.Find ("IndiaSari_1"));
			Destroy (GameObject.Find ("IndiaShoes_1"));
			DragPrefabsByImya.weared = true;
		} else {
			Destroy (GameObject.Find ("RainBootsBrown_1_un"));
			Destroy (GameObject.Find ("RainBootsBrown_1"));
		}
	}

	/// <summary>
	/// Removes the other shoes, including IndiaShoes_1, but not the India skirt or sari.
	/// </summary>
	public void SpawnSportSneakers() {
		if (!GameObject.Find ("SportSneakers_1_un") && !GameObject.Find ("SportSneakers_1")) {
			GameObject SportSneakers_1 = Instantiate (Resources.Load ("Prefabes/SportSneakersPrefab")) as GameObject;
			SportSneakers_1.name = "SportSneakers_1";
			Destroy (GameObject.Find ("Boots_1"));
			Destroy (GameObject.Find ("BaseBoots_1"));
			Destroy (GameObject.Find ("Shoes_1"));
			Destroy (GameObject.Find ("RainBootsRed_1"));
			Destroy (GameObject.Find ("RainBootsBrown_1"));
			Destroy (GameObject.Find ("HolidayShoes_1"));
			Destroy (GameObject.Find ("SchoolShoes_1"));
			Destroy (GameObject.Find ("JapShoes_1"));
			Destroy (GameObject.Find ("IndiaShoes_1"));
			DragPrefabsByImya.weared = true;
		} else {
			Destroy (GameObject.Find ("SportSneakers_1_un"));
			Destroy (GameObject.Find ("SportSneakers_1"));
		}
	}

	/// <summary>
	/// Unlike the other sock toggles, it destroys Shoes_1 outright instead of rebuilding it.
	/// </summary>
	public void SpawnSchoolSocks() {
		if (!GameObject.Find ("SchoolSocks_1_un") && !GameObject.Find ("SchoolSocks_1")) {
			GameObject SchoolSocks_1 = Instantiate (Resources.Load ("Prefabes/SchoolSocksPrefab")) as GameObject;
			SchoolSocks_1.name = "SchoolSocks_1";
			Destroy (GameObject.Find ("WinterSocks_1"));
			Destroy (GameObject.Find ("Socks_1"));
			Destroy (GameObject.Find ("HolidayShoes_1"));
			Destroy (GameObject.Find ("Shoes_1"));
			Destroy (GameObject.Find ("JapSocks_1"));
			DragPrefabsByImya.weared = true;
			// HolidayShoes_1 was passed to Destroy just above. Because destruction is deferred,
			// Find still returns it during this call, so this block destroys it and re-creates it
			// like the shoes below.
			if (GameObject.Find ("HolidayShoes_1")) {
				Destroy (GameObject.Find ("HolidayShoes_1"));
				GameObject HolidayShoes_1 = Instantiate (Resources.Load ("Prefabes/HolidayShoesPrefab")) as GameObject;
				HolidayShoes_1.name = "HolidayShoes_1";
			} 
			if (GameObject.Find ("Boots_1")) {
				Destroy (GameObject.Find ("Boots_1"));
				GameObject Boots_1 = Instantiate (Resources.Load ("Prefabes/BootsPrefab")) as GameObject;
				Boots_1.name = "Boots_1";
			} 
			if (GameObject.Find ("BaseBoots_1")) {
				Destroy (GameObject.Find ("BaseBoots_1"));
				GameObject BaseBoots_1 = Instantiate (Resources.Load ("Prefabes/BaseBootsPrefab")) as GameObject;
				BaseBoots_1.name = "BaseBoots_1";
			} 
			if (GameObject.Find ("RainBootsBrown_1")) {
				Destroy (GameObject.Find ("RainBootsBrown_1"));
				GameObject RainBootsBrown_1 = Instantiate (Resources.Load ("Prefabes/RainBootsBrownPrefab")) as GameObject;
				RainBootsBrown_1.name = "RainBootsBrown_1";
			} 
			if (GameObject.Find ("RainBootsRed_1")) {
				Destroy (GameObject.Find ("RainBootsRed_1"));
				GameObject RainBootsRed_1 = Instantiate (Resources.Load ("Prefabes/RainBootsRedPrefab")) as GameObject;
				RainBootsRed_1.name = "RainBootsRed_1";
			} 
			if (GameObject.Find ("SportSneakers_1")) {
				Destroy (GameObject.Find ("SportSneakers_1"));
				GameObject SportSneakers_1 = Instantiate (Resources.Load ("Prefabes/SportSneakersPrefab")) as GameObject;
				SportSneakers_1.name = "SportSneakers_1";
			} 
			if (GameObject.Find ("SchoolShoes_1")) {
				Destroy (GameObject.Find ("SchoolShoes_1"));
				GameObject SchoolShoes_1 = Instantiate (Resources.Load ("Prefabes/SchoolShoesPrefab")) as GameObject;
				SchoolShoes_1.name = "SchoolShoes_1";
			} 
			if (GameObject.Find ("JapShoes_1")) {
				Destroy (GameObject.Find ("JapShoes_1"));
				GameObject JapShoes_1 = Instantiate (Resources.Load ("Prefabes/JapShoesPrefab")) as GameObject;
				JapShoes_1.name = "JapShoes_1";
			} 
		} else
		{
			Destroy (GameObject.Find ("SchoolSocks_1_un"));
			Destroy (GameObject.Find ("SchoolSocks_1"));
		}
	}

	/// <summary>
	/// Toggle for SchoolShoes_1. Its removal list matches SpawnSportSneakers, with SportSneakers_1
	/// in place of SchoolShoes_1.
	/// </summary>
	public void SpawnSchoolShoes() {
		if (!GameObject.Find ("SchoolShoes_1_un") && !GameObject.Find ("SchoolShoes_1")) {
			GameObject SchoolShoes_1 = Instantiate (Resources.Load ("Prefabes/SchoolShoesPrefab")) as GameObject;
			SchoolShoes_1.name = "SchoolShoes_1";
			Destroy (GameObject.Find ("Shoes_1"));
			Destroy (GameObject.Find ("Boots_1"));
			Destroy (GameObject.Find ("BaseBoots_1"));
			Destroy (GameObject.Find ("RainBootsRed_1"));
			Destroy (GameObject.Find ("RainBootsBrown_1"));
			Destroy (GameObject.Find ("HolidayShoes_1"));
			Destroy (GameObject.Find ("SportSneakers_1"));
			Destroy (GameObject.Find ("JapShoes_1"));
			Destroy (GameObject.Find ("IndiaShoes_1"));
			// None of the shoe toggles destroy socks, so socks stay worn when shoes change.
			DragPrefabsByImya.weared = true;
		} else {
			Destroy (GameObject.Find ("SchoolShoes_1_un"));
			Destroy (GameObject.Find ("SchoolShoes_1"));
		}
	}
}
