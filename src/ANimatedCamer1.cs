/*
 * Each frame while yaw is above 230 degrees and z is above 110, the object's yaw drops by 8
 * degrees per second and its z by 3 units per second.
 */
using UnityEngine;

public class ANimatedCamer1 : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
       if(gameObject.transform.eulerAngles.y  > 230)
        {
            if (gameObject.transform.position.z >110f)
            {
                Debug.Log("fjhgjh");
                // Scaling by Time.deltaTime keeps the rate the same at any frame rate: at 60 fps
                // the yaw drops about 0.13 degrees per frame.
                gameObject.transform.eulerAngles = new Vector3(gameObject.transform.eulerAngles.x, gameObject.transform.eulerAngles.y - 8f * Time.deltaTime, gameObject.transform.eulerAngles.z);

                Debug.Log("fjhgjh");
                gameObject.transform.position = new Vector3(gameObject.transform.position.x, gameObject.transform.position.y, gameObject.transform.position.z - 3f * Time.deltaTime);

            }
        }
       
    }
}
