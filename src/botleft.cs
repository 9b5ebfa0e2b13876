/*
 * Plays a sound and swaps the sprite on imagetdinsmbl when this object is clicked. The PlayerPrefs
 * key num, which btnleft, btncenter and btnright set to 0, 1 or 2, decides which sound and sprite.
 */
using UnityEngine;

public class botleft : MonoBehaviour {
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
		// A missing num key reads as 0, and any value other than 0, 1 or 2 changes nothing.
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
