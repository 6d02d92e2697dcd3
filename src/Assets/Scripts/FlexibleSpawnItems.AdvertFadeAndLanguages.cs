/*
 * Cross-fades two advert alpha values and slides four X positions with coroutines. FadeYourAdvert
 * hands the alpha from YourAdvAlpha to OurAdvAlpha and then starts FadeOurAdvert by name.
 * ShowLangs and HideLangs move RusX, EngX, UkrX and EspX one after another, toward or away from
 * fixed targets.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public partial class FlexibleSpawnItems : MonoBehaviour {

	IEnumerator FadeYourAdvert(){
		yield return new WaitForSeconds(10.0f);
		// Each 0.1 s step moves 0.01 of alpha from one value to the other, so a fade starting at 1
		// takes about 100 steps.
		while (YourAdvAlpha > 0f) {
			YourAdvAlpha -= 0.01f;
			OurAdvAlpha += 0.01f;
			yield return new WaitForSeconds(0.1f);
				}

		if (YourAdvAlpha<=0f){
			YourAdvAlpha = 0f;
			OurAdvAlpha = 1f;
			isYourAdvVisible = false;
		}
		StartCoroutine("FadeOurAdvert");
	}

	IEnumerator ShowLangs(){
		
		while (RusX < 170f) {
			RusX+=10f;
			yield return new WaitForSeconds(0.001f);
		}
		while(EngX<270f) {
			EngX+=20f;
			yield return new WaitForSeconds(0.001f);
		}
		while(UkrX<370f) {
			UkrX+=30f;
			yield return new WaitForSeconds(0.001f);
		}
		while(EspX<470f) {
			EspX+=40f;
			yield return new WaitForSeconds(0.001f);
		}

		// Steps of 20, 30 and 40 can overshoot: EngX rising by 20 from -200 passes 270 at 280, so
		// it is pulled back to 270.
		if (RusX>170f)
			RusX = 170f;
		if (EngX > 270f)
			EngX = 270;
		if (UkrX > 370f)
			UkrX = 370f;
		if (EspX > 470f)
			EspX = 470f;
	}

	IEnumerator HideLangs(){
		
		while(EngX>70f) {
			EngX-=20f;
			yield return new WaitForSeconds(0.001f);
		}
		while(RusX>70f) {
			RusX-=10f;
			yield return new WaitForSeconds(0.001f);
		}
		while(UkrX>70f) {
			UkrX-=30f;
			yield return new WaitForSeconds(0.001f);
		}
		while(EspX>70) {
			EspX-=40f;
			yield return new WaitForSeconds(0.001f);
		}
		
		// After each value falls to 70 or below, it is parked at -200, the value ShowLangs later
		// starts from.
		if (RusX<=70f)
			RusX = -200f;
		if (EngX <= 70f)
			EngX = -200f;
		if (UkrX <= 70f)
			UkrX = -200f;
		if (EspX <= 70f)
			EspX = -200f;
	}
}
