/*
 * Turns a tapped board square into a networked move for the side whose turn it is, using a piece
 * selected elsewhere through flags in GameManager.myArray. A tap sets IsTouch. Once both players
 * are ready, Update sends TransferObj (player 1, indices 0–20) or TransferObj2 (player 2, indices
 * 21–41) to every peer. While either player is not ready, it sends ObjnamePickPrep or
 * ObjnamePickPrep2 instead, which drops the pending swap piece here. Collisions with pieces keep
 * Loaded and ColName up to date, so an occupied square refuses moves and WinFlag1 can read who
 * stands on it.
 */
using UnityEngine;

public class Transfer : MonoBehaviour {
	
	
	/// <summary>
	/// Piece picked by the last move RPC. It is not reset between calls, so when no flag in the
	/// scanned range is set, the previously picked piece is measured and moved.
	/// </summary>
	private GameObject ObjControl;
	/// <summary>
	/// Set by a tap on this square and cleared by Update when it acts on the tap. Until then the
	/// tap stays pending across frames.
	/// </summary>
	private bool IsTouch;
	/// <summary>
	/// Distance from the picked piece to this square. It is set to 2.0 when the piece can't be
	/// read, which is above the 1.5 limit, so no move happens.
	/// </summary>
	private float Dist;
	/// <summary>
	/// Copy of this square's position that the moved piece takes.
	/// </summary>
	private Vector3 Pos;
	/// <summary>
	/// True while an object tagged Player1 or Player2 rests on this square. It is set on every peer
	/// through the LoadedBlock and UnLoadedBlock RPCs, and while it is true, moves and setup drops
	/// onto this square are skipped.
	/// </summary>
	public bool Loaded;
	/// <summary>
	/// Tag of the last piece that entered, or a single space after anything leaves. WinFlag1
	/// compares it with "Player2".
	/// </summary>
	public string ColName;
	/// <summary>
	/// Scratch reference used while switching off the Halo of each piece clone.
	/// </summary>
	private GameObject ObjChangeColor;
	
	/// <summary>
	/// The handler is attached only while the component is enabled. OnDisable and OnDestroy both
	/// remove it, and removing a handler that is not attached does nothing to a C# event.
	/// </summary>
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
	
	// Use this for initialization
	void Start () {
		
	
	}
	
	
	void Update () {
		// A tap on an empty square while connected becomes a move request, but only once both
		// players are ready and the game is not over.
		if ((IsTouch)&&(Connect.Connected)&&(!Loaded))
        {
		if ((GameManager.Player1Ready)&&(GameManager.Player2Ready)&&(!GameManager.GameDisable))
		{
			
		GameObject GameManagerObj = GameObject.Find("GameManagerObj");
         	GameManager Gm = GameManagerObj.GetComponent<GameManager>();

			// Cleared before any RPC, so one tap sends at most one request.
			IsTouch = false;		
			// Only the side to move may send: the server on player 1's turn, a client on player
			// 2's. A tap from the other side is consumed here and sends nothing.
			if ((Gm.Player1Turn)&&(Network.isServer))
			{	
           	 // RPCMode.All runs TransferObj on this peer too, so every peer applies the move to
           	 // its own GameManager state.
           	 networkView.RPC("TransferObj",RPCMode.All);
			}
			else if ((!Gm.Player1Turn)&&(Network.isClient))
			{
			 networkView.RPC("TransferObj2",RPCMode.All);	
			}
		}
		}
		
		// Setup path. With exactly one network connection, a tap while either player is not ready
		// asks every peer to drop the pending swap piece onto this square.
		if ((IsTouch)&&(Network.connections.Length == 1)&&(!GameManager.GameDisable))
		{
			// Cleared even when both players are ready and nothing is sent, so a tap this path
			// skips is not retried later.
			IsTouch = false;
			// The break makes this loop run at most once, so it behaves as an if on the two ready
			// flags.
			while (!GameManager.Player1Ready || !GameManager.Player2Ready)
            {
                // The server places for player 1 and a client for player 2, matching the square
                // tags each RPC accepts.
                if (Network.isServer)
                {
                    networkView.RPC("ObjnamePickPrep", RPCMode.All);
                }
				else if(Network.isClient)
				{
					networkView.RPC("ObjnamePickPrep2", RPCMode.All);
				}
                break;
            }
        }            
		
	}
	
	/// <summary>
	/// Only taps whose picked object is this square count. Taps on pieces or other squares are
	/// ignored here.
	/// </summary>
	void On_SimpleTap(Gesture gesture){			
    	if(gesture.pickObject == gameObject){
     		IsTouch = true;
		}			
	}
	
	
	/// <summary>
	/// Runs on every peer. If this square is tagged 1Prep or End1 and empty, it moves
	/// GameManager.ObjSwap here, clears it, and switches off the Halo on the clones of PiecePrefab
	/// 0–20. Each clone is looked up by prefab name plus "(Clone)", so all 21 must exist for the
	/// loop to finish.
	/// </summary>
	[RPC]
    void ObjnamePickPrep()
    {
		if ((gameObject.tag == "1Prep")||(gameObject.tag == "End1"))
		{
		if (!Loaded)
		{
		GameObject GM = GameObject.Find("GameManagerObj");
         GameManager GM2 = GM.GetComponent<GameManager>();
		
		GameObject SP = GameObject.Find("GameManagerObj");
         Spawner SPE = SP.GetComponent<Spawner>();
		
		// Nothing happens unless a piece is waiting in ObjSwap, so taps without a selection change
		// nothing.
		if (GM2.ObjSwap != null)
		{
			GM2.ObjSwap.transform.position = gameObject.transform.position;	
			// Cleared so the same piece is not placed again by a later tap.
			GM2.ObjSwap = null;			
				for (int i = 0;i < 21; i++)
			    {			
			    ObjChangeColor = GameObject.Find(SPE.PiecePrefab[i].name+"(Clone)");			
			    (ObjChangeColor.GetComponent ("Halo") as Behaviour).enabled = false;			
			    }
		}
		}
		}
	}
	
	/// <summary>
	/// Player 2 counterpart of ObjnamePickPrep. It accepts squares tagged 2Prep or End2, uses
	/// ObjSwapP2 and clears the halos on PiecePrefab 21–41.
	/// </summary>
	[RPC]
	void ObjnamePickPrep2()

	{
		if ((gameObject.tag == "2Prep")||(gameObject.tag == "End2"))
		{
		if (!Loaded)
		{
		GameObject GM = GameObject.Find("GameManagerObj");
         GameManager GM2 = GM.GetComponent<GameManager>();
		
		GameObject SP = GameObject.Find("GameManagerObj");
         Spawner SPE = SP.GetComponent<Spawner>();
		
		if (GM2.ObjSwapP2 != null)
		{
			GM2.ObjSwapP2.transform.position = gameObject.transform.position;	
			GM2.ObjSwapP2 = null;			
				for (int i = 21;i < 42; i++)
			    {			
			    ObjChangeColor = GameObject.Find(SPE.PiecePrefab[i].name+"(Clone)");			
			    (ObjChangeColor.GetComponent ("Halo") as Behaviour).enabled = false;			
			    }
		}
		}
		}
	}
	
		/// <summary>
		/// Carries out player 2's move on every peer. The first set flag in myArray 21–41 picks the
		/// piece; the names follow player 1's list shifted by 21, so index 30 is Player2_Major,
		/// matching index 9 for player 1. The move happens only if the piece is closer than 1.5
		/// units and NoPick is false. It then clears that flag, sets NoPick, turns off the halo,
		/// moves the piece here, plays the step sound and flips the turn.
		/// </summary>
		[RPC]
		void TransferObj2()
		{
		GameObject GameManagerObj = GameObject.Find("GameManagerObj");
         	GameManager Gm = GameManagerObj.GetComponent<GameManager>();
		// The lowest index wins when more than one flag is set.
		if (Gm.myArray[21])
		{
			ObjControl = GameObject.Find("Player2_Spy1(Clone)");
		}
		else if (Gm.myArray[22])
		{
			ObjControl = GameObject.Find("Player2_Spy2(Clone)");
		}
		else if (Gm.myArray[23])
		{
			ObjControl = GameObject.Find("Player2_Sergeant(Clone)");	
		}
		else if (Gm.myArray[24])
		{
			ObjControl = GameObject.Find("Player2_Private1(Clone)");
		}
		else if (Gm.myArray[25])
		{
			ObjControl = GameObject.Find("Player2_Private2(Clone)");	
		}
		else if (Gm.myArray[26])
		{
			ObjControl = GameObject.Find("Player2_Private3(Clone)");		
		}
		else if (Gm.myArray[27])
		{
			ObjControl = GameObject.Find("Player2_Private4(Clone)");
		}
		else if (Gm.myArray[28])
		{
			ObjControl = GameObject.Find("Player2_Private5(Clone)");
			
		}
		else if (Gm.myArray[29])
		{
			ObjControl = GameObject.Find("Player2_Private6(Clone)");
			
		}
		else if (Gm.myArray[30])
		{
			ObjControl = GameObject.Find("Player2_Major(Clone)");
			
		}
		else if (Gm.myArray[31])
		{
			ObjControl = GameObject.Find("Player2_LTCol(Clone)");
			
		}
		else if (Gm.myArray[32])
		{
			ObjControl = GameObject.Find("Player2_Flag(Clone)");
			
		}
		else if (Gm.myArray[33])
		{
			ObjControl = GameObject.Find("Player2_Col(Clone)");
			
		}
		else if (Gm.myArray[34])
		{
			ObjControl = GameObject.Find("Player2_Captain(Clone)");
			
		}
		else if (Gm.myArray[35])
		{
			ObjControl = GameObject.Find("Player2_1StarGen(Clone)");
			
		}
		else if (Gm.myArray[36])
		{
			ObjControl = GameObject.Find("Player2_2StarGen(Clone)");
			
		}
		else if (Gm.myArray[37])
		{
			ObjControl = GameObject.Find("Player2_3StarGen(Clone)");
			
		}
		else if (Gm.myArray[38])
		{
			ObjControl = GameObject.Find("Player2_4StarGen(Clone)");
			
		}
		else if (Gm.myArray[39])
		{
			ObjControl = GameObject.Find("Player2_5StarGen(Clone)");
			
		}
		else if (Gm.myArray[40])
		{
			ObjControl = GameObject.Find("Player2_2ndLieu(Clone)");
			
		}
		else if (Gm.myArray[41])
		{
			ObjControl = GameObject.Find("Player2_1stLieu(Clone)");
			
		}
		// A null ObjControl, for example when Find found no clone, makes this throw. The catch
		// sets 2.0, which fails the 1.5 test below.
		try
		{
			Dist = Vector3.Distance(ObjControl.transform.position,transform.position);
		}
			catch
			{
			Dist = 2.0f;
			}
		// Example: a piece 1.0 units away passes; at 2.0 the tap is ignored. While NoPick is true,
		// no move is made at all.
		if ((Dist < 1.5)&&(!Gm.NoPick))
		{			
			// Each branch clears only the flag that chose this piece and sets NoPick, so another
			// move RPC in the same state is refused.
			if (ObjControl.name == "Player2_Spy1(Clone)")
			{
				Gm.myArray[21] = false;		
				Gm.NoPick = true;
				(ObjControl.GetComponent ("Halo") as Behaviour).enabled = false;
				
			}
			else if (ObjControl.name == "Player2_Spy2(Clone)")
			{
				Gm.myArray[22] = false;				
				Gm.NoPick = true;
				(ObjControl.GetComponent ("Halo") as Behaviour).enabled = false;
			}
			else if (ObjControl.name == "Player2_Sergeant(Clone)")
			{
				Gm.myArray[23] = false;				
				Gm.NoPick = true;
				(ObjControl.GetComponent ("Halo") as Behaviour).enabled = false;				
			}
			else if (ObjControl.name == "Player2_Private1(Clone)")
			{
				Gm.myArray[24] = false;			
				Gm.NoPick = true;
				(ObjControl.GetComponent ("Halo") as Behaviour).enabled = false;	
			}
			else if (ObjControl.name == "Player2_Private2(Clone)")
			{
				Gm.myArray[25] = false;			
				Gm.NoPick = true;
				(ObjControl.GetComponent ("Halo") as Behaviour).enabled = false;			
			}
			else if (ObjControl.name == "Player2_Private3(Clone)")
			{
				Gm.myArray[26] = false;				
				Gm.NoPick = true;
				(ObjControl.GetComponent ("Halo") as Behaviour).enabled = false;
			}
			else if (ObjControl.name == "Player2_Private4(Clone)")
			{
				Gm.myArray[27] = false;				
				Gm.NoPick = true;
				(ObjControl.GetComponent ("Halo") as Behaviour).enabled = false;
			}
			else if (ObjControl.name == "Player2_Private5(Clone)")
			{
				Gm.myArray[28] = false;				
				Gm.NoPick = true;
				(ObjControl.GetComponent ("Halo") as Behaviour).enabled = false;
			}
			else if (ObjControl.name == "Player2_Private6(Clone)")
			{
				Gm.myArray[29] = false;				
				Gm.NoPick = true;
				(ObjControl.GetComponent ("Halo") as Behaviour).enabled = false;
			}
			else if (ObjControl.name == "Player2_Major(Clone)")
			{
				Gm.myArray[30] = false;			
				Gm.NoPick = true;
				(ObjControl.GetComponent ("Halo") as Behaviour).enabled = false;
			}
			else if (ObjControl.name == "Player2_LTCol(Clone)")
			{
				Gm.myArray[31] = false;			
				Gm.NoPick = true;
				(ObjControl.GetComponent ("Halo") as Behaviour).enabled = false;
			}
			else if (ObjControl.name == "Player2_Flag(Clone)")
			{
				Gm.myArray[32] = false;			
				Gm.NoPick = true;
				(ObjControl.GetComponent ("Halo") as Behaviour).enabled = false;
			}
			else if (ObjControl.name == "Player2_Col(Clone)")
			{
				Gm.myArray[33] = false;			
				Gm.NoPick = true;
				(ObjControl.GetComponent ("Halo") as Behaviour).enabled = false;
			}
			else if (ObjControl.name == "Player2_Captain(Clone)")
			{
				Gm.myArray[34] = false;				
				Gm.NoPick = true;
				(ObjControl.GetComponent ("Halo") as Behaviour).enabled = false;
			}
			else if (ObjControl.name == "Player2_1StarGen(Clone)")
			{
				Gm.myArray[35] = false;				
				Gm.NoPick = true;
				(ObjControl.GetComponent ("Halo") as Behaviour).enabled = false;
			}
			else if (ObjControl.name == "Player2_2StarGen(Clone)")
			{
				Gm.myArray[36] = false;				
				Gm.NoPick = true;
				(ObjControl.GetComponent ("Halo") as Behaviour).enabled = false;
			}
			else if (ObjControl.name == "Player2_3StarGen(Clone)")
			{
				Gm.myArray[37] = false;			
				Gm.NoPick = true;
				(ObjControl.GetComponent ("Halo") as Behaviour).enabled = false;
			}
			else if (ObjControl.name == "Player2_4StarGen(Clone)")
			{
				Gm.myArray[38] = false;			
				Gm.NoPick = true;
				(ObjControl.GetComponent ("Halo") as Behaviour).enabled = false;
			}
			else if (ObjControl.name == "Player2_5StarGen(Clone)")
			{
				Gm.myArray[39] = false;	
				Gm.NoPick = true;
				(ObjControl.GetComponent ("Halo") as Behaviour).enabled = false;
			}
			else if (ObjControl.name == "Player2_2ndLieu(Clone)")
			{
				Gm.myArray[40] = false;			
				Gm.NoPick = true;
				(ObjControl.GetComponent ("Halo") as Behaviour).enabled = false;				
			}
			else if (ObjControl.name == "Player2_1stLieu(Clone)")
			{
				Gm.myArray[41] = false;
				Gm.NoPick = true;
				(ObjControl.GetComponent ("Halo") as Behaviour).enabled = false;
			}
			else
			{
			// A piece with an unlisted name still sets NoPick and is moved, but no flag is
			// cleared.
			Gm.NoPick = true;	
			}
				// The piece takes this square's position exactly, height included.
				Pos = new Vector3(transform.position.x,transform.position.y,transform.position.z);				
				PlayWalkingAudio();
				ObjControl.transform.position = Pos;                    
			    // Flipping the turn makes the other branch of Update eligible, so the opposite
			    // peer may send next.
			    Gm.Player1Turn = !Gm.Player1Turn;				
			}
		
		}
		
		/// <summary>
		/// Player 1 version of TransferObj2, scanning myArray 0–20 and the Player1_ clone names. It
		/// uses the same distance and NoPick gate and ends with the same turn flip.
		/// </summary>
		[RPC]
		void TransferObj()
		{
		GameObject GameManagerObj = GameObject.Find("GameManagerObj");
         	GameManager Gm = GameManagerObj.GetComponent<GameManager>();
		
		if (Gm.myArray[0])
		{
			ObjControl = GameObject.Find("Player1_Spy1(Clone)");
		}
		else if (Gm.myArray[1])
		{
			ObjControl = GameObject.Find("Player1_Spy2(Clone)");
		}
		else if (Gm.myArray[2])
		{
			ObjControl = GameObject.Find("Player1_Sergeant(Clone)");	
		}
		else if (Gm.myArray[3])
		{
			ObjControl = GameObject.Find("Player1_Private1(Clone)");
		}
		else if (Gm.myArray[4])
		{
			ObjControl = GameObject.Find("Player1_Private2(Clone)");	
		}
		else if (Gm.myArray[5])
		{
			ObjControl = GameObject.Find("Player1_Private3(Clone)");		
		}
		else if (Gm.myArray[6])
		{
			ObjControl = GameObject.Find("Player1_Private4(Clone)");
		}
		else if (Gm.myArray[7])
		{
			ObjControl = GameObject.Find("Player1_Private5(Clone)");
			
		}
		else if (Gm.myArray[8])
		{
			ObjControl = GameObject.Find("Player1_Private6(Clone)");
			
		}
		else if (Gm.myArray[9])
		{
			ObjControl = GameObject.Find("Player1_Major(Clone)");
			
		}
		else if (Gm.myArray[10])
		{
			ObjControl = GameObject.Find("Player1_LTCol(Clone)");
			
		}
		else if (Gm.myArray[11])
		{
			ObjControl = GameObject.Find("Player1_Flag(Clone)");
			
		}
		else if (Gm.myArray[12])
		{
			ObjControl = GameObject.Find("Player1_Col(Clone)");
			
		}
		else if (Gm.myArray[13])
		{
			ObjControl = GameObject.Find("Player1_Captain(Clone)");
			
		}
		else if (Gm.myArray[14])
		{
			ObjControl = GameObject.Find("Player1_1StarGen(Clone)");
			
		}
		else if (Gm.myArray[15])
		{
			ObjControl = GameObject.Find("Player1_2StarGen(Clone)");
			
		}
		else if (Gm.myArray[16])
		{
			ObjControl = GameObject.Find("Player1_3StarGen(Clone)");
			
		}
		else if (Gm.myArray[17])
		{
			ObjControl = GameObject.Find("Player1_4StarGen(Clone)");
			
		}
		else if (Gm.myArray[18])
		{
			ObjControl = GameObject.Find("Player1_5StarGen(Clone)");
			
		}
		else if (Gm.myArray[19])
		{
			ObjControl = GameObject.Find("Player1_2ndLieu(Clone)");
			
		}
		else if (Gm.myArray[20])
		{
			ObjControl = GameObject.Find("Player1_1stLieu(Clone)");
			
		}
		try
		{
			Dist = Vector3.Distance(ObjControl.transform.position,transform.position);
		}
			catch
			{
			Dist = 2.0f;
			}
		// Same 1.5-unit and NoPick gate as in TransferObj2. When the catch sets 2.0, nothing below
		// runs.
		if ((Dist < 1.5)&&(!Gm.NoPick))
		{			
			if (ObjControl.name == "Player1_Spy1(Clone)")
			{
				Gm.myArray[0] = false;		
				Gm.NoPick = true;
				(ObjControl.GetComponent ("Halo") as Behaviour).enabled = false;
				
			}
			else if (ObjControl.name == "Player1_Spy2(Clone)")
			{
				Gm.myArray[1] = false;				
				Gm.NoPick = true;
				(ObjControl.GetComponent ("Halo") as Behaviour).enabled = false;
			}
			else if (ObjControl.name == "Player1_Sergeant(Clone)")
			{
				Gm.myArray[2] = false;				
				Gm.NoPick = true;
				(ObjControl.GetComponent ("Halo") as Behaviour).enabled = false;				
			}
			else if (ObjControl.name == "Player1_Private1(Clone)")
			{
				Gm.myArray[3] = false;			
				Gm.NoPick = true;
				(ObjControl.GetComponent ("Halo") as Behaviour).enabled = false;	
			}
			else if (ObjControl.name == "Player1_Private2(Clone)")
			{
				Gm.myArray[4] = false;			
				Gm.NoPick = true;
				(ObjControl.GetComponent ("Halo") as Behaviour).enabled = false;			
			}
			else if (ObjControl.name == "Player1_Private3(Clone)")
			{
				Gm.myArray[5] = false;				
				Gm.NoPick = true;
				(ObjControl.GetComponent ("Halo") as Behaviour).enabled = false;
			}
			else if (ObjControl.name == "Player1_Private4(Clone)")
			{
				Gm.myArray[6] = false;				
				Gm.NoPick = true;
				(ObjControl.GetComponent ("Halo") as Behaviour).enabled = false;
			}
			else if (ObjControl.name == "Player1_Private5(Clone)")
			{
				Gm.myArray[7] = false;				
				Gm.NoPick = true;
				(ObjControl.GetComponent ("Halo") as Behaviour).enabled = false;
			}
			else if (ObjControl.name == "Player1_Private6(Clone)")
			{
				Gm.myArray[8] = false;				
				Gm.NoPick = true;
				(ObjControl.GetComponent ("Halo") as Behaviour).enabled = false;
			}
			else if (ObjControl.name == "Player1_Major(Clone)")
			{
				Gm.myArray[9] = false;			
				Gm.NoPick = true;
				(ObjControl.GetComponent ("Halo") as Behaviour).enabled = false;
			}
			else if (ObjControl.name == "Player1_LTCol(Clone)")
			{
				Gm.myArray[10] = false;			
				Gm.NoPick = true;
				(ObjControl.GetComponent ("Halo") as Behaviour).enabled = false;
			}
			else if (ObjControl.name == "Player1_Flag(Clone)")
			{
				Gm.myArray[11] = false;			
				Gm.NoPick = true;
				(ObjControl.GetComponent ("Halo") as Behaviour).enabled = false;
			}
			else if (ObjControl.name == "Player1_Col(Clone)")
			{
				Gm.myArray[12] = false;			
				Gm.NoPick = true;
				(ObjControl.GetComponent ("Halo") as Behaviour).enabled = false;
			}
			else if (ObjControl.name == "Player1_Captain(Clone)")
			{
				Gm.myArray[13] = false;				
				Gm.NoPick = true;
				(ObjControl.GetComponent ("Halo") as Behaviour).enabled = false;
			}
			else if (ObjControl.name == "Player1_1StarGen(Clone)")
			{
				Gm.myArray[14] = false;				
				Gm.NoPick = true;
				(ObjControl.GetComponent ("Halo") as Behaviour).enabled = false;
			}
			else if (ObjControl.name == "Player1_2StarGen(Clone)")
			{
				Gm.myArray[15] = false;				
				Gm.NoPick = true;
				(ObjControl.GetComponent ("Halo") as Behaviour).enabled = false;
			}
			else if (ObjControl.name == "Player1_3StarGen(Clone)")
			{
				Gm.myArray[16] = false;			
				Gm.NoPick = true;
				(ObjControl.GetComponent ("Halo") as Behaviour).enabled = false;
			}
			else if (ObjControl.name == "Player1_4StarGen(Clone)")
			{
				Gm.myArray[17] = false;			
				Gm.NoPick = true;
				(ObjControl.GetComponent ("Halo") as Behaviour).enabled = false;
			}
			else if (ObjControl.name == "Player1_5StarGen(Clone)")
			{
				Gm.myArray[18] = false;	
				Gm.NoPick = true;
				(ObjControl.GetComponent ("Halo") as Behaviour).enabled = false;
			}
			else if (ObjControl.name == "Player1_2ndLieu(Clone)")
			{
				Gm.myArray[19] = false;			
				Gm.NoPick = true;
				(ObjControl.GetComponent ("Halo") as Behaviour).enabled = false;				
			}
			else if (ObjControl.name == "Player1_1stLieu(Clone)")
			{
				Gm.myArray[20] = false;
				Gm.NoPick = true;
				(ObjControl.GetComponent ("Halo") as Behaviour).enabled = false;
			}
			else
			{
			Gm.NoPick = true;	
			}
				Pos = new Vector3(transform.position.x,transform.position.y,transform.position.z);
                ObjControl.transform.position = Pos;                    
				PlayWalkingAudio();
			    // Hands the turn to player 2, so only a client's Update may send TransferObj2
			    // next.
			    Gm.Player1Turn = !Gm.Player1Turn;				
		}
		}
		
		
		
		/// <summary>
		/// Only objects tagged Player1 or Player2 mark the square as loaded. Loaded is set through
		/// the RPC on every peer, while ColName is set locally by the peer whose physics reported
		/// the contact.
		/// </summary>
		void OnCollisionEnter(Collision col)
    {
        if ((col.gameObject.tag == "Player1")||(col.gameObject.tag == "Player2"))
        {
            networkView.RPC("LoadedBlock", RPCMode.All);
			ColName = col.gameObject.tag;
        }
    }
	
	/// <summary>
	/// Any object leaving clears Loaded on every peer, whatever its tag, and resets ColName to a
	/// single space.
	/// </summary>
	void OnCollisionExit(Collision collisionInfo)
    {		
            networkView.RPC("UnLoadedBlock", RPCMode.All);
			ColName = " ";	
    }
	
	

	
	
	/// <summary>
	/// Marked as an RPC but called directly inside the move RPCs, so it plays once on each peer
	/// that runs the move, at half volume.
	/// </summary>
	[RPC]
	void PlayWalkingAudio()
	{
		GameObject GameManagerObj = GameObject.Find("GameManagerObj");
        GameManager GM = GameManagerObj.GetComponent<GameManager>();	
		AudioSource AudioObj = GameManagerObj.GetComponent<AudioSource>();
		AudioObj.PlayOneShot(GM.Walking,0.5f);		
	}
	
	/// <summary>
	/// Called with RPCMode.All so that Loaded agrees across peers.
	/// </summary>
	[RPC]
	void LoadedBlock()
    {		
		Loaded = true;
    }
	
	[RPC]
	void UnLoadedBlock()
    {		
		Loaded = false;
    }
	
	
}
