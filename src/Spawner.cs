/*
 * Sets up a two-player board over Unity's legacy Network API, split between host and client. The
 * Spawn and PiecePrefab arrays are parallel: index k puts PiecePrefab[k] at Spawn[k]. The host
 * instantiates indices 0 to 20 itself when its server starts, and a client instantiates 21 to 41
 * after the host sends it one net_DoSpawn RPC per piece. Right after those RPCs the host tells
 * clients to run HideBudge, which changes the sprites of the unsuffixed named objects and tilts
 * and shifts both named sets; the host runs HideBudge2 once from Update, when exactly one client
 * is connected, to change the sprites of the _2 set. A disconnect clears the leaving player's
 * buffered RPCs and sets GameManager.Player1Turn to true.
 */
using UnityEngine;

/// <summary>
/// Must sit on a GameObject that also has a NetworkView, because every RPC here goes through
/// networkView, and Unity delivers an incoming RPC by method name to [RPC] methods on that object's
/// scripts.
/// </summary>
public class Spawner : MonoBehaviour {

	/// <summary>
	/// Latch for the host's one-time HideBudge2 call in Update; nothing here sets it back to false,
	/// so the call happens at most once per component. Because it is public, presetting it to true
	/// in the Inspector skips the call entirely.
	/// </summary>
	public bool StopHide = false;
	/// <summary>
	/// Activated only on the host, in OnServerInitialized; it must be assigned, or starting the
	/// server throws before any piece is spawned.
	/// </summary>
	public GameObject SliderCam1;
	/// <summary>
	/// Activated on a client every frame in Update; the host never touches it.
	/// </summary>
	public GameObject SliderCam2;

/// <summary>
/// Spawn points by piece index: the host reads entries 0 to 20 in OnServerInitialized, and reads 21
/// to 41 in OnPlayerConnected to send their positions to the client. Every slot must be filled,
/// since each is dereferenced with .position.
/// </summary>
public Transform[] Spawn = new Transform[42];   //NOTE: The array accepts Transform not Transform[]	

/// <summary>
/// PiecePrefab[k] goes to Spawn[k]. Entries 21 to 41 are instantiated on the client by net_DoSpawn1
/// to net_DoSpawn21 from the client's own copy of this array, so they must be assigned there too;
/// only the position crosses the network.
/// </summary>
public GameObject[] PiecePrefab = new GameObject[42];

	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {
		
		// Checked every frame on the host but fires once: it needs exactly one connection,
		// Network.connections.Length == 1, and the latch still false. With 0 or 2 connections the
		// block is skipped that frame.
		if(Network.isServer && Network.connections.Length == 1 && !StopHide)
		{
			HideBudge2();
			// Set after the call so later frames skip the block while the same client stays
			// connected.
			StopHide = true;
		}
		if(Network.isClient)
		{
			// SetActive(true) on an already active object changes nothing, so repeating it each
			// frame only matters if something else deactivates the camera.
			SliderCam2.SetActive (true);
		}
	}

	/// <summary>
	/// Unity calls this on the host once the server has started; the isServer check repeats that
	/// condition before any host-only work.
	/// </summary>
	void OnServerInitialized()
	{
		Debug.Log ("OnServerInitialized");
		if(Network.isServer)
		{
		SliderCam1.SetActive (true);

		//Spawn black pieces on Server-side.

		for(int i=0; i <21; i++)
		{
			// Runs for i = 0 to 20, so the host creates 21 pieces, each in network group i; for
			// example, i = 5 puts PiecePrefab[5] at Spawn[5] in group 5. Network.Instantiate calls
			// are buffered, so a client that connects later still receives these pieces.
			Network.Instantiate(PiecePrefab[i], Spawn[i].position, Quaternion.identity, i);
		}
		}
	}

	/// <summary>
	/// Unity calls this on the host for each client that connects. Each net_DoSpawnN RPC goes only
	/// to that player and carries Spawn[20 + N].position: net_DoSpawn1 carries Spawn[21], and
	/// net_DoSpawn21 carries Spawn[41]. The client then calls Network.Instantiate itself, so it
	/// creates and owns the second set of pieces at positions taken from the host's array. A
	/// further client that connects gets the same 21 RPCs and spawns another set.
	/// </summary>
	void OnPlayerConnected(NetworkPlayer player)
	{
		
		//Spawn white team pieces on client-side. 
		
		networkView.RPC("net_DoSpawn1", player, Spawn[21].position);
		networkView.RPC("net_DoSpawn2", player, Spawn[22].position);
		networkView.RPC("net_DoSpawn3", player, Spawn[23].position);
		networkView.RPC("net_DoSpawn4", player, Spawn[24].position);
		networkView.RPC("net_DoSpawn5", player, Spawn[25].position);
		networkView.RPC("net_DoSpawn6", player, Spawn[26].position);
		networkView.RPC("net_DoSpawn7", player, Spawn[27].position);
		networkView.RPC("net_DoSpawn8", player, Spawn[28].position);
		networkView.RPC("net_DoSpawn9", player, Spawn[29].position);
		networkView.RPC("net_DoSpawn10", player, Spawn[30].position);
		networkView.RPC("net_DoSpawn11", player, Spawn[31].position);
		networkView.RPC("net_DoSpawn12", player, Spawn[32].position);
		networkView.RPC("net_DoSpawn13", player, Spawn[33].position);
		networkView.RPC("net_DoSpawn14", player, Spawn[34].position);
		networkView.RPC("net_DoSpawn15", player, Spawn[35].position);
		networkView.RPC("net_DoSpawn16", player, Spawn[36].position);
		networkView.RPC("net_DoSpawn17", player, Spawn[37].position);
		networkView.RPC("net_DoSpawn18", player, Spawn[38].position);
		networkView.RPC("net_DoSpawn19", player, Spawn[39].position);
		networkView.RPC("net_DoSpawn20", player, Spawn[40].position);
		// Last spawn RPC; indices 21 through 41 are covered with no gap, filling the arrays' 42
		// slots together with the host's 0 to 20.
		networkView.RPC("net_DoSpawn21", player, Spawn[41].position);

		// Sent after the spawn RPCs. From the host, RPCMode.Others means every connected client,
		// not just the new player, and the call is not buffered. Each later connection therefore
		// runs HideBudge again on clients already present, and each run moves their objects a
		// further 1 unit in z.
		networkView.RPC("HideBudge", RPCMode.Others);


	}

	/// <summary>
	/// Unity calls this on the host when a client leaves.
	/// </summary>
	void OnPlayerDisconnected(NetworkPlayer player) 
	{
	    // Removes the RPCs that player sent from the host's buffer, so a client joining afterwards
	    // is not replayed calls from the departed one.
	    Network.RemoveRPCs(player);
		// Called directly, not sent as an RPC, so only the host's GameManager gets Player1Turn
		// set.
		Turn1 ();
	}

	/// <summary>
	/// Runs on the client that received it from OnPlayerConnected. net_DoSpawn1 through
	/// net_DoSpawn21 differ only in the prefab index, 20 + N, and all use network group 2, unlike
	/// the per-index groups the host uses. RPCs are matched by the method-name string, so renaming
	/// one breaks its call in OnPlayerConnected.
	/// </summary>
	[RPC]
	void net_DoSpawn1(Vector3 position) //Spawns white pieces.
	{
		// The position comes from the host's Spawn[21], while the prefab comes from this machine's
		// PiecePrefab[21]; both sides must keep the same index order.
		Network.Instantiate(PiecePrefab[21], position, Quaternion.identity, 2);
	}

	[RPC]
	void net_DoSpawn2(Vector3 position) //Spawns white pieces.
	{
		Network.Instantiate(PiecePrefab[22], position, Quaternion.identity, 2);
	}

	[RPC]
	void net_DoSpawn3(Vector3 position) //Spawns white pieces.
	{
		Network.Instantiate(PiecePrefab[23], position, Quaternion.identity, 2);
	}

	[RPC]
	void net_DoSpawn4(Vector3 position) //Spawns white pieces.
	{
		Network.Instantiate(PiecePrefab[24], position, Quaternion.identity, 2);
	}

	[RPC]
	void net_DoSpawn5(Vector3 position) //Spawns white pieces.
	{
		Network.Instantiate(PiecePrefab[25], position, Quaternion.identity, 2);
	}

	[RPC]
	void net_DoSpawn6(Vector3 position) //Spawns white pieces.
	{
		Network.Instantiate(PiecePrefab[26], position, Quaternion.identity, 2);
	}

	[RPC]
	void net_DoSpawn7(Vector3 position) //Spawns white pieces.
	{
		Network.Instantiate(PiecePrefab[27], position, Quaternion.identity, 2);
	}

	[RPC]
	void net_DoSpawn8(Vector3 position) //Spawns white pieces.
	{
		Network.Instantiate(PiecePrefab[28], position, Quaternion.identity, 2);
	}

	[RPC]
	void net_DoSpawn9(Vector3 position) //Spawns white pieces.
	{
		Network.Instantiate(PiecePrefab[29], position, Quaternion.identity, 2);
	}

	[RPC]
	void net_DoSpawn10(Vector3 position) //Spawns white pieces.
	{
		Network.Instantiate(PiecePrefab[30], position, Quaternion.identity, 2);
	}

	[RPC]
	void net_DoSpawn11(Vector3 position) //Spawns white pieces.
	{
		Network.Instantiate(PiecePrefab[31], position, Quaternion.identity, 2);
	}

	[RPC]
	void net_DoSpawn12(Vector3 position) //Spawns white pieces.
	{
		Network.Instantiate(PiecePrefab[32], position, Quaternion.identity, 2);
	}

	[RPC]
	void net_DoSpawn13(Vector3 position) //Spawns white pieces.
	{
		Network.Instantiate(PiecePrefab[33], position, Quaternion.identity, 2);
	}

	[RPC]
	void net_DoSpawn14(Vector3 position) //Spawns white pieces.
	{
		Network.Instantiate(PiecePrefab[34], position, Quaternion.identity, 2);
	}

	[RPC]
	void net_DoSpawn15(Vector3 position) //Spawns white pieces.
	{
		Network.Instantiate(PiecePrefab[35], position, Quaternion.identity, 2);
	}

	[RPC]
	void net_DoSpawn16(Vector3 position) //Spawns white pieces.
	{
		Network.Instantiate(PiecePrefab[36], position, Quaternion.identity, 2);
	}

	[RPC]
	void net_DoSpawn17(Vector3 position) //Spawns white pieces.
	{
		Network.Instantiate(PiecePrefab[37], position, Quaternion.identity, 2);
	}

	[RPC]
	void net_DoSpawn18(Vector3 position) //Spawns white pieces.
	{
		Network.Instantiate(PiecePrefab[38], position, Quaternion.identity, 2);
	}

	[RPC]
	void net_DoSpawn19(Vector3 position) //Spawns white pieces.
	{
		Network.Instantiate(PiecePrefab[39], position, Quaternion.identity, 2);
	}

	[RPC]
	void net_DoSpawn20(Vector3 position) //Spawns white pieces.
	{
		Network.Instantiate(PiecePrefab[40], position, Quaternion.identity, 2);
	}

	/// <summary>
	/// Highest index, 41, the last slot of both 42-entry arrays.
	/// </summary>
	[RPC]
	void net_DoSpawn21(Vector3 position) //Spawns white pieces.
	{
		Network.Instantiate(PiecePrefab[41], position, Quaternion.identity, 2);
	}

	/// <summary>
	/// Marked [RPC], yet within this class it is only called directly, from OnPlayerDisconnected.
	/// It only ever sets the flag to true.
	/// </summary>
	[RPC]
	void Turn1()
	{
		// GameObject.Find matches the exact name among active objects and returns null when none
		// match; an inactive or renamed GameManagerObj therefore makes the next line throw.
		GameObject GMO = GameObject.Find ("GameManagerObj");
		GameManager GM = GMO.GetComponent<GameManager> ();
		GM.Player1Turn = true;
	}

	/// <summary>
	/// Runs on each client when the host sends it from OnPlayerConnected. The 21 unsuffixed objects
	/// get their UISprite name set to "a", rotation set to euler (-30, 0, 0), and a move of 1 unit
	/// along world z. The 21 _2 objects get the same rotation and move but keep their sprites.
	/// Every name must match an active object, and the first 21 need a UISprite, or Find or
	/// GetComponent returns null and the method throws partway through, leaving later objects
	/// unchanged.
	/// </summary>
	[RPC]
	void HideBudge()
	{
		GameObject UIObject1 = GameObject.Find("Spy1");
		
		UISprite Seenblack1 = UIObject1.GetComponent<UISprite>();
		Seenblack1.spriteName = "a";
		// Absolute rotation, so repeated calls leave it at -30 degrees about x.
		UIObject1.transform.eulerAngles = new Vector3( -30.0f,  0f,  0f );
		// Relative move: x and y are copied and z gains 1 on each call, so an object at z = 4 ends
		// at 5 after one call and at 6 after two.
		UIObject1.transform.position = new Vector3(UIObject1.transform.position.x,UIObject1.transform.position.y, UIObject1.transform.position.z + 1f); 
		
		GameObject UIObject2 = GameObject.Find("Spy2");
		
		UISprite Seenblack2 = UIObject2.GetComponent<UISprite>();
		Seenblack2.spriteName = "a";
		UIObject2.transform.eulerAngles = new Vector3( -30.0f,  0f,  0f );
		UIObject2.transform.position = new Vector3(UIObject2.transform.position.x,UIObject2.transform.position.y, UIObject2.transform.position.z + 1f); 
		
		GameObject UIObject3 = GameObject.Find("Sergeant");
		
		UISprite Seenblack3 = UIObject3.GetComponent<UISprite>();
		Seenblack3.spriteName = "a";
		UIObject3.transform.eulerAngles = new Vector3( -30.0f,  0f,  0f );
		UIObject3.transform.position = new Vector3(UIObject3.transform.position.x,UIObject3.transform.position.y, UIObject3.transform.position.z + 1f); 
		
		GameObject UIObject4 = GameObject.Find("Private1");
		
		UISprite Seenblack4 = UIObject4.GetComponent<UISprite>();
		Seenblack4.spriteName = "a";
		UIObject4.transform.eulerAngles = new Vector3( -30.0f,  0f,  0f );
		UIObject4.transform.position = new Vector3(UIObject4.transform.position.x,UIObject4.transform.position.y, UIObject4.transform.position.z + 1f); 
		
		GameObject UIObject5 = GameObject.Find("Private2");
		
		UISprite Seenblack5 = UIObject5.GetComponent<UISprite>();
		Seenblack5.spriteName = "a";
		UIObject5.transform.eulerAngles = new Vector3( -30.0f,  0f,  0f );
		UIObject5.transform.position = new Vector3(UIObject5.transform.position.x,UIObject5.transform.position.y, UIObject5.transform.position.z + 1f); 
		
		GameObject UIObject6 = GameObject.Find("Private3");
		
		UISprite Seenblack6 = UIObject6.GetComponent<UISprite>();
		Seenblack6.spriteName = "a";
		UIObject6.transform.eulerAngles = new Vector3( -30.0f,  0f,  0f );
		UIObject6.transform.position = new Vector3(UIObject6.transform.position.x,UIObject6.transform.position.y, UIObject6.transform.position.z + 1f); 
		
		GameObject UIObject7 = GameObject.Find("Private4");
		
		UISprite Seenblack7 = UIObject7.GetComponent<UISprite>();
		Seenblack7.spriteName = "a";
		UIObject7.transform.eulerAngles = new Vector3( -30.0f,  0f,  0f );
		UIObject7.transform.position = new Vector3(UIObject7.transform.position.x,UIObject7.transform.position.y, UIObject7.transform.position.z + 1f); 
		
		GameObject UIObject8 = GameObject.Find("Private5");
		
		UISprite Seenblack8 = UIObject8.GetComponent<UISprite>();
		Seenblack8.spriteName = "a";
		UIObject8.transform.eulerAngles = new Vector3( -30.0f,  0f,  0f );
		UIObject8.transform.position = new Vector3(UIObject8.transform.position.x,UIObject8.transform.position.y, UIObject8.transform.position.z + 1f); 
		
		GameObject UIObject9 = GameObject.Find("Private6");
		
		UISprite Seenblack9 = UIObject9.GetComponent<UISprite>();
		Seenblack9.spriteName = "a";
		UIObject9.transform.eulerAngles = new Vector3( -30.0f,  0f,  0f );
		UIObject9.transform.position = new Vector3(UIObject9.transform.position.x,UIObject9.transform.position.y, UIObject9.transform.position.z + 1f); 
		
		GameObject UIObject10 = GameObject.Find("Major");
		
		UISprite Seenblack10 = UIObject10.GetComponent<UISprite>();
		Seenblack10.spriteName = "a";
		UIObject10.transform.eulerAngles = new Vector3( -30.0f,  0f,  0f );
		UIObject10.transform.position = new Vector3(UIObject10.transform.position.x,UIObject10.transform.position.y, UIObject10.transform.position.z + 1f); 
		
		GameObject UIObject11 = GameObject.Find("LT.Colonel");
		
		UISprite Seenblack11 = UIObject11.GetComponent<UISprite>();
		Seenblack11.spriteName = "a";
		UIObject11.transform.eulerAngles = new Vector3( -30.0f,  0f,  0f );
		UIObject11.transform.position = new Vector3(UIObject11.transform.position.x,UIObject11.transform.position.y, UIObject11.transform.position.z + 1f); 
		
		GameObject UIObject12 = GameObject.Find("Captain");
		
		UISprite Seenblack12 = UIObject12.GetComponent<UISprite>();
		Seenblack12.spriteName = "a";
		UIObject12.transform.eulerAngles = new Vector3( -30.0f,  0f,  0f );
		UIObject12.transform.position = new Vector3(UIObject12.transform.position.x,UIObject12.transform.position.y, UIObject12.transform.position.z + 1f); 
		
		GameObject UIObject13 = GameObject.Find("Flag");
		
		UISprite Seenblack13 = UIObject13.GetComponent<UISprite>();
		Seenblack13.spriteName = "a";
		UIObject13.transform.eulerAngles = new Vector3( -30.0f,  0f,  0f );
		UIObject13.transform.position = new Vector3(UIObject13.transform.position.x,UIObject13.transform.position.y, UIObject13.transform.position.z + 1f); 
		
		GameObject UIObject14 = GameObject.Find("Colonel");
		
		UISprite Seenblack14 = UIObject14.GetComponent<UISprite>();
		Seenblack14.spriteName = "a";
		UIObject14.transform.eulerAngles = new Vector3( -30.0f,  0f,  0f );
		UIObject14.transform.position = new Vector3(UIObject14.transform.position.x,UIObject14.transform.position.y, UIObject14.transform.position.z + 1f); 
		
		GameObject UIObject15 = GameObject.Find("5StarGen");
		
		UISprite Seenblack15 = UIObject15.GetComponent<UISprite>();
		Seenblack15.spriteName = "a";
		UIObject15.transform.eulerAngles = new Vector3( -30.0f,  0f,  0f );
		UIObject15.transform.position = new Vector3(UIObject15.transform.position.x,UIObject15.transform.position.y, UIObject15.transform.position.z + 1f); 
		
		GameObject UIObject16 = GameObject.Find("4StarGen");
		
		UISprite Seenblack16 = UIObject16.GetComponent<UISprite>();
		Seenblack16.spriteName = "a";
		UIObject16.transform.eulerAngles = new Vector3( -30.0f,  0f,  0f );
		UIObject16.transform.position = new Vector3(UIObject16.transform.position.x,UIObject16.transform.position.y, UIObject16.transform.position.z + 1f); 
		GameObject UIObject17 = GameObject.Find("3StarGen");
		
		UISprite Seenblack17 = UIObject17.GetComponent<UISprite>();
		Seenblack17.spriteName = "a";
		UIObject17.transform.eulerAngles = new Vector3( -30.0f,  0f,  0f );
		UIObject17.transform.position = new Vector3(UIObject17.transform.position.x,UIObject17.transform.position.y, UIObject17.transform.position.z + 1f); 
		GameObject UIObject18 = GameObject.Find("2StarGen");
		
		UISprite Seenblack18 = UIObject18.GetComponent<UISprite>();
		Seenblack18.spriteName = "a";
		UIObject18.transform.eulerAngles = new Vector3( -30.0f,  0f,  0f );
		UIObject18.transform.position = new Vector3(UIObject18.transform.position.x,UIObject18.transform.position.y, UIObject18.transform.position.z + 1f); 
		
		GameObject UIObject19 = GameObject.Find("1StarGen");
		
		UISprite Seenblack19 = UIObject19.GetComponent<UISprite>();
		Seenblack19.spriteName = "a";
		UIObject19.transform.eulerAngles = new Vector3( -30.0f,  0f,  0f );
		UIObject19.transform.position = new Vector3(UIObject19.transform.position.x,UIObject19.transform.position.y, UIObject19.transform.position.z + 1f); 
		
		GameObject UIObject20 = GameObject.Find("1stLieutenant");
		
		UISprite Seenblack20 = UIObject20.GetComponent<UISprite>();
		Seenblack20.spriteName = "a";
		UIObject20.transform.eulerAngles = new Vector3( -30.0f,  0f,  0f );
		UIObject20.transform.position = new Vector3(UIObject20.transform.position.x,UIObject20.transform.position.y, UIObject20.transform.position.z + 1f); 
		
		GameObject UIObject21 = GameObject.Find("2ndLieutenant");
		
		UISprite Seenblack21 = UIObject21.GetComponent<UISprite>();
		Seenblack21.spriteName = "a";
		UIObject21.transform.eulerAngles = new Vector3( -30.0f,  0f,  0f );
		UIObject21.transform.position = new Vector3(UIObject21.transform.position.x,UIObject21.transform.position.y, UIObject21.transform.position.z + 1f); 
		//NON TEAM ONE WAY SIDE IS SET UP HERE
		
		//WHITE TEAM
		GameObject UIObject22 = GameObject.Find ("Spy1_2");
		// These objects keep their sprites; they only get the tilt and the z shift. Their sprite
		// names are changed separately, on the host, by HideBudge2.
		UIObject22.transform.eulerAngles = new Vector3( -30.0f,  0f,  0f );
		UIObject22.transform.position = new Vector3(UIObject22.transform.position.x,UIObject22.transform.position.y, UIObject22.transform.position.z + 1f); 
		
		
		GameObject UIObject23 = GameObject.Find ("Spy2_2");
		UIObject23.transform.eulerAngles = new Vector3( -30.0f,  0f,  0f );
		UIObject23.transform.position = new Vector3(UIObject23.transform.position.x,UIObject23.transform.position.y, UIObject23.transform.position.z + 1f);
		
		
		GameObject UIObject25 = GameObject.Find ("Sergeant_2");
		UIObject25.transform.eulerAngles = new Vector3( -30.0f,  0f,  0f );
		UIObject25.transform.position = new Vector3(UIObject25.transform.position.x,UIObject25.transform.position.y, UIObject25.transform.position.z + 1f);
		
		
		GameObject UIObject26 = GameObject.Find ("Private1_2");
		UIObject26.transform.eulerAngles = new Vector3( -30.0f,  0f,  0f );
		UIObject26.transform.position = new Vector3(UIObject26.transform.position.x,UIObject26.transform.position.y, UIObject26.transform.position.z + 1f);
		
		
		GameObject UIObject27 = GameObject.Find ("Private2_2");
		UIObject27.transform.eulerAngles = new Vector3( -30.0f,  0f,  0f );
		UIObject27.transform.position = new Vector3(UIObject27.transform.position.x,UIObject27.transform.position.y, UIObject27.transform.position.z + 1f);
		
		
		GameObject UIObject28 = GameObject.Find ("Private3_2");
		UIObject28.transform.eulerAngles = new Vector3( -30.0f,  0f,  0f );
		UIObject28.transform.position = new Vector3(UIObject28.transform.position.x,UIObject28.transform.position.y, UIObject28.transform.position.z + 1f);
		
		
		GameObject UIObject29 = GameObject.Find ("Private4_2");
		UIObject29.transform.eulerAngles = new Vector3( -30.0f,  0f,  0f );
		UIObject29.transform.position = new Vector3(UIObject29.transform.position.x,UIObject29.transform.position.y, UIObject29.transform.position.z + 1f);
		
		
		GameObject UIObject30 = GameObject.Find ("Private5_2");
		UIObject30.transform.eulerAngles = new Vector3( -30.0f,  0f,  0f );
		UIObject30.transform.position = new Vector3(UIObject30.transform.position.x,UIObject30.transform.position.y, UIObject30.transform.position.z + 1f);
		
		
		GameObject UIObject31 = GameObject.Find ("Private6_2");
		UIObject31.transform.eulerAngles = new Vector3( -30.0f,  0f,  0f );
		UIObject31.transform.position = new Vector3(UIObject31.transform.position.x,UIObject31.transform.position.y, UIObject31.transform.position.z + 1f);
		
		
		GameObject UIObject32 = GameObject.Find ("Major_2");
		UIObject32.transform.eulerAngles = new Vector3( -30.0f,  0f,  0f );
		UIObject32.transform.position = new Vector3(UIObject32.transform.position.x,UIObject32.transform.position.y, UIObject32.transform.position.z + 1f);
		
		
		GameObject UIObject33 = GameObject.Find ("LT.Colonel_2");
		UIObject33.transform.eulerAngles = new Vector3( -30.0f,  0f,  0f );
		UIObject33.transform.position = new Vector3(UIObject33.transform.position.x,UIObject33.transform.position.y, UIObject33.transform.position.z + 1f);
		
		
		GameObject UIObject35 = GameObject.Find ("Captain_2");
		UIObject35.transform.eulerAngles = new Vector3( -30.0f,  0f,  0f );
		UIObject35.transform.position = new Vector3(UIObject35.transform.position.x,UIObject35.transform.position.y, UIObject35.transform.position.z + 1f);
		
		
		GameObject UIObject36 = GameObject.Find ("Flag_2");
		UIObject36.transform.eulerAngles = new Vector3( -30.0f,  0f,  0f );
		UIObject36.transform.position = new Vector3(UIObject36.transform.position.x,UIObject36.transform.position.y, UIObject36.transform.position.z + 1f);
		
		
		GameObject UIObject37 = GameObject.Find ("Colonel_2");
		UIObject37.transform.eulerAngles = new Vector3( -30.0f,  0f,  0f );
		UIObject37.transform.position = new Vector3(UIObject37.transform.position.x,UIObject37.transform.position.y, UIObject37.transform.position.z + 1f);
		
		
		GameObject UIObject38 = GameObject.Find ("5StarGen_2");
		UIObject38.transform.eulerAngles = new Vector3( -30.0f,  0f,  0f );
		UIObject38.transform.position = new Vector3(UIObject38.transform.position.x,UIObject38.transform.position.y, UIObject38.transform.position.z + 1f);
		
		GameObject UIObject39 = GameObject.Find("4StarGen_2");
		UIObject39.transform.eulerAngles = new Vector3( -30.0f,  0f,  0f );
		UIObject39.transform.position = new Vector3(UIObject39.transform.position.x,UIObject39.transform.position.y, UIObject39.transform.position.z + 1f);
		GameObject UIObject37_38 = GameObject.Find("3StarGen_2");
		UIObject37_38.transform.eulerAngles = new Vector3( -30.0f,  0f,  0f );
		UIObject37_38.transform.position = new Vector3(UIObject37_38.transform.position.x,UIObject37_38.transform.position.y, UIObject37_38.transform.position.z + 1f);
		GameObject UIObject37_37 = GameObject.Find("2StarGen_2");
		UIObject37_37.transform.eulerAngles = new Vector3( -30.0f,  0f,  0f );
		UIObject37_37.transform.position = new Vector3(UIObject37_37.transform.position.x,UIObject37_37.transform.position.y, UIObject37_37.transform.position.z + 1f);
		GameObject UIObject37_36 = GameObject.Find("1StarGen_2");
		UIObject37_36.transform.eulerAngles = new Vector3( -30.0f,  0f,  0f );
		UIObject37_36.transform.position = new Vector3(UIObject37_36.transform.position.x,UIObject37_36.transform.position.y, UIObject37_36.transform.position.z + 1f);
		
		
		GameObject UIObject40 = GameObject.Find ("1stLieutenant_2");
		UIObject40.transform.eulerAngles = new Vector3( -30.0f,  0f,  0f );
		UIObject40.transform.position = new Vector3(UIObject40.transform.position.x,UIObject40.transform.position.y, UIObject40.transform.position.z + 1f);
		
		
		GameObject UIObject41 = GameObject.Find ("2ndLieutenant_2");
		UIObject41.transform.eulerAngles = new Vector3( -30.0f,  0f,  0f );
		// The _2 set ends here with 21 objects, matching the 21 unsuffixed ones above.
		UIObject41.transform.position = new Vector3(UIObject41.transform.position.x,UIObject41.transform.position.y, UIObject41.transform.position.z + 1f);
		
	
		
	}

	/// <summary>
	/// Runs only on the host, once, from Update. It sets the UISprite name to "a" on the 21 _2
	/// objects and leaves their transforms alone. Nothing here is sent over the network, so the
	/// change stays on the host.
	/// </summary>
	void HideBudge2()
	{
		// Same lookup rule as HideBudge: each name must match an active object that carries a
		// UISprite, or the method throws at that point.
		GameObject UIObject22 = GameObject.Find ("Spy1_2");
		UISprite Seenwhite1 = UIObject22.GetComponent<UISprite> ();
		Seenwhite1.spriteName = "a";
		
		GameObject UIObject23 = GameObject.Find ("Spy2_2");
		UISprite Seenwhite2 = UIObject23.GetComponent<UISprite> ();
		Seenwhite2.spriteName = "a";
		
	
		GameObject UIObject25 = GameObject.Find ("Sergeant_2");
		UISprite Seenwhite4 = UIObject25.GetComponent<UISprite> ();
		Seenwhite4.spriteName = "a";
		
		GameObject UIObject26 = GameObject.Find ("Private1_2");
		UISprite Seenwhite5 = UIObject26.GetComponent<UISprite> ();
		Seenwhite5.spriteName = "a";
		
		GameObject UIObject27 = GameObject.Find ("Private2_2");
		UISprite Seenwhite6 = UIObject27.GetComponent<UISprite> ();
		Seenwhite6.spriteName = "a";
		
		GameObject UIObject28 = GameObject.Find ("Private3_2");
		UISprite Seenwhite7 = UIObject28.GetComponent<UISprite> ();
		Seenwhite7.spriteName = "a";
		
		GameObject UIObject29 = GameObject.Find ("Private4_2");
		UISprite Seenwhite8 = UIObject29.GetComponent<UISprite> ();
		Seenwhite8.spriteName = "a";
		
		GameObject UIObject30 = GameObject.Find ("Private5_2");
		UISprite Seenwhite9 = UIObject30.GetComponent<UISprite> ();
		Seenwhite9.spriteName = "a";
		
		GameObject UIObject31 = GameObject.Find ("Private6_2");
		UISprite Seenwhite10 = UIObject31.GetComponent<UISprite> ();
		Seenwhite10.spriteName = "a";
		
		GameObject UIObject32 = GameObject.Find ("Major_2");
		UISprite Seenwhite11 = UIObject32.GetComponent<UISprite> ();
		Seenwhite11.spriteName = "a";
		
		GameObject UIObject33 = GameObject.Find ("LT.Colonel_2");
		UISprite Seenwhite12 = UIObject33.GetComponent<UISprite> ();
		Seenwhite12.spriteName = "a";
		
		GameObject UIObject35 = GameObject.Find ("Captain_2");
		UISprite Seenwhite14 = UIObject35.GetComponent<UISprite> ();
		Seenwhite14.spriteName = "a";
		
		GameObject UIObject36 = GameObject.Find ("Flag_2");
		UISprite Seenwhite15 = UIObject36.GetComponent<UISprite> ();
		Seenwhite15.spriteName = "a";
		
		GameObject UIObject37 = GameObject.Find ("Colonel_2");
		UISprite Seenwhite16 = UIObject37.GetComponent<UISprite> ();
		Seenwhite16.spriteName = "a";
		
		GameObject UIObject38 = GameObject.Find ("5StarGen_2");
		UISprite Seenwhite17 = UIObject38.GetComponent<UISprite> ();
		Seenwhite17.spriteName = "a";
		
		GameObject UIObject39 = GameObject.Find ("4StarGen_2");
		UISprite Seenwhite18 = UIObject39.GetComponent<UISprite> ();
		Seenwhite18.spriteName = "a";
		GameObject UIObject37_38 = GameObject.Find ("3StarGen_2");
		UISprite Seenwhite19 = UIObject37_38.GetComponent<UISprite> ();
		Seenwhite19.spriteName = "a";
		GameObject UIObject37_37 = GameObject.Find ("2StarGen_2");
		UISprite Seenwhite20 = UIObject37_37.GetComponent<UISprite> ();
		Seenwhite20.spriteName = "a";
		GameObject UIObject37_36 = GameObject.Find ("1StarGen_2");
		UISprite Seenwhite21 = UIObject37_36.GetComponent<UISprite> ();
		Seenwhite21.spriteName = "a";
		
		GameObject UIObject40 = GameObject.Find ("1stLieutenant_2");
		UISprite Seenwhite22 = UIObject40.GetComponent<UISprite> ();
		Seenwhite22.spriteName = "a";
		
		// Last of the 21 lookups, in the same order HideBudge uses for the _2 set.
		GameObject UIObject41 = GameObject.Find ("2ndLieutenant_2");
		UISprite Seenwhite23 = UIObject41.GetComponent<UISprite> ();
		Seenwhite23.spriteName = "a";

	}
	
}
