using UnityEngine;

/// <summary>
/// The host's part that the example and the tests share: builds the objects a scene would hold and
/// runs frames through the engine's player loop.
/// </summary>
public static class Host
{
	public static T Add<T> (string name) where T : Component, new()
	{
		return new GameObject (name).AddComponent<T> ();
	}

	public static GameObject Hidden (string name)
	{
		GameObject gameObject = new GameObject (name);
		gameObject.SetActive (false);
		return gameObject;
	}

	public static Collider Tagged (string tag)
	{
		GameObject gameObject = new GameObject (tag) { tag = tag };
		return gameObject.AddComponent<BoxCollider> ();
	}

	public static void Frames (float seconds)
	{
		for (int frame = 0; frame < (int) (seconds * 10 + 0.5f); frame++) {
			PlayerLoop.RunFrame (0.1f);
		}
	}
}
