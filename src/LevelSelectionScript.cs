/*
 * Runs the level select screen: on start it hides a lock object for each level unlocked so far,
 * and its buttons play a click sound and load the menu or gameplay scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class LevelSelectionScript : MonoBehaviour {

	public GameObject[] Locks;
	public GameObject Loading;
	private int totalLevelsUnlocked;
	public AudioSource buttonSound;

	// Use this for initialization
	void Start () {
		// With nothing saved the count is 1, so only Locks[0] is hidden.
		totalLevelsUnlocked = PlayerPrefs.GetInt ("UnlockedLevels",1);
		for (int i = 0; i < totalLevelsUnlocked; i++) {
			Locks[i].SetActive (false);
		}
		print ("Total Levels unlocked : " + totalLevelsUnlocked);
	}

	// Update is called once per frame
	void Update () {
		
	}

	public void BackButtonClicked()
	{
		buttonSound.Play ();
		SceneManager.LoadScene ("TukTukMenu");
		Loading.SetActive (true);
	}

	public void LevelButtonClicked(int level)
	{
		buttonSound.Play ();
		// Saves the index plus one, so button index 0 stores Level 1.
		PlayerPrefs.SetInt ("Level", level+1);
		Loading.SetActive (true);
		SceneManager.LoadScene ("GamePlay");
	}
}
