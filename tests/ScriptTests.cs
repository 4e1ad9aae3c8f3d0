/*
 * Checks each smaller script alone. It builds the objects a scene would hold, runs frames with
 * Host.Frames, and sends the clicks and trigger messages that the UI and physics would. Objects
 * from earlier tests stay in play and keep updating in later frames, so each test asserts only on
 * its own objects.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;
using static Host;

// PlayerPrefs and time are global to the engine.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

public class ScriptTests
{
	[Fact]
	public void CameraShotsTurnUntilTheirMark ()
	{
		// The shot turns from 200 down to 150 within five seconds, and the extra second shows it
		// holds there.
		Transform shot = Add<Animatedcamera6> ("Animated Camera").transform;
		shot.eulerAngles = new Vector3 (20, 200, 0);
		Frames (5);
		Assert.Equal (150, shot.eulerAngles.y, 3);
		Frames (1);
		Assert.Equal (150, shot.eulerAngles.y, 3);

		Transform pullBack = Add<ANimatedCamer1> ("Animated Camera 1").transform;
		pullBack.eulerAngles = new Vector3 (0, 300, 0);
		pullBack.position = new Vector3 (0, 2, 113);
		Frames (0.5f);
		// Five frames turn this camera from 300 to 296 and pull it from z 113 to 111.5, which is 8
		// degrees and 3 units a second.
		Assert.Equal (296, pullBack.eulerAngles.y, 3);
		Assert.Equal (111.5f, pullBack.position.z, 3);
		Frames (1);
		Vector3 stopped = pullBack.eulerAngles;
		// A range is used because the pull-back stops on whichever frame reaches its mark near
		// 110; unchanged angles a second later show the turning stopped with it.
		Assert.InRange (pullBack.position.z, 109.6f, 110);
		Frames (1);
		Assert.Equal (stopped, pullBack.eulerAngles);
	}

	[Fact]
	public void ShowroomCarTurnsFiveDegreesASecond ()
	{
		RotateCar car = Add<RotateCar> ("Showroom Car");
		// Two seconds are twenty frames, so 10 degrees means five a second.
		Frames (2);
		Assert.Equal (10, car.transform.eulerAngles.y, 3);
	}

	[Fact]
	public void TukTukSwapsTheTraffic ()
	{
		TraficActive trigger = Add<TraficActive> ("Traffic Trigger");
		trigger.Traffic1 = new GameObject ("Traffic1");
		trigger.Traffic2 = Hidden ("Traffic2");
		// A passenger-tagged collider leaves the traffic alone; only the TukTuk tag swaps it.
		trigger.gameObject.SendMessage ("OnTriggerEnter", Tagged ("Pessenger"));
		Assert.True (trigger.Traffic1.activeSelf);
		trigger.gameObject.SendMessage ("OnTriggerEnter", Tagged ("TukTuk"));
		Assert.True (trigger.Traffic2.activeSelf);
		Assert.False (trigger.Traffic1.activeSelf);
	}

	[Fact]
	public void PassengerEnteringRaisesTheFlag ()
	{
		PessengerTrigerScript seats = Add<PessengerTrigerScript> ("TukTuk");
		Frames (0.1f);
		Assert.False (seats.isPessenger);
		seats.gameObject.SendMessage ("OnTriggerEnter", Tagged ("Pessenger"));
		Assert.True (seats.isPessenger);
	}

	[Fact]
	public void QualityFollowsGraphicsMemory ()
	{
		SystemInfo.graphicsMemorySize = 999;
		Add<QualityCheckScript> ("Quality Check");
		Frames (0.1f);
		Assert.Equal (1, QualitySettings.GetQualityLevel ());

		// 999 gave level 1, and 1000 should give 5. The first quality check stays in play and runs
		// again in the next frame, so it sees 1000 too.
		SystemInfo.graphicsMemorySize = 1000;
		SystemInfo.graphicsDeviceName = "Test GPU";
		QualityCheckScript quality = Add<QualityCheckScript> ("Quality Check");
		quality.showDeviceStats = true;
		quality.GraphicsInfo = Add<Text> ("Graphics Info");
		Frames (0.1f);
		Assert.Equal (5, QualitySettings.GetQualityLevel ());
		Assert.Contains ("graphics name Test GPU", quality.GraphicsInfo.text);
	}

	[Fact]
	public void AboutUsOpensItsDialogueAndLinks ()
	{
		aboutUsScript aboutUs = Add<aboutUsScript> ("About Us");
		aboutUs.aboutUsDialogue = Hidden ("About Us Dialogue");
		aboutUs.aboutUsButtonClicked ();
		Assert.True (aboutUs.aboutUsDialogue.activeSelf);

		// OpenURL writes through Debug.Log to the console, so standard output is captured for the
		// call and put back before asserting.
		TextWriter standardOutput = Console.Out;
		StringWriter output = new StringWriter ();
		Console.SetOut (output);
		aboutUs.youtubeButtonClicked ();
		Console.SetOut (standardOutput);
		Assert.Contains ("https://www.youtube.com/user/sampledevpage", output.ToString ());

		aboutUs.crossButtonClicked ();
		Assert.False (aboutUs.aboutUsDialogue.activeSelf);
	}

	[Fact]
	public void LevelSelectionOpensUnlockedLevelsAndLoadsScenes ()
	{
		PlayerPrefs.SetInt ("UnlockedLevels", 3);
		LevelSelectionScript selection = Add<LevelSelectionScript> ("Level Selection");
		selection.Locks = Enumerable.Range (1, 4).Select (level => new GameObject ("Lock " + level)).ToArray ();
		selection.Loading = Hidden ("Loading");
		selection.buttonSound = Add<AudioSource> ("Button Sound");
		Frames (0.1f);
		Assert.Equal (new[] { false, false, false, true }, selection.Locks.Select (lockImage => lockImage.activeSelf));

		// Buttons are zero-based and Level is one-based: index 1 stores 2, loads GamePlay and
		// shows the loading screen.
		selection.LevelButtonClicked (1);
		Assert.Equal (2, PlayerPrefs.GetInt ("Level", 0));
		Assert.Equal ("GamePlay", SceneManager.GetActiveScene ().name);
		Assert.True (selection.Loading.activeSelf);
		selection.BackButtonClicked ();
		Assert.Equal ("TukTukMenu", SceneManager.GetActiveScene ().name);
	}
}
