using UnityEngine;

/// <summary>
/// Empty placeholder; attaching it produces no camera motion.
/// </summary>
public class Animatio : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }
}
