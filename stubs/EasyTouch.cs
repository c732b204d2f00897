// Stand-in for the EasyTouch input library: the simple-tap event and its gesture, with a way for
// the example to tap an object. No touch input is read.
using UnityEngine;

public class Gesture
{
	public GameObject pickObject;
}

public class EasyTouch : MonoBehaviour
{
	public delegate void SimpleTapHandler(Gesture gesture);
	public static event SimpleTapHandler On_SimpleTap;

	/// <summary>Taps an object: every handler gets a gesture that picked it.</summary>
	public static void Tap(GameObject picked)
	{
		if (On_SimpleTap == null) return;
		Gesture gesture = new Gesture { pickObject = picked };
		foreach (SimpleTapHandler handler in On_SimpleTap.GetInvocationList())
			Engine.Guard("On_SimpleTap", () => handler(gesture));
	}
}
