using UnityEngine;

/// <summary>
/// Sits on one square of the match against the computer.
/// </summary>
public class AI_Transfer : MonoBehaviour {

	public bool Loaded;
	public string ColName;
	public string ObjName;
}
