/*
 * Plays one run of the game with no player or physics. It builds the menu's objects, runs three
 * seconds of frames, prints the stats, quality level and car angle, and clicks through the
 * about-us dialogue. It then clicks the first level and, if that loaded GamePlay, builds that
 * scene, accepts the objective, sends trigger messages for traffic and two passengers, and holds
 * the tuk-tuk at the pick-up point until parked. Every object built stays in play and keeps
 * updating, and PlayerPrefs, time and the active scene carry over between scenes.
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using static Host;

/// <summary>
/// Does the host's part: builds the objects that each scene would hold, wired as the scene would
/// wire them, runs frames and sends the player's clicks and the physics' trigger messages. The
/// scripts make every decision; this only prints what they did.
/// </summary>
class Program
{
	static void Main ()
	{
		Debug.Log ("== Scene TukTukMenu");
		// The device profile is static and must be set before Frames, since the quality check runs
		// only inside frames.
		SystemInfo.systemMemorySize = 2048;
		SystemInfo.graphicsMemorySize = 512;
		SystemInfo.graphicsDeviceID = 7;
		SystemInfo.graphicsDeviceName = "Example GPU";
		SystemInfo.graphicsDeviceVendor = "Example Vendor";
		SystemInfo.graphicsDeviceVersion = "OpenGL ES 3.0";
		QualityCheckScript quality = Add<QualityCheckScript> ("Quality Check");
		quality.showDeviceStats = true;
		quality.GraphicsInfo = Add<Text> ("Graphics Info");
		RotateCar car = Add<RotateCar> ("Showroom Car");
		aboutUsScript aboutUs = Add<aboutUsScript> ("About Us");
		aboutUs.aboutUsDialogue = Hidden ("About Us Dialogue");
		// Frames rounds seconds times ten, so this is thirty 0.1 s frames; the first starts the
		// new behaviours and every one updates them.
		Frames (3);
		Debug.Log ("Stats shown:\n" + quality.GraphicsInfo.text);
		Debug.Log ("Quality level " + QualitySettings.GetQualityLevel () + "; showroom car turned to " + car.transform.eulerAngles.y + " degrees");
		aboutUs.aboutUsButtonClicked ();
		Debug.Log ("About us shown: " + aboutUs.aboutUsDialogue.activeSelf);
		aboutUs.facebookButtonClicked ();
		aboutUs.crossButtonClicked ();
		Debug.Log ("About us shown: " + aboutUs.aboutUsDialogue.activeSelf);

		// Button index 0 picks level 1: the selection test shows index 1 storing Level 2.
		// SceneManager only records the scene name, so the GamePlay objects are built here by
		// hand.
		LevelSelection ().LevelButtonClicked (0);
		if (SceneManager.GetActiveScene ().name == "GamePlay") {
			GamePlay ();
		}
		// Completing level 1 gives nextLevel 2, which is above the default UnlockedLevels of 1 and
		// within ten levels, so this selection should report two of ten open.
		LevelSelection ();
	}

	static LevelSelectionScript LevelSelection ()
	{
		Debug.Log ("== Level selection");
		LevelSelectionScript selection = Add<LevelSelectionScript> ("Level Selection");
		selection.Locks = new GameObject[10];
		for (int level = 0; level < 10; level++) {
			selection.Locks[level] = new GameObject ("Lock " + (level + 1));
		}
		selection.Loading = Hidden ("Loading");
		selection.buttonSound = Add<AudioSource> ("Button Sound");
		Frames (0.1f);
		Debug.Log ("Levels open: " + Array.FindAll (selection.Locks, lockImage => !lockImage.activeSelf).Length + " of 10");
		return selection;
	}

	static void GamePlay ()
	{
		Debug.Log ("== Scene GamePlay");
		GameManager manager = Add<GameManager> ("Game Manager");
		manager.Levels = new GameObject[10];
		Objectives objectives = Add<Objectives> ("Objectives");
		objectives.ObjectiveTexts = new string[10];
		for (int level = 0; level < 10; level++) {
			manager.Levels[level] = Hidden ("Level " + (level + 1));
			objectives.ObjectiveTexts[level] = "Level " + (level + 1) + ": pick up the passengers and park at the meter";
		}
		manager.LevelCompleteDialogue = Hidden ("Level Complete Dialogue");
		Collider tukTukCollider = Tagged ("TukTuk");
		GameObject tukTuk = tukTukCollider.gameObject;
		manager.TukTuk = tukTuk.AddComponent<Rigidbody> ();
		manager.TukTuk.isKinematic = true;
		PessengerTrigerScript seats = tukTuk.AddComponent<PessengerTrigerScript> ();
		objectives.FreeModeDialogue = Hidden ("Free Mode Dialogue");
		objectives.ObjectiveDialogue = Hidden ("Objective Dialogue");
		objectives.ObjextiveText = Add<Text> ("Objective Text");
		objectives.gameManager = manager;

		TraficActive traffic = Add<TraficActive> ("Traffic Trigger");
		traffic.Traffic1 = new GameObject ("Traffic1");
		traffic.Traffic2 = Hidden ("Traffic2");

		checkInScript stand = Add<checkInScript> ("Passenger Stand");
		stand.count = 2;
		GameObject waiting = new GameObject ("Waiting Passengers");

		PickUpScript pickUp = Add<PickUpScript> ("Pick Up Point");
		BoxCollider pickUpTrigger = pickUp.gameObject.AddComponent<BoxCollider> ();
		pickUp.Parking = Hidden ("Parking Meter");
		pickUp.Parking.AddComponent<Image> ();
		pickUp.MainCamera = new GameObject ("Main Camera");
		pickUp.Animatedcamera = Hidden ("Animated Camera");
		Transform shot = pickUp.Animatedcamera.AddComponent<Animatedcamera6> ().transform;
		shot.eulerAngles = new Vector3 (20, 200, 0);
		pickUp.GameManagerHandler = manager;
		// The level test expects ten 0.1 s stays at this speed to fill the parking meter to 0.5.
		pickUp.speed = 0.5f;

		Frames (0.1f);
		Debug.Log ("Objective shown: " + objectives.ObjectiveDialogue.activeSelf + ": " + objectives.ObjextiveText.text);
		objectives.OkObjectiveClicked ();
		Debug.Log ("Level 1 active: " + manager.Levels[0].activeSelf + "; TukTuk free to move: " + !manager.TukTuk.isKinematic);

		// SendMessage calls OnTriggerEnter, private or not, on each behaviour of the trigger's
		// object, with the tuk-tuk's collider as its argument, as physics would.
		traffic.gameObject.SendMessage ("OnTriggerEnter", tukTukCollider);
		Debug.Log ("Traffic1 active: " + traffic.Traffic1.activeSelf + "; Traffic2 active: " + traffic.Traffic2.activeSelf);

		Debug.Log ("Pick-up stands: " + stand.pickUpStands + "; passengers waiting: " + stand.count);
		// Each passenger collider sits under a group under the waiting object; the check-in test
		// expects the stand to take that grandparent as parentOfPassenger, so the nesting matters.
		for (int passenger = 1; passenger <= 2; passenger++) {
			GameObject group = new GameObject ("Passenger " + passenger);
			group.transform.parent = waiting.transform;
			Collider passengerCollider = Tagged ("Pessenger");
			passengerCollider.transform.parent = group.transform;
			tukTuk.SendMessage ("OnTriggerEnter", passengerCollider);
			stand.gameObject.SendMessage ("OnTriggerEnter", passengerCollider);
			Debug.Log ("Passenger in the TukTuk: " + seats.isPessenger + "; passengers waiting: " + stand.count + "; pick-up stands: " + stand.pickUpStands);
		}

		// Each pass sends one stay message and then one frame; the loop ends only when the pick-up
		// point switches off its own trigger after parking.
		while (pickUpTrigger.enabled) {
			pickUp.gameObject.SendMessage ("OnTriggerStay", tukTukCollider);
			Frames (0.1f);
		}
		Debug.Log ("Parked: TukTuk stopped: " + manager.TukTuk.isKinematic + "; main camera: " + pickUp.MainCamera.activeSelf + "; animated camera: " + pickUp.Animatedcamera.activeSelf);
		// The level test sees the complete dialogue after three seconds of frames but not after
		// 2.5, so these thirty frames reach it.
		Frames (3);
		Debug.Log ("Camera shot turned to " + shot.eulerAngles.y + " degrees; level complete: " + manager.LevelCompleteDialogue.activeSelf);
	}
}
