/*
 * While a "TukTuk"-tagged collider stays in this trigger, the Parking image fills up. Once it is
 * full, the vehicle is stopped, the view switches to the animated camera, and the level completes
 * three seconds later.
 */
using UnityEngine;
using UnityEngine.UI;

public class PickUpScript : MonoBehaviour {

	//Variables 
	public GameObject MainCamera;
	public GameObject Parking;
	public GameObject Animatedcamera;
	public GameManager GameManagerHandler;
	public float speed;
	bool once;

	// Use this for initialization
	void Start () {
		
	}
	void OnTriggerStay(Collider other)
	{
		if(other.gameObject.tag.Equals("TukTuk"))
		{
			Debug.Log (other.gameObject.tag+" "+other.gameObject.name);
			// Unity clamps fillAmount to 0..1, so repeated additions reach exactly 1; with speed
			// 0.5 that takes about two seconds.
			if (Parking.GetComponent<Image> ().fillAmount == 1&&!once)
			{
				once = true;
				Parking.SetActive (false);
				Stop ();
			}else
			Parking.GetComponent<Image> ().fillAmount += speed * Time.deltaTime;
			if (!once) 
			{
				Debug.Log ("enter in");	
				Parking.SetActive (true);
			}
			else 
			{
				Parking.GetComponent<Image> ().fillAmount = 0;
				Parking.SetActive (false);
			}
		}
	}
	void OnTriggerExit(Collider other)
	{
		if (other.gameObject.tag.Equals ("TukTuk")) 
		{
			Parking.GetComponent<Image> ().fillAmount = 0;
			Parking.SetActive (false);
		}
	}
	void Stop()
	{
		GameManagerHandler.RbDeactive ();
		Animatedcamera.SetActive (true);
		MainCamera.SetActive (false);
		// Disabling the collider stops further trigger callbacks.
		gameObject.GetComponent<BoxCollider> ().enabled = false;
		Invoke ("GameComplete", 3);
	}
	void GameComplete()
	{
		GameManagerHandler.LevelComplete ();
	}

}
