/*
 * Acts as one pad of the grid. Each click plays a sound and shows a sprite, and the pair depends
 * on which mode num holds. The sprite goes on imagetdinsmbl rather than on this object.
 */
using UnityEngine;

public class padcenterleft : MonoBehaviour {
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
		// Fetched in Start, before any click can reach OnMouseDown.
		audio = GetComponent<AudioSource> ();
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	void OnMouseDown(){
		// Each branch sets the clip, plays it, then sets the sprite. Any num outside 0 to 2 falls
		// through with no effect.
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
