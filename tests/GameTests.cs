// One test a job, through the scene as the start builds it. PlayerPrefs and the ad manager are
// shared, so every test stays in this one class and none runs in parallel with another.
using System;
using System.IO;
using UnityEngine;
using Xunit;

/// <summary>
/// Exercises the game by building a fresh Scene in each test, tapping objects by name and checking
/// PlayerPrefs "num", the sprite names on the menu and character objects, the character's x scale,
/// the pads' audio sources, and the console lines the ad plug-ins write. The constructor sends
/// Console output to a per-test StringWriter, so console checks see only what was written since
/// that test began or since the last Clear. Expected names are built as object name, dot, field
/// name, because Scene names each asset that way.
/// </summary>
public class GameTests {
	static readonly string[] pads = {
		"padtopleft", "padtopcenter", "padtopright",
		"padcenterleft", "padcentercenter", "padcenterright",
		"botleft", "botcenter", "botright"
	};

	readonly StringWriter console = new StringWriter ();

	public GameTests () {
		Console.SetOut (console);
	}

	/// <summary>
	/// Throws if the object has no sprite yet, so call it only after a tap that should have set
	/// one.
	/// </summary>
	static string Picture (GameObject obj) {
		return obj.GetComponent<SpriteRenderer> ().sprite.name;
	}

	[Fact]
	public void StartBeginsInAnimalsModeWithTheAdsSetUpAndTheSplashShown () {
		var scene = new Scene ();
		Assert.Contains ("StartApp: set up", console.ToString ());
		Assert.Contains ("StartApp: splash shown", console.ToString ());
		scene.Tap ("padtopleft");
		Assert.Equal ("padtopleft.otherClip", scene.objects["padtopleft"].GetComponent<AudioSource> ().clip.name);
		Assert.Equal ("padtopleft.imatgeacambiar", Picture (scene.character));
	}

	[Fact]
	public void AnimalsButtonPutsBackAnimalsAfterAnotherMode () {
		var scene = new Scene ();
		scene.Tap ("btnright");
		// Dropping the first tap's output means the ad check below can pass only on what the
		// btncenter tap wrote.
		console.GetStringBuilder ().Clear ();
		scene.Tap ("btncenter");
		// The mode numbers, from these asserts and the theory data, are btnleft 0, btncenter 1 and
		// btnright 2.
		Assert.Equal (1, PlayerPrefs.GetInt ("num"));
		Assert.Equal (0.45f, scene.character.GetComponent<Transform> ().localScale.x);
		Assert.Equal ("btncenter.animals", Picture (scene.menu));
		Assert.Equal ("btncenter.cow", Picture (scene.character));
		Assert.Contains ("StartApp: ad shown", console.ToString ());
	}

	// A later tap finds the handler that the earlier one left, and falls back to the StartApp ad.
	[Theory]
	[InlineData ("btnleft", 0, 1.3f, "numbers", "numb")]
	[InlineData ("btnright", 2, 1.1f, "music", "note")]
	public void ModeButtonSetsItsModeAndFallsBackToStartAppWhenTheInterstitialFails (string button, int num, float scale, string menu, string character) {
		var scene = new Scene ();
		scene.Tap (button);
		console.GetStringBuilder ().Clear ();
		scene.Tap (button);
		Assert.Equal (num, PlayerPrefs.GetInt ("num"));
		Assert.Equal (scale, scene.character.GetComponent<Transform> ().localScale.x);
		Assert.Equal (button + "." + menu, Picture (scene.menu));
		Assert.Equal (button + "." + character, Picture (scene.character));
		Assert.Contains ("failed to load", console.ToString ());
		Assert.Contains ("StartApp: ad shown", console.ToString ());
	}

	[Fact]
	public void EachPadPlaysAndShowsTheCurrentModesClipAndPicture () {
		var scene = new Scene ();
		// Each triple is a mode button, then the pad field naming its clip and the one naming its
		// picture: under btnleft, padtopleft should play padtopleft.clipnumero and show
		// padtopleft.imatgenumero.
		foreach (var mode in new[] { new[] { "btnleft", "clipnumero", "imatgenumero" }, new[] { "btncenter", "otherClip", "imatgeacambiar" }, new[] { "btnright", "clipso", "imatgeso" } }) {
			scene.Tap (mode[0]);
			foreach (var pad in pads) {
				scene.Tap (pad);
				var audio = scene.objects[pad].GetComponent<AudioSource> ();
				Assert.True (audio.isPlaying);
				Assert.Equal (pad + "." + mode[1], audio.clip.name);
				Assert.Equal (pad + "." + mode[2], Picture (scene.character));
			}
		}
	}

	[Fact]
	public void PadTapWithAModeOutsideZeroToTwoChangesNeitherSoundNorPicture () {
		var scene = new Scene ();
		scene.Tap ("btnright");
		// After btnright the character shows btnright.note, so that picture surviving every pad
		// tap shows that mode 3 replaced nothing.
		PlayerPrefs.SetInt ("num", 3);
		foreach (var pad in pads) {
			scene.Tap (pad);
			Assert.False (scene.objects[pad].GetComponent<AudioSource> ().isPlaying);
			Assert.Equal ("btnright.note", Picture (scene.character));
		}
	}
}
