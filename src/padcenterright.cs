/*
 * On a click, picks one of three sound and sprite pairs by the PlayerPrefs value num and applies
 * it. The sound plays from this object and the sprite is set on imagetdinsmbl. The logic matches
 * the other pad scripts.
 */
using UnityEngine;

public class padcenterright : MonoBehaviour {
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
		// Unity calls OnMouseDown only on objects with a collider, so this pad needs one to react.
		if (PlayerPrefs.GetInt ("num")==1) {
			audio.clip = otherClip;
			audio.Play();
			imagetdinsmbl.GetComponent<SpriteRenderer> ().sprite = imatgeacambiar;
		} else if (PlayerPrefs.GetInt ("num")==0) {
			audio.clip = clipnumero;
			audio.Play();
			// In mode 0 the sprite is set without changing scale; btnleft has already set
			// imagetdinsmbl to 1.3.
			imagetdinsmbl.GetComponent<SpriteRenderer> ().sprite = imatgenumero;

		} else if (PlayerPrefs.GetInt ("num")==2) {
			audio.clip = clipso;
			audio.Play();
			imagetdinsmbl.GetComponent<SpriteRenderer> ().sprite = imatgeso;
		}
	}
}
