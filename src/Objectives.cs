/*
 * Shows the objective text for the saved level in a dialogue at scene start, and tells the game
 * manager to start the level once either dialogue's OK is pressed.
 */
using UnityEngine;
using UnityEngine.UI;

public class Objectives : MonoBehaviour {

	//Variables
	public GameObject FreeModeDialogue;
	public GameObject ObjectiveDialogue;
	public Text ObjextiveText;
	public string[] ObjectiveTexts;
	public GameManager gameManager;

	void Start()
	{
		// The saved "Level" is 1-based and defaults to 1, so level 1 reads element 0.
		ObjextiveText.text = ObjectiveTexts[PlayerPrefs.GetInt ("Level",1) - 1];
		ObjectiveDialogue.SetActive (true);
	}
	public void OkFreeModeDialogueClicked()
	{
		FreeModeDialogue.SetActive (false);
		gameManager.StartLevel ();
	}
	public void ShowObjectiveDialogue()
	{
		ObjectiveDialogue.SetActive (true);
	}
	public void OkObjectiveClicked()
	{
		ObjectiveDialogue.SetActive (false);
		gameManager.StartLevel ();
	}
}
