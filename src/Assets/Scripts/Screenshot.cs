/*
 * Sets MySkin as the active IMGUI skin on every OnGUI call.
 */
using UnityEngine;

public class Screenshot : MonoBehaviour {
	
	public AudioClip ClickButton ;
	
	
	public GUISkin MySkin ;
	
	
	
	void OnGUI () {
		GUI.skin = MySkin;
		
		
		
		
		
		
		
	}
}
