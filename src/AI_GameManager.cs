using UnityEngine;

/// <summary>
/// Keeps the state of a match against the computer. Statics outlive a level load, so every match
/// starts here in preparation, with the player to move first.
/// </summary>
public class AI_GameManager : MonoBehaviour {
	public static bool Preparation;
	public static bool PlayerTurn;
	public static bool Stop;

	public int CtrGrid1;

	void Start () {
		Preparation = true;
		PlayerTurn = true;
		Stop = false;
	}

	void Update () {
		// As GameManager does, the count passes 21 once so this runs a single time.
		if (CtrGrid1 == 21){
			Preparation = false;
			CtrGrid1++;
		}
	}
}
