/*
 * Plays GameManager through a level with the objective and pick-up scripts, and checks its
 * unlocking rule and the check-in stand. Manager builds hidden levels and a kinematic tuk-tuk so
 * that StartLevel's effects show. PlayerPrefs outlives each test, so every test sets the Level and
 * UnlockedLevels it relies on.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using static Host;

public class LevelTests
{
	static GameManager Manager (int levels)
	{
		GameManager manager = Add<GameManager> ("Game Manager");
		manager.Levels = Enumerable.Range (1, levels).Select (level => Hidden ("Level " + level)).ToArray ();
		manager.LevelCompleteDialogue = Hidden ("Level Complete Dialogue");
		manager.TukTuk = new GameObject ("TukTuk") { tag = "TukTuk" }.AddComponent<Rigidbody> ();
		manager.TukTuk.isKinematic = true;
		return manager;
	}

	[Fact]
	public void LevelIsPlayedToItsEnd ()
	{
		// This is level 2 of three with two unlocked, so completing it should raise UnlockedLevels
		// to 3, which is above 2 and not past Levels.Length.
		PlayerPrefs.SetInt ("Level", 2);
		PlayerPrefs.SetInt ("UnlockedLevels", 2);
		GameManager manager = Manager (3);
		Collider tukTuk = manager.TukTuk.gameObject.AddComponent<BoxCollider> ();
		Objectives objectives = Add<Objectives> ("Objectives");
		objectives.ObjectiveDialogue = Hidden ("Objective Dialogue");
		objectives.ObjextiveText = Add<Text> ("Objective Text");
		objectives.ObjectiveTexts = new[] { "Pick up", "Drop off", "Park" };
		objectives.gameManager = manager;
		Frames (0.1f);
		// ObjectiveTexts is read at Level minus one, so level 2 shows the second text.
		Assert.Equal ("Drop off", objectives.ObjextiveText.text);
		Assert.True (objectives.ObjectiveDialogue.activeSelf);
		objectives.OkObjectiveClicked ();
		Assert.False (objectives.ObjectiveDialogue.activeSelf);
		Assert.Equal (new[] { false, true, false }, manager.Levels.Select (level => level.activeSelf));
		Assert.False (manager.TukTuk.isKinematic);

		PickUpScript pickUp = Add<PickUpScript> ("Pick Up Point");
		BoxCollider trigger = pickUp.gameObject.AddComponent<BoxCollider> ();
		pickUp.Parking = Hidden ("Parking");
		Image meter = pickUp.Parking.AddComponent<Image> ();
		pickUp.MainCamera = new GameObject ("Main Camera");
		pickUp.Animatedcamera = Hidden ("Animated Camera");
		pickUp.GameManagerHandler = manager;
		pickUp.speed = 0.5f;
		// Ten stays, each followed by a 0.1 s frame, at speed 0.5 fill the meter to 0.5, half a
		// unit a second.
		for (int frame = 0; frame < 10; frame++) {
			pickUp.gameObject.SendMessage ("OnTriggerStay", tukTuk);
			Frames (0.1f);
		}
		Assert.Equal (0.5f, meter.fillAmount, 3);
		Assert.True (pickUp.Parking.activeSelf);
		pickUp.gameObject.SendMessage ("OnTriggerExit", tukTuk);
		Assert.Equal (0, meter.fillAmount);
		Assert.False (pickUp.Parking.activeSelf);

		// The 30-frame cap bounds the wait for the pick-up point to switch its trigger off after
		// the meter refills from zero.
		for (int frame = 0; frame < 30 && trigger.enabled; frame++) {
			pickUp.gameObject.SendMessage ("OnTriggerStay", tukTuk);
			Frames (0.1f);
		}
		Assert.False (trigger.enabled);
		Assert.True (manager.TukTuk.isKinematic);
		Assert.True (pickUp.Animatedcamera.activeSelf);
		Assert.False (pickUp.MainCamera.activeSelf);
		// Frames(2.5) runs 25 frames and Frames(0.5) five more, so the delayed dialogue comes due
		// between 2.5 and 3 seconds after parking.
		Frames (2.5f);
		Assert.False (manager.LevelCompleteDialogue.activeSelf);
		Frames (0.5f);
		Assert.True (manager.LevelCompleteDialogue.activeSelf);
		Assert.Equal (3, PlayerPrefs.GetInt ("UnlockedLevels", 1));
	}

	[Fact]
	public void UnlockingNeverLowersNorPassesTheLevelCount ()
	{
		// Level 1 gives nextLevel 2, which is not above 3. Level 3 gives nextLevel 4, which is
		// above 3 but past the three levels. Neither completion changes UnlockedLevels.
		GameManager manager = Manager (3);
		PlayerPrefs.SetInt ("UnlockedLevels", 3);
		PlayerPrefs.SetInt ("Level", 1);
		manager.LevelComplete ();
		Assert.Equal (3, PlayerPrefs.GetInt ("UnlockedLevels", 1));
		PlayerPrefs.SetInt ("Level", 3);
		manager.LevelComplete ();
		Assert.Equal (3, PlayerPrefs.GetInt ("UnlockedLevels", 1));
	}

	[Fact]
	public void CheckedInPassengersClearAStand ()
	{
		PlayerPrefs.SetInt ("Level", 8);
		checkInScript stand = Add<checkInScript> ("Passenger Stand");
		stand.count = 2;
		Frames (0.1f);
		Assert.Equal (2, stand.pickUpStands);

		GameObject waiting = new GameObject ("Waiting Passengers");
		// passenger counts down 2, 1. Each check-in lowers count by one, and pickUpStands drops
		// from 2 to 1 only once count reaches 0.
		for (int passenger = 2; passenger > 0; passenger--) {
			Assert.Equal (2, stand.pickUpStands);
			Collider seat = Tagged ("Pessenger");
			seat.transform.parent = new GameObject ("Passenger").transform;
			seat.transform.parent.parent = waiting.transform;
			stand.gameObject.SendMessage ("OnTriggerEnter", seat);
			Assert.Equal (passenger - 1, stand.count);
		}
		Assert.Equal (1, stand.pickUpStands);
		Assert.Same (waiting, stand.parentOfPassenger);
	}
}
