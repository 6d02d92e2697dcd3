/*
 * Draws five horizontally scrolling rows of 70 by 70 image buttons near the right of the screen:
 * headwear, tops, bottoms, footwear and accessories. Each click looks up a scene object by name,
 * stores it in the matching public field and sends it the Spawn message. For objects carrying
 * Dragging, Spawn moves point to a random spot in the free area. Each row keeps its scroll offset
 * in its own field, so the offset survives between GUI passes.
 */
using UnityEngine;

public class Example : MonoBehaviour {

	public Texture2D capy1;
	public Texture2D capy2;
	public Texture2D capy3;
	
	public GameObject Cap_1;
	public GameObject Cap_2;
	public GameObject Cap_3;
	
	public Texture2D winterhat1;
	public GameObject WinterHat_1;

	
	public Texture2D dress1;
	public Texture2D dress2;
	public Texture2D dress3;
	public Texture2D sweater1;
	public Texture2D jacket1;
	
	public GameObject Dress_1;
	public GameObject Dress_2;
	public GameObject Dress_3;
	public GameObject Sweater_1;
	public GameObject Jacket_1;

	public Texture2D par1;
	public Texture2D par2;
	public Texture2D par3;
	public Texture2D pants1;
	
	public GameObject Par_1;
	public GameObject Par_2;
	public GameObject Par_3;
	public GameObject Pants_1;

	public Texture2D shoe1;
	public Texture2D shoe2;
	public Texture2D shoe3;
	public Texture2D boots1;
	
	public GameObject Shoe_1;
	public GameObject Shoe_2;
	public GameObject Shoe_3;
	public GameObject Boots_1;
	
	public Texture2D bag1;
	public Texture2D bag2;
	public Texture2D bag3;
	public Texture2D sun1;
	public Texture2D sun2;
	public Texture2D sun3;
	public Texture2D mittens1;
	
	public GameObject Bag_1;
	public GameObject Bag_2;
	public GameObject Bag_3;
	public GameObject Sun_1;
	public GameObject Sun_2;
	public GameObject Sun_3;
	public GameObject Mittens_1;

	/// <summary>
	/// Scroll offsets are fed back into BeginScrollView on every pass; a local variable would reset
	/// each row to its start on every repaint.
	/// </summary>
	public Vector2 scrollViewVectorCap = Vector2.zero;
	public Vector2 scrollViewVectorTop = Vector2.zero;
	public Vector2 scrollViewVectorBottom = Vector2.zero;
	public Vector2 scrollViewVectorShoe = Vector2.zero;
	public Vector2 scrollViewVectorOther = Vector2.zero;

	void OnGUI()
	{
#region Construct Cap
		// Each view is 200 pixels wide, narrower than its content, so the row scrolls
		// horizontally. Rows sit 105 pixels apart, from y = 25 to 445, and all start 450 pixels
		// left of the right edge.
		scrollViewVectorCap = GUI.BeginScrollView(new Rect(Screen.width - 450, 25, 200, 100), scrollViewVectorCap, new Rect(0, 0, 300, 70));
		// Buttons step 71 pixels apart (70 wide plus a 1 pixel gap), so the fourth starts at 213
		// and ends at 283, inside the 300 wide content.
		if (GUI.Button (new Rect (0, 0, 70, 70), capy1))
        {
			// GameObject.Find only returns active objects; if none is named Cap it returns null,
			// and SendMessage then throws, ending the rest of this pass.
			Cap_1 = GameObject.Find("Cap");
			// SendMessage calls Spawn on every component of the object that defines it and, with
			// default options, logs an error if none does.
			Cap_1.SendMessage("Spawn");
        }
		if (GUI.Button (new Rect (71, 0, 70, 70),capy2))
        {
			// The second image spawns Cap3 and the third spawns Cap2; every numbered set below
			// uses the same crossed order.
			Cap_2 = GameObject.Find("Cap3");
			Cap_2.SendMessage("Spawn");
        }
		if (GUI.Button (new Rect (142, 0, 70, 70),capy3))
        {
			Cap_3 = GameObject.Find("Cap2");
			Cap_3.SendMessage("Spawn");
        }
	
		if (GUI.Button (new Rect (213, 0, 70, 70), winterhat1))
        {
			WinterHat_1 = GameObject.Find("WinterHat");
			WinterHat_1.SendMessage("Spawn");
        }

		
		GUI.EndScrollView();
	#endregion
	#region Construct Top
		
		// The content is 355 wide to fit five buttons, the last ending at 354.
		scrollViewVectorTop  = GUI.BeginScrollView (new Rect (Screen.width - 450, 130, 200, 100), scrollViewVectorTop, new Rect (0, 0, 355, 70));
		if (GUI.Button (new Rect (0, 0, 70, 70), dress1))
        {
			Dress_1 = GameObject.Find("Bodik");
			Dress_1.SendMessage("Spawn");
        }
		if (GUI.Button (new Rect (71, 0, 70, 70), dress2))
        {
			Dress_2 = GameObject.Find("Bodik3");
			Dress_2.SendMessage("Spawn");
        }
		if (GUI.Button (new Rect (142, 0, 70, 70), dress3))
        {
			Dress_3 = GameObject.Find("Bodik2");
			Dress_3.SendMessage("Spawn");
        }
	
		if (GUI.Button (new Rect (213, 0, 70, 70), sweater1))
        {
			Sweater_1 = GameObject.Find("Sweater");
			Sweater_1.SendMessage("Spawn");
        }

		if (GUI.Button (new Rect (284, 0, 70, 70), jacket1))
        {
			Jacket_1 = GameObject.Find("Jacket");
			Jacket_1.SendMessage("Spawn");
        }
		
		GUI.EndScrollView();
	#endregion
	#region Construct Bottom
		scrollViewVectorBottom  = GUI.BeginScrollView (new Rect (Screen.width - 450, 235, 200, 100), scrollViewVectorBottom, new Rect (0, 0, 300, 70));
		if (GUI.Button (new Rect (0, 0, 70, 70), par1))
        {
			Par_1 = GameObject.Find("Pareo");
			Par_1.SendMessage("Spawn");
        }
		if (GUI.Button (new Rect (71, 0, 70, 70), par2))
        {
			Par_2 = GameObject.Find("Pareo3");
			Par_2.SendMessage("Spawn");
        }
		if (GUI.Button (new Rect (142, 0, 70, 70), par3))
        {
			Par_3 = GameObject.Find("Pareo2");
			Par_3.SendMessage("Spawn");
        }
		if (GUI.Button (new Rect (213, 0, 70, 70), pants1))
        {
			Pants_1 = GameObject.Find("Pants");
			Pants_1.SendMessage("Spawn");
        }


		GUI.EndScrollView();
	#endregion
	#region Construct Shoe
		scrollViewVectorShoe  = GUI.BeginScrollView (new Rect (Screen.width - 450, 340, 200, 100), scrollViewVectorShoe, new Rect (0, 0, 300, 70));
		
		if (GUI.Button (new Rect (0, 0, 70, 70), shoe1))
        {
			Shoe_1 = GameObject.Find("Shoes");
			Shoe_1.SendMessage("Spawn");
        }
		if (GUI.Button (new Rect (71, 0, 70, 70), shoe2))
        {
			Shoe_2 = GameObject.Find("Shoes3");
			Shoe_2.SendMessage("Spawn");
        }
		if (GUI.Button (new Rect (142, 0, 70, 70), shoe3))
        {
			Shoe_3 = GameObject.Find("Shoes2");
			Shoe_3.SendMessage("Spawn");
        }
		if(GUI.Button(new Rect(213, 0, 70, 70),boots1))
	  	{
			Boots_1 = GameObject.Find("Boots");
			Boots_1.SendMessage("Spawn");
	  	}

		GUI.EndScrollView();
	#endregion

	#region Construct Other
		// The content is 500 wide for seven buttons, the last spanning 426 to 496.
		scrollViewVectorOther  = GUI.BeginScrollView (new Rect (Screen.width - 450, 445, 200, 100), scrollViewVectorOther, new Rect (0, 0, 500, 70));
		if (GUI.Button (new Rect (0, 0, 70, 70), sun1))
        {
			Sun_1 = GameObject.Find("Sunglasses");
			Sun_1.SendMessage("Spawn");
        }
		if (GUI.Button (new Rect (71, 0, 70, 70), sun2))
        {
			Sun_2 = GameObject.Find("Sunglasses3");
			Sun_2.SendMessage("Spawn");
        }
		if (GUI.Button (new Rect (142, 0, 70, 70), sun3))
        {
			Sun_3 = GameObject.Find("Sunglasses2");
			Sun_3.SendMessage("Spawn");
        }
		if (GUI.Button (new Rect (213, 0, 70, 70), bag1))
        {
			Bag_1 = GameObject.Find("BeachBag");
			Bag_1.SendMessage("Spawn");
        }
		if (GUI.Button (new Rect (284, 0, 70, 70), bag2))
        {
			Bag_2 = GameObject.Find("BeachBag3");
			Bag_2.SendMessage("Spawn");
        }
		if (GUI.Button (new Rect (355, 0, 70, 70), bag3))
        {
			Bag_3 = GameObject.Find("BeachBag2");
			Bag_3.SendMessage("Spawn");
        }
		if (GUI.Button (new Rect (426, 0, 70, 70), mittens1))
        {
			Mittens_1 = GameObject.Find("Mittens");
			Mittens_1.SendMessage("Spawn");
        }

		// Every BeginScrollView needs this matching EndScrollView before the next row begins, or
		// the GUI clip stack is left unbalanced.
		GUI.EndScrollView();
	#endregion

	}

}
