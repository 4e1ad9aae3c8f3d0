/*
 * Handles the about dialog's buttons: social and store buttons open external pages through
 * Application.OpenURL, and the cross and about buttons hide or show the same aboutUsDialogue
 * object.
 */
using UnityEngine;

public class aboutUsScript : MonoBehaviour {

	public GameObject[] otherDilogues;
	public GameObject aboutUsDialogue;
	// Use this for initialization
	void Start () {
		
	}

	public void facebookButtonClicked()
	{
		// The address goes to the operating system to open, and nothing here checks whether that
		// works.
		Application.OpenURL ("https://www.facebook.com/sampledevpage");
	}
	public void twitterButtonClicked()
	{
		Application.OpenURL ("https://twitter.com/sampledevpage");
	}

	public void gPlusButtonClicked()
	{
		Application.OpenURL ("https://plus.google.com/+SampleDevPageChannel/posts");
	}

	public void youtubeButtonClicked()
	{
		Application.OpenURL ("https://www.youtube.com/user/sampledevpage");
	}

	public void moreButtonClicked()
	{
		Application.OpenURL ("https://play.google.com/store/apps/dev?id=DEVELOPER_ID&hl=en");
	}

	public void crossButtonClicked()
	{
		// Hides the dialog instead of destroying it, so aboutUsButtonClicked can show the same
		// object again.
		aboutUsDialogue.SetActive (false);
	}

	/// <summary>
	/// Each gameN handler opens one fixed store listing, so which page a button opens depends only
	/// on the handler it calls.
	/// </summary>
	public void game1Clicked()
	{
		Application.OpenURL ("https://play.google.com/store/apps/details?id=com.sampledev.supermarketcarparking&hl=en");
	}

	public void game2Clicked()
	{
		Application.OpenURL ("https://play.google.com/store/apps/details?id=com.sampledev.army.cargo.truck.transport&hl=en");
	}

	public void game3Clicked()
	{
		Application.OpenURL ("https://play.google.com/store/apps/details?id=com.sampledev.transportertruckcargodriver&hl=en");
	}

	public void game4Clicked()
	{
		Application.OpenURL ("https://play.google.com/store/apps/details?id=com.sampledev.cargo.truck.extreme.hill.driving&hl=en");
	}

	public void aboutUsButtonClicked()
	{
		aboutUsDialogue.SetActive (true);
	}
}
