using UnityEngine;

/// <summary>
/// Sits on one tutorial square and tells whether a piece stands on it.
/// </summary>
public class Tut_Transfer : MonoBehaviour {

	public bool Loaded;

	void OnCollisionEnter(Collision col)
	{
		if ((col.gameObject.tag == "Player1")||(col.gameObject.tag == "Player2"))
		{
			Loaded = true;
		}
	}

	void OnCollisionExit(Collision collisionInfo)
	{
		Loaded = false;
	}
}
