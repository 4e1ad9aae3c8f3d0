using UnityEngine;

/// <summary>
/// Turns yaw down at 5 degrees per second until 5, staying above 0 so no wrap to 360 occurs.
/// </summary>
public class Animatedcamera5a : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        if (gameObject.transform.eulerAngles.y > 5)
        {
            gameObject.transform.eulerAngles = new Vector3(gameObject.transform.eulerAngles.x, gameObject.transform.eulerAngles.y - 5f * Time.deltaTime, gameObject.transform.eulerAngles.z);
        }
    }
}
