using UnityEngine;

/// <summary>
/// Turns yaw down at 5 degrees per second until 110. Overshoot below 110 is at most one frame's
/// step.
/// </summary>
public class Animatedcamera6a : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        if (gameObject.transform.eulerAngles.y > 110)
        {
            gameObject.transform.eulerAngles = new Vector3(gameObject.transform.eulerAngles.x, gameObject.transform.eulerAngles.y - 5f * Time.deltaTime, gameObject.transform.eulerAngles.z);
        }
    }
}
