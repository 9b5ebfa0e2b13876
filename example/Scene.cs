// The engine's part: builds the scene in code, starts the scripts and passes each tap on.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

public class Scene {
	static readonly Type[] scripts = {
		typeof (mcam), typeof (btnleft), typeof (btncenter), typeof (btnright),
		typeof (padtopleft), typeof (padtopcenter), typeof (padtopright),
		typeof (padcenterleft), typeof (padcentercenter), typeof (padcenterright),
		typeof (botleft), typeof (botcenter), typeof (botright)
	};

	public readonly Dictionary<string, GameObject> objects = new Dictionary<string, GameObject> ();
	public readonly GameObject menu = new GameObject ("imatgembl");
	public readonly GameObject character = new GameObject ("imatgedinsmbl");

	// Loads the scene, then calls Start on every script and OnGUI on mcam once.
	public Scene () {
		menu.AddComponent<SpriteRenderer> ();
		character.AddComponent<SpriteRenderer> ();
		objects[menu.name] = menu;
		objects[character.name] = character;
		foreach (var type in scripts) {
			var obj = new GameObject (type.Name);
			if (type != typeof (mcam))
				obj.AddComponent<AudioSource> ();
			var script = obj.AddComponent (type);
			// The script's own public fields, as the scene sets them.
			foreach (var field in type.GetFields ()) {
				if (field.FieldType == typeof (GameObject)) {
					field.SetValue (script, field.Name == "imatgembl" ? menu : character);
				} else {
					var asset = (UnityEngine.Object) Activator.CreateInstance (field.FieldType);
					asset.name = type.Name + "." + field.Name;
					field.SetValue (script, asset);
				}
			}
			objects[obj.name] = obj;
		}
		foreach (var obj in objects.Values)
			Send (obj, "Start");
		Send (objects["mcam"], "OnGUI");
	}

	// Calls the message on each script of the object, as the engine does.
	static void Send (GameObject obj, string message) {
		foreach (var script in obj.GetComponents<MonoBehaviour> ()) {
			var method = script.GetType ().GetMethod (message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (method != null)
				method.Invoke (script, null);
		}
	}

	// A tap on the named object: OnMouseDown on its scripts, then what the game shows.
	public string Tap (string name) {
		GameObject obj;
		if (!objects.TryGetValue (name, out obj))
			return name + ": no such object";
		Send (obj, "OnMouseDown");
		var audio = obj.GetComponent<AudioSource> ();
		return name + ": num " + PlayerPrefs.GetInt ("num")
			+ ", menu " + Name (menu.GetComponent<SpriteRenderer> ().sprite)
			+ ", character " + Name (character.GetComponent<SpriteRenderer> ().sprite)
			+ " at scale " + character.GetComponent<Transform> ().localScale.x
			+ ", plays " + (audio != null && audio.isPlaying ? audio.clip.name : "nothing");
	}

	static string Name (Sprite sprite) {
		return sprite != null ? sprite.name : "none";
	}
}
