/*
 * Decides a Player 2 win when the Player 2 flag clone hits one of the slots A1 to A9 and no
 * neighbouring slot's Transfer reports "Player1" as its ColName. The check runs in the local
 * collision handler. On success, an RPC to all peers runs Player2Win everywhere, which opens the
 * game manager's popup, writes the win text and sets the static GameDisable flag.
 */
using UnityEngine;

public class WinFlag2 : MonoBehaviour {
	
	// Use this for initialization
	void Start(){
	}
		
	
	// Update is called once per frame
	void Update (){
		
	}
	/// <summary>
	/// Each branch looks up the slots whose number differs by one from this one. Any "Player1"
	/// match returns early, so the RPC is sent only when none of them report it. For this object
	/// named A4, the branch reads A3 and A5.
	/// </summary>
	void OnCollisionEnter(Collision col)
	{
		if(col.gameObject.name == "Player2_Flag(Clone)"){
			// A1 and A9 have only one neighbour in the A1 to A9 numbering, so their branches read
			// a single Transfer.
			if(gameObject.name == "A1"){
				GameObject go = GameObject.Find("A2");
        		Transfer gettag = go.GetComponent<Transfer>();
					if(gettag.ColName == "Player1"){
						return;
						}
				// RPCMode.All runs Player2Win on every connected peer, the sender included, with
				// no arguments.
				networkView.RPC("Player2Win", RPCMode.All,null);
			}
			else if(gameObject.name =="A2"){
				GameObject go = GameObject.Find("A1");
        		Transfer gettag = go.GetComponent<Transfer>();
				GameObject go2 = GameObject.Find("A3");
				Transfer gettag2 = go2.GetComponent<Transfer>();
					if(gettag.ColName == "Player1" || gettag2.ColName == "Player1"){
						return;
						}
				networkView.RPC("Player2Win", RPCMode.All,null);
			}
			else if(gameObject.name =="A3"){
				GameObject go = GameObject.Find("A2");
        		Transfer gettag = go.GetComponent<Transfer>();
				GameObject go2 = GameObject.Find("A4");
				Transfer gettag2 = go2.GetComponent<Transfer>();
					if(gettag.ColName == "Player1" || gettag2.ColName == "Player1"){
						return;
						}
				networkView.RPC("Player2Win", RPCMode.All,null);
			}
			else if(gameObject.name =="A4"){
				GameObject go = GameObject.Find("A3");
        		Transfer gettag = go.GetComponent<Transfer>();
				GameObject go2 = GameObject.Find("A5");
				Transfer gettag2 = go2.GetComponent<Transfer>();
					if(gettag.ColName == "Player1" || gettag2.ColName == "Player1"){
						return;
						}
				networkView.RPC("Player2Win", RPCMode.All,null);
			}
			else if(gameObject.name =="A5"){
				GameObject go = GameObject.Find("A4");
        		Transfer gettag = go.GetComponent<Transfer>();
				GameObject go2 = GameObject.Find("A6");
				Transfer gettag2 = go2.GetComponent<Transfer>();
					if(gettag.ColName == "Player1" || gettag2.ColName == "Player1"){
						return;
						}
				networkView.RPC("Player2Win", RPCMode.All,null);
			}
			else if(gameObject.name =="A6"){
				GameObject go = GameObject.Find("A5");
        		Transfer gettag = go.GetComponent<Transfer>();
				GameObject go2 = GameObject.Find("A7");
				Transfer gettag2 = go2.GetComponent<Transfer>();
					if(gettag.ColName == "Player1" || gettag2.ColName == "Player1"){
						return;
						}
				networkView.RPC("Player2Win", RPCMode.All,null);
			}
			else if(gameObject.name =="A7"){
				GameObject go = GameObject.Find("A6");
        		Transfer gettag = go.GetComponent<Transfer>();
				GameObject go2 = GameObject.Find("A8");
				Transfer gettag2 = go2.GetComponent<Transfer>();
					if(gettag.ColName == "Player1" || gettag2.ColName == "Player1"){
						return;
						}
				networkView.RPC("Player2Win", RPCMode.All,null);
			}
			else if(gameObject.name =="A8"){
				GameObject go = GameObject.Find("A7");
        		Transfer gettag = go.GetComponent<Transfer>();
				GameObject go2 = GameObject.Find("A9");
				Transfer gettag2 = go2.GetComponent<Transfer>();
					if(gettag.ColName == "Player1" || gettag2.ColName == "Player1"){
						return;
						}
				networkView.RPC("Player2Win", RPCMode.All,null);
			}
			else if(gameObject.name =="A9"){
				GameObject go = GameObject.Find("A8");
        		Transfer gettag = go.GetComponent<Transfer>();
					if(gettag.ColName == "Player1"){
						return;
    		
					}
				networkView.RPC("Player2Win", RPCMode.All,null);
			}
		}
	}
		[RPC]
		void Player2Win()
	{
		// Objects are found by name at call time, so each peer needs GameManagerObj and WinLabel
		// present and active in its scene for these lookups.
		GameObject popgettag = GameObject.Find("GameManagerObj");
       			GameManager popgetscript = popgettag.GetComponent<GameManager>();
       		NGUITools.SetActive(popgetscript.Pop, true);
        	GameObject wingettag = GameObject.Find("WinLabel");
       		UILabel winlabelscript = wingettag.GetComponent<UILabel>();
        	winlabelscript.text = "Player 2 Win";
		// GameDisable is static, so setting it affects the whole local game rather than one
		// GameManager instance.
		GameManager.GameDisable = true;
		
	}
}
