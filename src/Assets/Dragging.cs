/*
 * Lets the player drag a clothing item with the mouse and then settles it according to where it
 * was released. OnMouseDrag writes the cursor's world position into point, offset by item name.
 * Update turns point into current and moves the object there every frame. OnMouseUp ends the drag,
 * picks a sound and detects double clicks, which snap the item onto the worn slot. Spawn places it
 * at random in the free area.
 */
using UnityEngine;
using System.Collections;

public class Dragging : MonoBehaviour
{
	public Vector2 point;
	public Vector2 current;
	public bool dragged = false;
	public bool menuActive = false;
	public AudioClip Take;
	public AudioClip Zip;
	private bool disableClicks = false;
	/// <summary>
	/// Time of the last single release; -1 means none is pending, so the next release cannot count
	/// as a double click.
	/// </summary>
	private float doubleClickStart = -1;

	void Start () {
		// point starts at (25, -0.6), which lies outside both the worn band and the free area, so
		// Update sends the item to its fixed fallback spot.
		point = current;
		point.x = 25;
		point.y = -0.6f;
		menuActive = false;
	}

	void OnMouseDrag () {
		dragged = true;
	
		// Convert point from screen space to world space
		point = Camera.main.ScreenToWorldPoint(Input.mousePosition);	
		if (name=="Cap" ||name=="Cap2"||name=="Cap3")
		{
			gameObject.transform.position = point;
		//Optional offset
			point.y = point.y-3;
		}

		if (name=="Bodik" ||name=="Bodik2"||name=="Bodik3")
		{
			gameObject.transform.position = point;
			//Optional offset
			point.y = point.y-1;
		}
		
		if (name=="BeachBag" ||name=="BeachBag2"||name=="BeachBag3") {
			gameObject.transform.position=point;
			//Optional offset
			point.x = point.x+1;
			point.y = point.y+1;
		}
		
		if (name=="Shoes" ||name=="Shoes2"||name=="Shoes3") {
			gameObject.transform.position=point;
			point.y = point.y+3.5f;
		}
		
		if (name=="Sunglasses" ||name=="Sunglasses2"||name=="Sunglasses3") {
			gameObject.transform.position=point;
		//Optional offset
			point.y = point.y-2.5f;
		}
		
		if (name=="WinterHat" ||name=="WinterHatPrefab") 
		{
			gameObject.transform.position=point;
			point.y = point.y-3.4f;
		}

		if (name=="Boots") {
			gameObject.transform.position=point;
			point.y = point.y+3.4f;
		}

		else
		{
			gameObject.transform.position=point;
		}
		Screen.showCursor = false;
	}

	void OnMouseUp() {
		dragged = false;
		Screen.showCursor = true;
		if (disableClicks) { return; }
		// Two releases under 0.4 s apart, e.g. at 10.0 and 10.3, count as a double click; the lock
		// then ignores releases for 0.4 s so a third click cannot start another pair.
		if (doubleClickStart > 0 && Time.time - doubleClickStart < 0.4) {
			OnDoubleClick();
			doubleClickStart = -1;
			StartCoroutine(lockClicks());
		} else {
			doubleClickStart = Time.time;
		}

		if (point.x>=-1 && point.x <2) {
			audio.PlayOneShot(Zip);}
		else {audio.PlayOneShot(Take);}
	}

	void Update() {
		gameObject.transform.position = current;
		var myNol = 0f;
		var y = -0.6f;
		var x = 25f;
		var curY = -0.6f;
		if (name=="WinterHat" ||name=="Boots" ||name=="Jacket" ||name=="Pants" ||name=="Sweater")
		{
			curY = -0.65f;
		}
		if (name=="MittensPrefab")
		{
			curY = -0.63f;
			myNol = 0.03f;
		}


		if(!dragged) {
			// Release x in [-1, 2) snaps to the worn slot, e.g. x = 0.5 gives (0, -0.6), or (0.03,
			// -0.63) for MittensPrefab; x in [-9.5, -1) keeps the drop point.
			if (point.x>=-1 && point.x <2) {
				current.x=myNol;
				current.y=curY;
			}
			else
				if (point.x<-1 && point.x >= -9.5)
				{
					current=point;
				}
				else
				{
					current.x=x;
					current.y=y;
				}
		}
		else
		{
			current=point;
		}
	}


	void OnDoubleClick() {
		Debug.Log("Double Click");
		point.x = 0;
		point.y = -0.6f;

	}

	IEnumerator lockClicks() {
		disableClicks = true;
		yield return new WaitForSeconds(0.4f);
		disableClicks = false;
	}

	void Spawn() {
		point.x = Random.Range(-7f, -2.5f);
		point.y = Random.Range(-2f, 2f);
	}
}
