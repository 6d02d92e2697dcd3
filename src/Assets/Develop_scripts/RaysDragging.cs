/*
 * Each frame casts a zero-length 2D ray at the cursor's world point. While the left button is
 * held, it moves whatever collider the ray hits to MyVars.cursorPosition.
 */
using UnityEngine;

public class RaysDragging : MonoBehaviour {
	
	public Vector2 pos ;
	public bool push ;
	
	public RaycastHit2D ray ;
	
	void Update () {
		
		pos = new Vector2 (camera.ScreenToWorldPoint(Input.mousePosition).x , camera.ScreenToWorldPoint(Input.mousePosition).y );
		ray = Physics2D.Raycast(pos, new Vector2(0, 0 )  );
		
		if (Input.GetMouseButtonDown (0)) 
		{
			push = true ;
		}
		
		if (Input.GetMouseButtonUp (0)) 
		{
			push = false ;
		}
		
		if (push && ray.collider != null) 
		{
			ray.collider.gameObject.transform.position = MyVars.cursorPosition ;
		}
	}
}
