using UnityEngine;

public class GameManager : MonoBehaviour {

	public GameObject[] Levels;
	public GameObject LevelCompleteDialogue;
	public Rigidbody TukTuk;

	public void StartLevel()
	{
		// "Level" is one-based, as LevelSelectionScript stores it.
		Levels[PlayerPrefs.GetInt ("Level",1) - 1].SetActive (true);
		TukTuk.isKinematic = false;
	}
	public void RbDeactive()
	{
		TukTuk.isKinematic = true;
	}
	public void LevelComplete()
	{
		LevelCompleteDialogue.SetActive (true);
		// Unlocks the next level, never past the last: LevelSelectionScript has one lock a level.
		int nextLevel = PlayerPrefs.GetInt ("Level",1) + 1;
		if (nextLevel > PlayerPrefs.GetInt ("UnlockedLevels",1) && nextLevel <= Levels.Length) {
			PlayerPrefs.SetInt ("UnlockedLevels", nextLevel);
		}
	}
}
