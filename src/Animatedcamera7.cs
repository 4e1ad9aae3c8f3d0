using UnityEngine;

/// <summary>
/// Turns yaw down at 5 degrees per second until 60; for example, yaw 90 takes 6 seconds.
/// </summary>
public class Animatedcamera7 : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        if (gameObject.transform.eulerAngles.y > 60)
        {
            gameObject.transform.eulerAngles = new Vector3(gameObject.transform.eulerAngles.x, gameObject.transform.eulerAngles.y - 5f * Time.deltaTime, gameObject.transform.eulerAngles.z);
        }
    }
}
