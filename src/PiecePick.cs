using UnityEngine;

/// <summary>
/// Sits on each piece. A tap on one of the local player's own pieces (Player1 on the host, Player2
/// on the joiner) is sent to both peers. Before both players are ready it becomes the side's
/// pending setup piece, which Transfer places; in play, on the side's own turn, it becomes the
/// side's only picked piece, which Transfer moves.
/// </summary>
public class PiecePick : MonoBehaviour {

	/// <summary>
	/// The piece's index in GameManager.myArray, in Transfer's order: 0 to 20 for Player1 and 21 to
	/// 41 for Player2.
	/// </summary>
	public int Index;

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

	void On_SimpleTap(Gesture gesture){
		if (gesture.pickObject != gameObject)
		{
			return;
		}
		GameObject GameManagerObj = GameObject.Find("GameManagerObj");
		GameManager Gm = GameManagerObj.GetComponent<GameManager>();
		bool Ready = (GameManager.Player1Ready)&&(GameManager.Player2Ready);
		if ((gameObject.tag == "Player1")&&(Network.isServer)&&((!Ready)||(Gm.Player1Turn)))
		{
			networkView.RPC("PickPiece", RPCMode.All);
		}
		else if ((gameObject.tag == "Player2")&&(Network.isClient)&&((!Ready)||(!Gm.Player1Turn)))
		{
			networkView.RPC("PickPiece", RPCMode.All);
		}
	}

	[RPC]
	void PickPiece()
	{
		GameObject GameManagerObj = GameObject.Find("GameManagerObj");
		GameManager Gm = GameManagerObj.GetComponent<GameManager>();
		Spawner SPE = GameManagerObj.GetComponent<Spawner>();
		// The side's other pieces lose their flag and highlight, so only this one stays picked.
		int First = (Index < 21) ? 0 : 21;
		for (int i = First; i < First + 21; i++)
		{
			Gm.myArray[i] = false;
			GameObject Piece = GameObject.Find(SPE.PiecePrefab[i].name+"(Clone)");
			(Piece.GetComponent ("Halo") as Behaviour).enabled = false;
		}
		if ((GameManager.Player1Ready)&&(GameManager.Player2Ready))
		{
			Gm.myArray[Index] = true;
			Gm.NoPick = false;
		}
		else if (Index < 21)
		{
			Gm.ObjSwap = gameObject;
		}
		else
		{
			Gm.ObjSwapP2 = gameObject;
		}
		(GetComponent ("Halo") as Behaviour).enabled = true;
	}
}
