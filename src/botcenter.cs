using UnityEngine;

public class botcenter : MonoBehaviour {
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
	/// <summary>
	/// Mode comes from PlayerPrefs "num" on every tap: 0 numbers, 1 animals, 2 music. Any other
	/// value matches no branch, so sound and picture stay unchanged.
	/// </summary>
	void OnMouseDown(){
		//el comportament del personatge depèn de l'opció del codi del botó de menú triat per l'usuari en el punt anterior. 
		if (PlayerPrefs.GetInt ("num")==1) {
			
					
			//el hama reprodueix un so d'animal.
			audio.clip=otherClip;
			// Play restarts this source, so a quick second tap cuts off the clip.
			audio.Play();
			//i canvia la imatge per la demanada.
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
