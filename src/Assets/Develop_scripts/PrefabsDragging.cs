/*
 * Lets the player drag a clothing sprite with the mouse and, on release, either dress the figure
 * or send the item back to a spot on the left. OnMouseDrag stores the cursor's world point in
 * point, and Update moves the object each frame: to that point while dragged, or, after release,
 * to the shared dressing point or to its own random spot, depending on where point was left.
 * OnMouseUp, for a drop in the dressing band, swaps the dragged copy whose name ends in _un for a
 * freshly loaded worn prefab and destroys worn items that cannot be combined with it. The static
 * xNol and yNol are shared by every instance: each Update rewrites them before reading them, while
 * Start copies whatever values were last left into wearedspawn.
 */
using UnityEngine;

public class PrefabsDragging : MonoBehaviour {
		
	public bool weared ;//надето при отпускании
	public Vector2 point;// текущая позиция мышки
	public Vector2 current;// позиция которую надо установить (при дроп = false
	public static Vector2 wearedspawn ;//точка надетия одежды xNol ~ yNol
	/// <summary>
	/// Chosen once in Start, with x between -7 and -2.5 and y between -2 and 2 world units, so it
	/// lies left of the dressing band.
	/// </summary>
	public Vector2 unwearedspawn ;//точка спавна 
	/// <summary>
	/// True from the first OnMouseDrag call until OnMouseUp, and while it is set Update follows the
	/// cursor.
	/// </summary>
	public bool dragged;
	public bool menuActive ;
	
	
	public AudioClip Take ;
	public AudioClip Zip ;
	
	/// <summary>
	/// Shared by all instances; Update resets them to 0 and -0.6 each frame and then applies
	/// per-name corrections.
	/// </summary>
	public static float xNol ;
	public static float yNol ;
	
	
	
	public string imya ;
	
	void Start () {
		
		imya = name;
		
		// Reads the statics at the moment this object starts. Before any Update has run they hold
		// the float default 0; after that they hold the values the last Update left, e.g. 0 and
		// -0.6.
		wearedspawn =  new Vector2 (xNol , yNol );
		unwearedspawn = new Vector2 (Random.Range (-7.0F, -2.5F), Random.Range (-2.0F, 2.0F));
		menuActive =false ;
	}
	
	
	void OnMouseDrag () {
		
		dragged = true;
		
		// ScreenToWorldPoint returns a Vector3, and assigning it to a Vector2 drops z, so point
		// holds the cursor's world x and y.
		point = Camera.main.ScreenToWorldPoint(Input.mousePosition);
		// The system cursor is hidden only while dragging; OnMouseUp shows it again.
		Screen.showCursor = false ;
		gameObject.transform.position = point ;
		

		
	}
	
	
	void OnMouseUp (){
		
		dragged = false ;
		Screen.showCursor = true ;
		
		
		// Drop band: world x from -1 inclusive to 2 exclusive. Update uses the same test, so a
		// release at x = 0.5 plays Zip here and also snaps the item to the dressing point.
		if (point.x >= -1.0F && point.x < 2.0F )
			
		{
			
			audio.PlayOneShot (Zip);
			

			
			// Each branch has the same pattern. It matches the name ending in _un, destroys that
			// object by name, loads the worn prefab from Resources at wearedspawn, and renames it
			// without the suffix so that other branches' Find calls can locate it. It then
			// destroys any worn items that share its slot.
			if (name == "WinterHat_1_un") 
			{
				
				
				// GameObject.Find returns the first active object with that name, which can be
				// this object. Destroy takes effect only after the current frame, so the rest of
				// this method still runs.
				Destroy (GameObject.Find("WinterHat_1_un"));
				GameObject wnht = Instantiate (Resources.Load("Prefabes/WinterHatPrefab") ,wearedspawn , Quaternion.identity ) as GameObject ;
				wnht.name = "WinterHat_1";
				
				// Hat and cap exclude each other; each branch removes the other worn item.
				Destroy (GameObject.Find("Cap_1"));
			}
			
			
			if (name == "Cap_1_un") 
			{
				
				
				Destroy (GameObject.Find("Cap_1_un"));
				GameObject cp = Instantiate (Resources.Load("Prefabes/CapPrefab") , wearedspawn , Quaternion.identity ) as GameObject ;
				cp.name = "Cap_1";
				
				Destroy (GameObject.Find("WinterHat_1"));
			}
			
			
			// Sunglasses, diadem, beach bag, belt and umbrella remove nothing else, so they can be
			// combined with any other item.
			if (name == "Sunglasses_1_un") 
			{
				
				
				Destroy (GameObject.Find("Sunglasses_1_un"));
				GameObject sng = Instantiate (Resources.Load("Prefabes/SunglassesPrefab") , wearedspawn , Quaternion.identity ) as GameObject ;
				sng.name = "Sunglasses_1";
				
			}
			

			
			if (name == "BaseDiadem_1_un") 
			{
				
				
				Destroy (GameObject.Find("BaseDiadem_1_un"));
				GameObject bs = Instantiate (Resources.Load("Prefabes/BaseDiademPrefab") , wearedspawn , Quaternion.identity ) as GameObject ;
				bs.name = "BaseDiadem_1";
				
				
			}
			
			
			// Bodik, Sweater, BaseDress and SweaterAutumn share one slot; each of these four
			// branches removes the other three.
			if (name == "Bodik_1_un") 
			{
				
				
				Destroy (GameObject.Find("Bodik_1_un"));
				GameObject sw = Instantiate (Resources.Load("Prefabes/BodikPrefab") , wearedspawn , Quaternion.identity ) as GameObject ;
				sw.name = "Bodik_1";
				Destroy (GameObject.Find("Sweater_1"));
				Destroy (GameObject.Find("BaseDress_1"));
				Destroy (GameObject.Find("SweaterAutumn_1"));
				
			}
			
			
			if (name == "Sweater_1_un") 
			{
				
				
				Destroy (GameObject.Find("Sweater_1_un"));
				GameObject sw = Instantiate (Resources.Load("Prefabes/SweaterPrefab") ,wearedspawn , Quaternion.identity ) as GameObject ;
				sw.name = "Sweater_1";
				Destroy (GameObject.Find("Bodik_1"));
				Destroy (GameObject.Find("BaseDress_1"));
				Destroy (GameObject.Find("SweaterAutumn_1"));
			}	
			
			// Jacket and the two raincoats share a slot.
			if (name == "Jacket_1_un") 
			{
				
				Destroy (GameObject.Find("Jacket_1_un"));
				GameObject jkt = Instantiate (Resources.Load("Prefabes/JacketPrefab") , wearedspawn , Quaternion.identity ) as GameObject ;
				jkt.name = "Jacket_1";
				Destroy (GameObject.Find("RaincoatBrown_1"));
				Destroy (GameObject.Find("RaincoatRed_1"));
			}
			

			
			if (name == "BaseDress_1_un") 
			{
				
				
				Destroy (GameObject.Find("BaseDress_1_un"));
				GameObject bd1 = Instantiate (Resources.Load("Prefabes/BaseDressPrefab") , wearedspawn , Quaternion.identity ) as GameObject ;
				bd1.name = "BaseDress_1";
				Destroy (GameObject.Find("Bodik_1"));
				Destroy (GameObject.Find("Sweater_1"));
				Destroy (GameObject.Find("SweaterAutumn_1"));
			}
		
			
			if (name == "SweaterAutumn_1_un") 
			{
				
				
				Destroy (GameObject.Find("SweaterAutumn_1_un"));
				GameObject sa = Instantiate (Resources.Load("Prefabes/SweaterAutumnPrefab") , wearedspawn , Quaternion.identity ) as GameObject ;
				sa.name = "SweaterAutumn_1";
				Destroy (GameObject.Find("Bodik_1"));
				Destroy (GameObject.Find("Sweater_1"));
				Destroy (GameObject.Find("BaseDress_1"));
			}	
			
			if (name == "RaincoatBrown_1_un") 
			{
				
				Destroy (GameObject.Find("RaincoatBrown_1_un"));
				GameObject RB = Instantiate (Resources.Load("Prefabes/RaincoatBrownPrefab") , wearedspawn , Quaternion.identity ) as GameObject ;
				RB.name = "RaincoatBrown_1";
				Destroy (GameObject.Find("Jacket_1"));
				Destroy (GameObject.Find("RaincoatRed_1"));
			}	
			
			
			if (name == "RaincoatRed_1_un") 
			{
				
				Destroy (GameObject.Find("RaincoatRed_1_un"));
				GameObject RR = Instantiate (Resources.Load("Prefabes/RaincoatRedPrefab") , wearedspawn , Quaternion.identity ) as GameObject ;
				RR.name = "RaincoatRed_1";
				Destroy (GameObject.Find("Jacket_1"));
				Destroy (GameObject.Find("RaincoatBrown_1"));
			}	
			

			
			// Pareo, Pants and Jeans share a slot.
			if (name == "Pareo_1_un") 
			{
				Destroy (GameObject.Find("Pareo_1_un"));
				GameObject pr = Instantiate (Resources.Load("Prefabes/PareoPrefab") , wearedspawn , Quaternion.identity ) as GameObject ;
				pr.name = "Pareo_1";
				Destroy (GameObject.Find("Pants_1"));
				Destroy (GameObject.Find("Jeans_1"));
			}
			
			if (name == "Pants_1_un") 
			{
				Destroy (GameObject.Find("Pants_1_un"));
				GameObject ps = Instantiate (Resources.Load("Prefabes/PantsPrefab") , wearedspawn , Quaternion.identity ) as GameObject ;
				ps.name = "Pants_1";
				Destroy (GameObject.Find("Pareo_1"));
				Destroy (GameObject.Find("Jeans_1"));
			}
			
			
			if (name == "Jeans_1_un") 
			{
				Destroy (GameObject.Find("Jeans_1_un"));
				GameObject js = Instantiate (Resources.Load("Prefabes/JeansPrefab") , wearedspawn , Quaternion.identity ) as GameObject ;
				js.name = "Jeans_1";
				Destroy (GameObject.Find("Pants_1"));
				Destroy (GameObject.Find("Pareo_1"));
			}

			
			// Shoes, Boots, BaseBoots and both rain boots share a slot; each branch removes the
			// other four.
			if (name == "Shoes_1_un") 
			{
				
				
				Destroy (GameObject.Find("Shoes_1_un"));
				GameObject sh = Instantiate (Resources.Load("Prefabes/ShoesPrefab") , wearedspawn , Quaternion.identity ) as GameObject ;
				sh.name = "Shoes_1";
				Destroy (GameObject.Find("BaseBoots_1"));
				Destroy (GameObject.Find("RainBootsBrown_1"));
				Destroy (GameObject.Find("RainBootsRed_1"));
				Destroy (GameObject.Find("Boots_1"));
			}
			
			if (name == "Boots_1_un") 
			{
				
				
				Destroy (GameObject.Find("Boots_1_un"));
				GameObject bs = Instantiate (Resources.Load("Prefabes/BootsPrefab") , wearedspawn , Quaternion.identity ) as GameObject ;
				bs.name = "Boots_1";
				Destroy (GameObject.Find("BaseBoots_1"));
				Destroy (GameObject.Find("RainBootsBrown_1"));
				Destroy (GameObject.Find("RainBootsRed_1"));
				Destroy (GameObject.Find("Shoes_1"));
			}
			
			if (name == "BaseBoots_1_un") 
			{
				
				
				Destroy (GameObject.Find("BaseBoots_1_un"));
				GameObject bb1 = Instantiate (Resources.Load("Prefabes/BaseBootsPrefab") , wearedspawn , Quaternion.identity ) as GameObject ;
				bb1.name = "BaseBoots_1";
				Destroy (GameObject.Find("Boots_1"));
				Destroy (GameObject.Find("RainBootsBrown_1"));
				Destroy (GameObject.Find("RainBootsRed_1"));
				Destroy (GameObject.Find("Shoes_1"));
			}
			
			if (name == "RainBootsBrown_1_un") 
			{
				
				
				Destroy (GameObject.Find("RainBootsBrown_1_un"));
				GameObject rbb = Instantiate (Resources.Load("Prefabes/RainBootsBrownPrefab") , wearedspawn , Quaternion.identity ) as GameObject ;
				rbb.name = "RainBootsBrown_1";
				Destroy (GameObject.Find("BaseBoots_1"));
				Destroy (GameObject.Find("Boots_1"));
				Destroy (GameObject.Find("RainBootsRed_1"));
				Destroy (GameObject.Find("Shoes_1"));
			}
			
			if (name == "RainBootsRed_1_un") 
			{
				
				
				Destroy (GameObject.Find("RainBootsRed_1_un"));
				GameObject rbr = Instantiate (Resources.Load("Prefabes/RainBootsRedPrefab") , wearedspawn , Quaternion.identity ) as GameObject ;
				rbr.name = "RainBootsRed_1";
				Destroy (GameObject.Find("BaseBoots_1"));
				Destroy (GameObject.Find("RainBootsBrown_1"));
				Destroy (GameObject.Find("Boots_1"));
				Destroy (GameObject.Find("Shoes_1"));
			}
			
			if (name == "BeachBag_1_un") 
			{
				
				Destroy (GameObject.Find("BeachBag_1_un"));
				GameObject BB = Instantiate (Resources.Load("Prefabes/BeachBagPrefab") , wearedspawn , Quaternion.identity ) as GameObject ;
				BB.name = "BeachBag_1";				
				
			}
			

			// The two kinds of mittens replace each other.
			if (name == "Mittens_1_un") 
			{
				
				
				Destroy (GameObject.Find("Mittens_1_un"));
				GameObject mts = Instantiate (Resources.Load("Prefabes/MittensPrefab") , wearedspawn , Quaternion.identity ) as GameObject ;
				mts.name = "Mittens_1";
				Destroy (GameObject.Find("BaseMittens_1"));
			}
			
			
			if (name == "BaseMittens_1_un") 
			{
				
				
				Destroy (GameObject.Find("BaseMittens_1_un"));
				GameObject bmt = Instantiate (Resources.Load("Prefabes/BaseMittensPrefab") , wearedspawn , Quaternion.identity ) as GameObject ;
				bmt.name = "BaseMittens_1";
				Destroy (GameObject.Find("Mittens_1"));
				
				
			}
			
	
			if (name == "Belt_1_un") 
			{
				
				Destroy (GameObject.Find("Belt_1_un"));
				GameObject bt = Instantiate (Resources.Load("Prefabes/BeltPrefab") , wearedspawn , Quaternion.identity ) as GameObject ;
				bt.name = "Belt_1";	
				
			}
			
			if (name == "Umbrella_1_un") 
			{
				
				Destroy (GameObject.Find("Umbrella_1_un"));
				GameObject umbr = Instantiate (Resources.Load("Prefabes/UmbrellaPrefab") , wearedspawn , Quaternion.identity ) as GameObject ;
				umbr.name = "Umbrella_1";	
				
			}
			
		}
		
		else audio.PlayOneShot (Take);
		
		// A release right of the band (x >= 2) or far left (x < -9.5) destroys the dragged object
		// itself. Between -9.5 and -1 it stays, and Update returns it to unwearedspawn. Example: x
		// = 3 plays Take and then removes the item.
		if (point.x >= 2.0F || point.x < -9.5f)
		{
			Destroy (gameObject);
		}
	}
	
	
	void Update () {
		
		// Applies last frame's target before computing the new one, so the position trails current
		// by one frame and overrides the direct move made in OnMouseDrag.
		gameObject.transform.position = current;
		
		// Reset every frame so that a correction for one name is not carried over into another
		// item's position.
		xNol = 0f ;
		yNol = -0.6f ;
		 
		 
		//Correctiv 
		if (name == "WinterHat_1" 
			
			|| name == "Boots_1" 
			|| name == "Jacket_1" 
			|| name == "Pants_1" 
			|| name == "Sweater_1"
			
			
			)
		{
			// Per-name offsets: Mittens_1 ends at (0.02, -0.63), Sweater_1 at (0, -0.65), and any
			// name not listed at (0, -0.6).
			yNol = -0.65f;
		}
		
		if (name == "BaseDress_1" )
		{
			yNol = -0.64f;
		}

		if (name == "Mittens_1" )
		{
			yNol = -0.63f;
			xNol = 0.02f ;
		}



		
		
		
		// After release the last dragged point decides. Inside the drop band the item sits on the
		// dressing point and weared is true; otherwise it goes back to its own spot and weared is
		// false.
		if (!dragged) {
			if (point.x >= -1.0F && point.x < 2.0F )
				 
			{
				current.x = xNol ;
				current.y = yNol ;
				weared = true ;
			}
		
			else 
			{
				current = unwearedspawn ;
				weared = false ;
			}
		}
		
		else current = point ;
	}
}
