/*
 * Each click looks up the mode stored under num in PlayerPrefs and answers with the matching sound
 * and picture. The clip plays through this object's AudioSource and the picture is shown by
 * imagetdinsmbl's SpriteRenderer. Unknown modes are ignored.
 */
using UnityEngine;

public class padtopleft : MonoBehaviour {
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
		// A null here would make every later click fail at audio.clip.
		audio = GetComponent<AudioSource> ();
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	void OnMouseDown(){
		if (PlayerPrefs.GetInt ("num")==1) {
			
					
			
			audio.clip=otherClip;
			audio.Play();
			//i canvia la imatge per la demanada.
			imagetdinsmbl.GetComponent<SpriteRenderer> ().sprite = imatgeacambiar;
		} else if (PlayerPrefs.GetInt ("num")==0) {

			// Mode 0 is also what a num key that was never written reads as.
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
