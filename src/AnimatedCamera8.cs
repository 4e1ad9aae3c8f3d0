using UnityEngine;

/// <summary>
/// Turns yaw down at 5 degrees per second until 75. At 60 frames per second, each step is about
/// 0.083 degrees.
/// </summary>
public class AnimatedCamera8 : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        if (gameObject.transform.eulerAngles.y > 75)
        {
            gameObject.transform.eulerAngles = new Vector3(gameObject.transform.eulerAngles.x, gameObject.transform.eulerAngles.y - 5f * Time.deltaTime, gameObject.transform.eulerAngles.z);
        }
    }
}
