using UnityEngine;

/// <summary>
/// Turns yaw down at 6 degrees per second, stopping at 5 so yaw never drops past 0 and wraps to
/// 360.
/// </summary>
public class Animatedcamera : MonoBehaviour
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
            gameObject.transform.eulerAngles = new Vector3(gameObject.transform.eulerAngles.x, gameObject.transform.eulerAngles.y - 6f * Time.deltaTime, gameObject.transform.eulerAngles.z);
        }
    }
}
