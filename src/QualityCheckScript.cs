/*
 * Chooses a quality level from the device's graphics memory at start, and can also write device
 * stats to a UI text when showDeviceStats is set.
 */
using UnityEngine;
using UnityEngine.UI;

public class QualityCheckScript : MonoBehaviour {

	public bool showDeviceStats;
	public Text GraphicsInfo;
	// Use this for initialization
	void Start () {
		if (showDeviceStats) {
			GraphicsInfo.text = "Ram Size "+SystemInfo.systemMemorySize+"\ngraphics memory size "+SystemInfo.graphicsMemorySize+" \ngraphics ID "
				+SystemInfo.graphicsDeviceID + " \ngraphics name "+SystemInfo.graphicsDeviceName+" \ngraphics vendor "+SystemInfo.graphicsDeviceVendor+" \ngraphics version "
				+SystemInfo.graphicsDeviceVersion;
		}
		// graphicsMemorySize is in megabytes: 512 picks the low level, while 1000 or more picks
		// the high one.
		if (SystemInfo.graphicsMemorySize < 1000) {
			SetLowQuality ();
		} else {
			SetHighQuality ();
		}

		Debug.Log ("graphics memory size " + SystemInfo.graphicsMemorySize);
		Debug.Log ("graphics ID " + SystemInfo.graphicsDeviceID);
		Debug.Log ("graphics name " + SystemInfo.graphicsDeviceName);
		Debug.Log ("graphics vendor " + SystemInfo.graphicsDeviceVendor);
		Debug.Log ("graphics version " + SystemInfo.graphicsDeviceVersion);
	
	}
	void SetLowQuality()
	{
		// Indexes the project's quality levels list, so what each level means depends on the
		// project settings.
		QualitySettings.SetQualityLevel (1);
	}
	void SetHighQuality()
	{
		QualitySettings.SetQualityLevel (5);
	}
}
