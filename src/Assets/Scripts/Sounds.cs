/*
 * Keeps one music player alive across scene loads. The first instance registers itself and
 * persists, any later copy destroys itself, and each frame the volume follows the static
 * soundlevel.
 */
using UnityEngine;

public class Sounds : MonoBehaviour {
	
	public static float soundlevel = 1f;
	
	public static AudioClip Click ;
	
	
	public static Sounds instance = null;
	
	void Start () {
		// A later copy, e.g. one created when its scene is loaded again, returns before Play, so
		// only the first player ever sounds.
		if (instance != null)
		{
			Destroy (gameObject);
			Debug.Log ("One Music Destroyed");
			return ;
		}
		instance = this ;
		DontDestroyOnLoad (gameObject);
		audio.Play ();
	}
	
	public void Pause ()
	{
		audio.Pause ();
	}
	
	public void Play ()
	{
		audio.Play ();
	}
	
	public void Update ()
	{
		audio.volume = soundlevel ;
	}
}
