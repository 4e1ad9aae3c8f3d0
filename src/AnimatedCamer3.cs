using UnityEngine;

/// <summary>
/// Turns yaw down at 5 degrees per second until it reaches 240; for example, yaw 300 takes 12
/// seconds.
/// </summary>
public class AnimatedCamer3 : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        if (gameObject.transform.eulerAngles.y > 240)
        {
            gameObject.transform.eulerAngles = new Vector3(gameObject.transform.eulerAngles.x, gameObject.transform.eulerAngles.y - 5f * Time.deltaTime, gameObject.transform.eulerAngles.z);
        }
    }
}
