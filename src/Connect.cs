/*
 * Lets a player host or join a game over Unity's built-in networking and sets up the scene for the
 * chosen role. The host keeps Cam1 and the client switches to Cam2, and each side turns off the UI
 * input of the camera it does not use. Both connect callbacks set the shared connected flag that
 * GameManager reads and reset GameManager's ready flags. If either side loses the connection, the
 * Menu scene loads.
 */
using UnityEngine;

public class Connect : MonoBehaviour {

	public Camera Cam1;
	public Camera Cam2;

	public string connetionIP = "127.0.0.1";
    public int portNumber = 8632;

	/// <summary>
	/// Static, so the flag is shared by every instance and can be read by other scripts through
	/// Connected.
	/// </summary>
	private static bool connected = false;
	public static bool Connected{
		get{return connected;}
	}
	void Update () {
	}
	
	void OnConnectedToServer()
	{
		connected = true;
		GameManager.GameDisable = false;
		GameManager.Player1Ready = false;
		GameManager.Player2Ready = false;
		Cam1.enabled = false;
		Cam2.enabled = true;
		
		UICamera Cam1ui = Cam1.GetComponent<UICamera>();
		Cam1ui.enabled = false;
	}
	
	void OnServerInitialized()
	{
		connected = true;
		GameManager.GameDisable = false;
		GameManager.Player1Ready = false;
		GameManager.Player2Ready = false;
		Cam1.enabled = true;
		Cam2.enabled = false;

		UICamera Cam2ui = Cam2.GetComponent<UICamera>();
		Cam2ui.enabled = false;
	}

	void OnDisconnectedFromServer(NetworkDisconnection cause)
	{
		connected = false;
		Application.LoadLevel("Menu");
	}

	void OnPlayerDisconnected(NetworkPlayer player)
	{
		Network.Disconnect();
		MasterServer.UnregisterHost();
		Network.RemoveRPCs(player);
		Network.DestroyPlayerObjects(player);
		connected = false;
		Application.LoadLevel("Menu");
	}

	void OnGUI(){
		if(!connected){
			//enter IP address if the game has not started
			connetionIP = GUILayout.TextField(connetionIP);
			// If the port field does not parse, TryParse sets portNumber to 0.
			int.TryParse(GUILayout.TextField(portNumber.ToString()), out portNumber);
		    
			//connect button
			if(GUILayout.Button("Connect"))
			{
				Network.Connect(connetionIP, portNumber);
		    }
			//host the game
			if(GUILayout.Button("Host"))
			{
		    	Network.InitializeServer(4, portNumber, true);
		    }
			//Back to main menu
			if(GUILayout.Button("Back"))
			{
		    	Application.LoadLevel("Menu");
		    }
		}
		else{
			GUILayout.Label("Connections: " + Network.connections.Length.ToString());
		}
	}
}
