using UnityEngine;

public class PessengerTrigerScript : MonoBehaviour {

	public bool isPessenger;

	// Use this for initialization
	void Start () {

		isPessenger = false;
	
	}

	// Update is called once per frame
	void Update () {
	
	}
	/// <summary>
	/// The flag only ever turns on here; nothing in this script resets it after Start.
	/// </summary>
	void OnTriggerEnter(Collider other)
	{
		if(other.gameObject.tag.Equals("Pessenger"))
		{
	
			isPessenger= true;
			Debug.Log ("isPessenger" + isPessenger);

		}
	}
}
