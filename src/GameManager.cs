/*
 * Runs the match flow as a per-frame state machine driven by Connect.Connected, the static ready
 * flags and the drop counters. Once connected, each role's placement grid opens once. Drops raise
 * CtrGrid1 or CtrGrid2, and at 21 the grid closes and that side's ready button appears. The ready
 * buttons broadcast RPCs that set the ready flags on both peers, and after that TurnLabel shows
 * whose turn it is from Player1Turn. The waiting and preparation checks run after the turn checks,
 * so their messages win within the same frame.
 */
using UnityEngine;

public class GameManager : MonoBehaviour {
	public bool NoPick;
	public bool Player1Turn;
	public bool[] myArray = new bool[42];
	public static bool Player1Ready;
	public static bool Player2Ready;

	public GameObject Button1;
	public GameObject Button2;

	public GameObject GridPick;
	public GameObject GridPick2;
	public bool Stop;
	public bool Stop2;

	public GameObject ObjSwap;
	public Vector3 ObjSwap2;
	public bool boolSwap;
	public Vector3 PosSwap;

	public GameObject ObjSwapP2;
	public Vector3 ObjSwap2P2;
	public bool boolSwapP2;
	public Vector3 PosSwapP2;

	public GameObject TutorialMenu;

	public GameObject Pop;

	public GameObject BackMenu;

	public static bool GameDisable;

	public int CtrGrid1;
	public int CtrGrid2;
	/// <summary>
	/// The host moves first, because Player1Turn being true means it is the server's turn.
	/// </summary>
	void Start () {
		Player1Turn = true;
		NoPick = true;
		NGUITools.SetActive(Button1, false);
		NGUITools.SetActive(Button2, false);
	}
	public AudioClip Reload;
	public AudioClip Walking;
	public AudioClip Fire;
	// Update is called once per frame

	void Update () {
		// Stop2 latches, so the panels are switched only on the first frame after connecting.
		if(Connect.Connected && Stop2 ==false){
			if(Network.isServer){
				NGUITools.SetActive(GridPick, true);
				NGUITools.SetActive(BackMenu, false);
				Stop2 = true;
			}
			else if(Network.isClient){
				NGUITools.SetActive(GridPick2, true);
				NGUITools.SetActive(Button2, false);
				NGUITools.SetActive(BackMenu, false);
				Stop2 = true;
			}
		}
		if (CtrGrid1 == 21){
			NGUITools.SetActive(GridPick, false);
			NGUITools.SetActive(Button1, true);
			// The 21st placed item makes CtrGrid1 21; bumping it to 22 keeps this branch from
			// running again on the next frame.
			CtrGrid1++;
		}
		if (CtrGrid2 ==21){
			NGUITools.SetActive(GridPick2, false);
			NGUITools.SetActive(Button2, true);
			CtrGrid2++;
		}
		if (Player1Turn == true && Network.isServer && Player1Ready && Player2Ready) {
			GameObject screenMessage = GameObject.Find("TurnLabel");
			UILabel msgScript = screenMessage.GetComponent<UILabel>();
			msgScript.text = "Your Turn";
		} else if (Player1Turn == false && Network.isServer && Player1Ready && Player2Ready){
			GameObject screenMessage = GameObject.Find("TurnLabel");
			UILabel msgScript = screenMessage.GetComponent<UILabel>();
			msgScript.text = "Opponent Turn";
		}
		// The client is player 2, so it reads Player1Turn inverted.
		if (Player1Turn == false && Network.isClient && Player1Ready && Player2Ready) {
			GameObject screenMessage = GameObject.Find("TurnLabel");
			UILabel msgScript = screenMessage.GetComponent<UILabel>();
			msgScript.text = "Your Turn";
		} else if (Player1Turn == true && Network.isClient && Player1Ready && Player2Ready){
			GameObject screenMessage = GameObject.Find("TurnLabel");
			UILabel msgScript = screenMessage.GetComponent<UILabel>();
			msgScript.text = "Opponent Turn";
		}
		if(Network.isServer && Network.connections.Length == 0){
			GameObject screenMessage = GameObject.Find("TurnLabel");
			UILabel msgScript = screenMessage.GetComponent<UILabel>();
			msgScript.text = "Waiting for your Opponent...";
		}
		if(Network.isServer && Network.connections.Length == 1 && Player1Ready == false){
			GameObject screenMessage = GameObject.Find("TurnLabel");
			UILabel msgScript = screenMessage.GetComponent<UILabel>();
			msgScript.text = "Preparation For Battle";
		}
		if(Network.isClient && Player2Ready == false){
			GameObject screenMessage = GameObject.Find("TurnLabel");
			UILabel msgScript = screenMessage.GetComponent<UILabel>();
			msgScript.text = "Preparation For Battle";
		}
	}
	
	void OnPlayerConnected(NetworkPlayer player) {
		// Runs on the host when a client joins, and Others sends the RPC to that client.
		networkView.RPC("ReadyButton", RPCMode.Others);
	}

	[RPC]
	void ReadyButton(){
		NGUITools.SetActive(Button2, true);
	}

	public void Ready1(){
		// RPCMode.All also runs the RPC locally, so both peers set the static flag.
		networkView.RPC("RPCReady1", RPCMode.All);
	}

	public void Ready2(){
		networkView.RPC("RPCReady2", RPCMode.All);
	}

	[RPC]
	void RPCReady1(){
		Player1Ready = true;
		NGUITools.SetActive(Button1, false);
	}

	[RPC]
	void RPCReady2(){
		Player2Ready = true;
		NGUITools.SetActive(Button2, false);
	}

	public void ActivePop(){
		NGUITools.SetActive(Pop, true);
	}

	public void BacktoMenu(){
		// Every peer, this one included, disconnects and unregisters from the master server.
		networkView.RPC("CloseConnect", RPCMode.All);
	}

	[RPC]
	public void CloseConnect(){
		Network.Disconnect();
		MasterServer.UnregisterHost();
	}

	public void ShowTutorial(){
		NGUITools.SetActive(TutorialMenu, true);
		// The ad is refreshed each time the tutorial opens or closes.
		AdMobAndroid.refreshAd();
		AdMobAndroid.hideBanner(false);
	}

	public void CloseTutorial(){
		NGUITools.SetActive(TutorialMenu, false);
		AdMobAndroid.refreshAd();
		AdMobAndroid.hideBanner(true);
	}

	public void BacktoMenu2(){
		Application.LoadLevel("Menu");
	}
}
