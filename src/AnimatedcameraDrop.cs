using UnityEngine;

/// <summary>
/// Turns yaw down at 5 degrees per second until 15; for example, yaw 45 takes 6 seconds.
/// </summary>
public class AnimatedcameraDrop : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        if (gameObject.transform.eulerAngles.y > 15)
        {
            gameObject.transform.eulerAngles = new Vector3(gameObject.transform.eulerAngles.x, gameObject.transform.eulerAngles.y - 5f * Time.deltaTime, gameObject.transform.eulerAngles.z);
        }
    }
}
