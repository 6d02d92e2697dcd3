/*
 * When the mouse is released, encodes the assigned texture as PNG and posts it as a multipart form
 * field to a fixed address. A coroutine waits for the request to finish and then logs either the
 * server's reply or the error.
 */
using UnityEngine;
using System.Collections;

public class ScreenShotUpload : MonoBehaviour {
	
	public Texture2D texture = null;
	
	
	void OnMouseUp ()
	{
		UploadPNG ("http://upload.example/DF/uploadScreenShot.php" , texture) ;	
	}



	private void UploadPNG (string url , Texture2D texture )
	{	
		// Textures in any format other than ARGB32 or RGB24 are first copied pixel by pixel into a
		// new texture of the same size, which is then encoded.
		if (texture.format != TextureFormat.ARGB32 && texture.format != TextureFormat.RGB24)
		{
			Texture2D newTexture = new Texture2D (texture.width, texture.height);
			newTexture.SetPixels (texture.GetPixels (0), 0);
			texture = newTexture;
		}
		
		byte [] pngShot = texture.EncodeToPNG ();

		if (pngShot != null)
		{
			WWWForm form = new WWWForm ();
			form.AddBinaryData ("fileUpload", pngShot , "screenShotName.png", "image/png");
			WWW www = new WWW (url, form);
			StartCoroutine (WaitForRequest (www));
		}
	}
	
	IEnumerator WaitForRequest(WWW www)
	{
		yield return www;
		// check for errors
		if (www.error != null)
		{
			Debug.Log("Ошибка: " + www.error);
		} else {
			Debug.Log(www.text);
		}  
	}	
}
