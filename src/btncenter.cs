using UnityEngine;

/// <summary>
/// Animals button (num = 1). It also sets that mode at startup, so the pads begin in animals.
/// </summary>
public class btncenter : MonoBehaviour {
	//definim les diferents sprites que apareixeràn en els botons
	public Sprite animals;
	public Sprite music;
	public Sprite numbers;
	public Sprite cow;
	public GameObject imatgembl;
	public GameObject imatgedinsmbl;
	AudioSource audio;

	// Use this for initialization
	void Start () {
		// StartApp is set up and an ad loaded here, so this button's first tap has one ready.
		StartApp.StartAppWrapper.init ();
		StartApp.StartAppWrapper.loadAd (); 
		//Aquesta acció fixa la clau del playerprefs num al valor 1, 0 per els numeros 1 per els animals i 2 per la musica
		PlayerPrefs.SetInt ("num", 1);
		audio = GetComponent<AudioSource> ();
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	//quan pulsem el botó de centre
	void OnMouseDown(){
		//es reinicia l'anunci perque quan surti estigui listo
		StartApp.StartAppWrapper.showAd ();
		StartApp.StartAppWrapper.loadAd ();
		//la imatge del hama torna a les seves dimensions originals, ja que els altres botons la fan mes gran
		imatgedinsmbl.GetComponent<Transform>().localScale = new Vector3 (0.45f, 0.45f,0.45f);
		//la clau del playerprefs num cambia a el valor adient
		PlayerPrefs.SetInt ("num", 1);
		//es canvien els sprites del botó de centre i del personatge
		imatgembl.GetComponent<SpriteRenderer> ().sprite = animals;
		// Both sprites change together so the menu and the character match the key set above.
		imatgedinsmbl.GetComponent<SpriteRenderer> ().sprite = cow;
	}
}
