/*
 * Same click behaviour as the other pads: the stored num value chooses which of three sound and
 * sprite pairs this object applies to imagetdinsmbl, so its six sound and sprite fields need to be
 * filled in.
 */
using UnityEngine;

public class botright : MonoBehaviour {
	public Sprite imatgeacambiar;

	public Sprite imatgenumero;

	public Sprite imatgeso;
	public AudioClip otherClip;

	public AudioClip clipnumero;

	public AudioClip clipso;
	public GameObject imagetdinsmbl;
	AudioSource audio;
	// Use this for initialization
	void Start () {
		audio = GetComponent<AudioSource> ();
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	void OnMouseDown(){
		// Giving audio a new clip before calling Play replaces whatever it was playing, so a fast
		// second click cuts the first sound off.
		if (PlayerPrefs.GetInt ("num")==1) {
			audio.clip = otherClip;
			audio.Play();
			imagetdinsmbl.GetComponent<SpriteRenderer> ().sprite = imatgeacambiar;
		} else if (PlayerPrefs.GetInt ("num")==0) {
			audio.clip = clipnumero;
			audio.Play();
			imagetdinsmbl.GetComponent<SpriteRenderer> ().sprite = imatgenumero;

		} else if (PlayerPrefs.GetInt ("num")==2) {
			audio.clip = clipso;
			audio.Play();
			imagetdinsmbl.GetComponent<SpriteRenderer> ().sprite = imatgeso;
		}
	}
}
