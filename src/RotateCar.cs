using UnityEngine;

public class RotateCar : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
        // Frame-rate independent: 5 degrees per second about Y, one full turn every 72 seconds.
        transform.Rotate(new Vector3(0, 5 * Time.deltaTime, 0));
	
	}
}
