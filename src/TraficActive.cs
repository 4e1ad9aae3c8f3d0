using UnityEngine;

public class TraficActive : MonoBehaviour {
    public GameObject Traffic2;
    public GameObject Traffic1;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
    /// <summary>
    /// Entering swaps groups once; leaving the trigger does not swap them back, and repeat entries
    /// change nothing.
    /// </summary>
    void OnTriggerEnter(Collider col)
    {
        if (col.gameObject.tag == "TukTuk")
        {
            Traffic2.SetActive(true);
            Traffic1.SetActive(false);
        }
    }
}
