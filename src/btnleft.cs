using UnityEngine;

public class btnleft : MonoBehaviour {
	public Sprite animals;
	public Sprite music;
	public Sprite numbers;
	public Sprite numb;

	public GameObject imatgembl;

	public GameObject imatgedinsmbl;

	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	}
	//aquest comando, en principi te la mateixa funció que el codi del botó del centre, l'únic diferent  és que d'entrada demana un anunci, que la llibreria a google em demana.
	void OnMouseDown(){
		// Shows the Google interstitial. If that fails to load, the handler below shows a StartApp
		// ad instead and loads another.
		EasyGoogleMobileAds.GetInterstitialManager ().ShowInterstitial ();
		// Plain assignment replaces any earlier handler, so repeated taps never stack fallbacks.
		EasyGoogleMobileAds.GetInterstitialManager().GetInterstitial().OnAdFailedToLoad = delegate (string mensaje) {
			StartApp.StartAppWrapper.showAd ();
			StartApp.StartAppWrapper.loadAd (); 
		};
		//es canvien els sprites i el codi del playerprefs, tal com es feia en el botó del centre.
		PlayerPrefs.SetInt ("num", 0);
		// 1.3 enlarges the character for numbers; the centre button puts it back to 0.45.
		imatgedinsmbl.GetComponent<Transform>().localScale = new Vector3 (1.3f, 1.3f,1.3f);
		imatgembl.GetComponent<SpriteRenderer> ().sprite = numbers;
		imatgedinsmbl.GetComponent<SpriteRenderer> ().sprite = numb;
	}
}
