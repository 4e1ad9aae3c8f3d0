using UnityEngine;

/// <summary>
/// Turns yaw down at 5 degrees per second until 40. If yaw starts at or below 40, nothing moves.
/// </summary>
public class AnimatedCamera4 : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        if (gameObject.transform.eulerAngles.y > 40)
        {
            gameObject.transform.eulerAngles = new Vector3(gameObject.transform.eulerAngles.x, gameObject.transform.eulerAngles.y - 5f * Time.deltaTime, gameObject.transform.eulerAngles.z);
        }
    }
}
