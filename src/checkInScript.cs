/*
 * Sets a stand count from the saved level, then removes each passenger entering the trigger and
 * counts it down.
 */
using System;
using UnityEngine;

public class checkInScript : MonoBehaviour
{
	public int pickUpStands;

	public int count;

	public GameObject parentOfPassenger;

	private int currentLevel;

	private void Start()
	{
		// Level defaults to 1 when none is saved, giving one stand.
		currentLevel = PlayerPrefs.GetInt("Level", 1);
		if (currentLevel == 8 || currentLevel == 9)
		{
			pickUpStands = 2;
		}
		else if (currentLevel == 10)
		{
			pickUpStands = 3;
		}
		else
		{
			pickUpStands = 1;
		}
	}

	private void OnTriggerEnter(Collider other)
	{
		if (other.gameObject.tag.Equals("Pessenger"))
		{
			parentOfPassenger = other.transform.parent.parent.gameObject;
			UnityEngine.Object.Destroy(other.gameObject);
			count--;
			// Fires only on the decrement that lands exactly on zero.
			if (count == 0)
			{
				Debug.Log("resume bus");
				pickUpStands--;
			}
		}
	}
}
