using UnityEngine;

/// <summary>
/// Turns yaw down at 10 degrees per second until 160. The step scales with frame time, so speed is
/// independent of frame rate.
/// </summary>
public class AnimatedDropcamera : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        if(gameObject.transform.eulerAngles.y  > 160)
        {
            gameObject.transform.eulerAngles = new Vector3(gameObject.transform.eulerAngles.x, gameObject.transform.eulerAngles.y - 10f * Time.deltaTime, gameObject.transform.eulerAngles.z);
        }
    }
}
