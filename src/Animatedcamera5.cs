using UnityEngine;

/// <summary>
/// Turns yaw down at 5 degrees per second until 60. Yaw is read back in the 0 to 360 range.
/// </summary>
public class Animatedcamera5 : MonoBehaviour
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
