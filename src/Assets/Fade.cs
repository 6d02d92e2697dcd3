/*
 * Draws fadeTexture on every GUI pass in a fixed 1280 by 1720 rect raised 100 pixels, scaled to
 * fit with alpha blending.
 */
using UnityEngine;

public class Fade : MonoBehaviour
{
public static GameObject fader;

		public Color color = Color.white;

        public Texture fadeTexture;

        public static float transparency;
        public static float curtrans;

	void Start(){
}

        void OnGUI()
        {
			        
            GUI.DrawTexture(new Rect(0, -100, 1280,1720), fadeTexture, ScaleMode.ScaleToFit, true, 10.0F);
        }
    }
