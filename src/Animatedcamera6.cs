using UnityEngine;

/// <summary>
/// Turns yaw down at 10 degrees per second until 150; for example, yaw 200 takes 5 seconds.
/// </summary>
public class Animatedcamera6 : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        if (gameObject.transform.eulerAngles.y > 150)
        {
            gameObject.transform.eulerAngles = new Vector3(gameObject.transform.eulerAngles.x, gameObject.transform.eulerAngles.y - 10f * Time.deltaTime, gameObject.transform.eulerAngles.z);
        }
    }
}
