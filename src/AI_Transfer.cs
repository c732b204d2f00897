using UnityEngine;

/// <summary>
/// Sits on one square of the match against the computer. Its contacts keep which piece stands on
/// it, and it takes the player's taps: a tap on a square holding one of the player's pieces picks
/// that piece, and a tap then on a square next to it moves the piece there or challenges the
/// computer's piece standing there.
/// </summary>
public class AI_Transfer : MonoBehaviour {

	public bool Loaded;
	/// <summary>
	/// Tag of the piece that came onto the square, or a single space once it leaves, as Transfer
	/// keeps it. AI_Function.CheckNotFree reads it.
	/// </summary>
	public string ColName;
	/// <summary>
	/// Name of the piece standing on the square.
	/// </summary>
	public string ObjName;
	/// <summary>
	/// The player's picked piece, shared by every square.
	/// </summary>
	static GameObject ObjPick;

	void OnEnable() {
		EasyTouch.On_SimpleTap += On_SimpleTap;
	}
	void OnDisable() {
		UnsubscribeEvent();
	}
	void OnDestroy() {
		UnsubscribeEvent();
	}
	void UnsubscribeEvent() {
		EasyTouch.On_SimpleTap -= On_SimpleTap;
	}

	/// <summary>
	/// Taps count only after preparation, on the player's turn and while no move or challenge is
	/// playing out.
	/// </summary>
	void On_SimpleTap(Gesture gesture){
		if ((gesture.pickObject != gameObject)||(AI_GameManager.Preparation)||(!AI_GameManager.PlayerTurn)||(AI_GameManager.Stop))
		{
			return;
		}
		if (ColName == "Player1")
		{
			if (ObjPick != null)
			{
				(ObjPick.GetComponent("Halo") as Behaviour).enabled = false;
			}
			ObjPick = GameObject.Find(ObjName);
			(ObjPick.GetComponent("Halo") as Behaviour).enabled = true;
		}
		// Only a square next to the picked piece counts, measured as Transfer does.
		else if ((ObjPick != null)&&(Vector3.Distance(ObjPick.transform.position,transform.position) < 1.5))
		{
			AI_Function ai = GameObject.Find("GameManagerObj").GetComponent<AI_Function>();
			if (ColName == "Player2")
			{
				ai.EatPiece(ObjPick.name, ObjName);
			}
			else if (!Loaded)
			{
				(ObjPick.GetComponent("Halo") as Behaviour).enabled = false;
				ai.MoveTurnPlayer(ObjPick.name, gameObject.name);
			}
			ObjPick = null;
			AI_GameManager.PlayerTurn = false;
		}
	}

	void OnCollisionEnter(Collision col)
	{
		if ((col.gameObject.tag == "Player1")||(col.gameObject.tag == "Player2"))
		{
			Loaded = true;
			ColName = col.gameObject.tag;
			ObjName = col.gameObject.name;
		}
	}

	void OnCollisionExit(Collision collisionInfo)
	{
		Loaded = false;
		ColName = " ";
		ObjName = " ";
	}
}
