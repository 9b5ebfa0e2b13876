/*
 * Switches to mode 2 on click. It shows an interstitial, stores 2 under num for the pad scripts to
 * read, enlarges imatgedinsmbl and swaps the sprites on both objects.
 */
using UnityEngine;

public class btnright : MonoBehaviour {
	public Sprite animals;
	public Sprite music;
	public Sprite numbers;
	public Sprite note;
	public GameObject imatgembl;
	public GameObject imatgedinsmbl;
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	}
	void OnMouseDown(){
		EasyGoogleMobileAds.GetInterstitialManager ().ShowInterstitial ();
		// If the interstitial fails to load, this handler shows a StartApp ad and loads the next
		// one.
		EasyGoogleMobileAds.GetInterstitialManager().GetInterstitial().OnAdFailedToLoad = delegate (string mensaje) {
			StartApp.StartAppWrapper.showAd ();
			StartApp.StartAppWrapper.loadAd (); 
		};
		PlayerPrefs.SetInt ("num", 2);
		// btncenter sets this scale back to 0.45.
		imatgedinsmbl.GetComponent<Transform>().localScale = new Vector3 (1.1f, 1.1f,1.1f);
		imatgembl.GetComponent<SpriteRenderer> ().sprite = music;
		imatgedinsmbl.GetComponent<SpriteRenderer> ().sprite = note;
	}
}
