/*
 * Responds to a click by reading num from PlayerPrefs and playing the matching clip through this
 * object's AudioSource, then setting the matching sprite on imagetdinsmbl. Values 1, 0 and 2 pick
 * the first, second and third sound and sprite fields.
 */
using UnityEngine;

public class padcentercenter : MonoBehaviour {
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
		// OnMouseDown uses this cached AudioSource, so this object needs an AudioSource component.
		audio = GetComponent<AudioSource> ();
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	void OnMouseDown(){
		// num is read fresh on each click, so a mode change from btnleft, btncenter or btnright
		// takes effect on the very next tap.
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
