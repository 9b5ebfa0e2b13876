using UnityEngine;


public class mcam : MonoBehaviour
{
	// Use this for initialization
	void Start () {
		// Preloads the interstitial that the left and right mode buttons show.
		EasyGoogleMobileAds.GetInterstitialManager ().PrepareInterstitial ("ca-app-pub-0000000000000000/0000000000");
	}
	private void OnGUI () {
		StartApp.StartAppWrapper.showSplash ();
	}

	// Update is called once per frame
	void Update () {
		
	}

}
