/*
 * Declares player 1 the winner when player 1's flag piece touches one of the squares named H1–H9,
 * unless a Player2 piece stands on a neighbouring square. Neighbours are the squares numbered one
 * lower and one higher, read through each one's Transfer.ColName; H1 and H9 check only one side.
 * The win goes to every peer, which shows the GameManager popup, sets the WinLabel text and sets
 * GameManager.GameDisable, so Transfer sends no further moves.
 */
using UnityEngine;

public class WinFlag1 : MonoBehaviour {
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		}
	
	void OnCollisionEnter(Collision col)
	{
		// Only the clone of player 1's flag triggers a check; other pieces touching these squares
		// do nothing.
		if ((col.gameObject.name == "Player1_Flag(Clone)")) 
		{
			if (gameObject.name == "H1")
			{
				// Each named neighbour must exist and carry a Transfer, since the Find and
				// GetComponent results are used without a check.
				GameObject Coll = GameObject.Find("H2");
			    Transfer Colli = Coll.GetComponent<Transfer>();
				// Example: the flag lands on H1 while H2's ColName is "Player2", so the method
				// returns and no win is sent.
				if (Colli.ColName == "Player2")
				{
				return;	
				}
				networkView.RPC("Player1Win", RPCMode.All);			
			}
			else if (gameObject.name == "H2")
			{
				GameObject Coll = GameObject.Find("H1");
			    Transfer Colli = Coll.GetComponent<Transfer>();
				
				GameObject Coll2 = GameObject.Find("H3");
			    Transfer Colli2 = Coll2.GetComponent<Transfer>();
				
				// H2–H8 follow one pattern. For example, the flag on H5 checks H4 and H6, and
				// either one reading "Player2" cancels the win.
				if ((Colli.ColName == "Player2")||(Colli2.ColName == "Player2"))
				{
				return;	
				}
				
				networkView.RPC("Player1Win", RPCMode.All);
			}
			else if (gameObject.name == "H3")
			{
				GameObject Coll = GameObject.Find("H2");
			    Transfer Colli = Coll.GetComponent<Transfer>();
				
				GameObject Coll2 = GameObject.Find("H4");
			    Transfer Colli2 = Coll2.GetComponent<Transfer>();
				
				
				if ((Colli.ColName == "Player2")||(Colli2.ColName == "Player2"))
				{
				return;	
				}
				
				networkView.RPC("Player1Win", RPCMode.All);
			}
			else if (gameObject.name == "H4")
			{
				GameObject Coll = GameObject.Find("H3");
			    Transfer Colli = Coll.GetComponent<Transfer>();
				
				
				GameObject Coll2 = GameObject.Find("H5");
			    Transfer Colli2 = Coll2.GetComponent<Transfer>();
				
				
				if ((Colli.ColName == "Player2")||(Colli2.ColName == "Player2"))
				{
				return;	
				}
				
				networkView.RPC("Player1Win", RPCMode.All);
			}
			else if (gameObject.name == "H5")
			{
				GameObject Coll = GameObject.Find("H4");
			    Transfer Colli = Coll.GetComponent<Transfer>();
				
				
				GameObject Coll2 = GameObject.Find("H6");
			    Transfer Colli2 = Coll2.GetComponent<Transfer>();
				
				
				if ((Colli.ColName == "Player2")||(Colli2.ColName == "Player2"))
				{
				return;	
				}
				networkView.RPC("Player1Win", RPCMode.All);
			}
			else if (gameObject.name == "H6")
			{
				GameObject Coll = GameObject.Find("H5");
			    Transfer Colli = Coll.GetComponent<Transfer>();
				
				
				GameObject Coll2 = GameObject.Find("H7");
			    Transfer Colli2 = Coll2.GetComponent<Transfer>();
				
				
				if ((Colli.ColName == "Player2")||(Colli2.ColName == "Player2"))
				{
				return;	
				}
				
				networkView.RPC("Player1Win", RPCMode.All);
			}
			else if (gameObject.name == "H7")
			{
				GameObject Coll = GameObject.Find("H6");
			    Transfer Colli = Coll.GetComponent<Transfer>();
				
				
				GameObject Coll2 = GameObject.Find("H8");
			    Transfer Colli2 = Coll2.GetComponent<Transfer>();
				
				
				if ((Colli.ColName == "Player2")||(Colli2.ColName == "Player2"))
				{
				return;	
				}
				networkView.RPC("Player1Win", RPCMode.All);
			}
			else if (gameObject.name == "H8")
			{
				GameObject Coll = GameObject.Find("H7");
			    Transfer Colli = Coll.GetComponent<Transfer>();
				
				
				GameObject Coll2 = GameObject.Find("H9");
			    Transfer Colli2 = Coll2.GetComponent<Transfer>();
				
				
				if ((Colli.ColName == "Player2")||(Colli2.ColName == "Player2"))
				{
				return;	
				}
				networkView.RPC("Player1Win", RPCMode.All);
			}
			else if (gameObject.name == "H9")
			{
				GameObject Coll = GameObject.Find("H8");
			    Transfer Colli = Coll.GetComponent<Transfer>();
				
				if (Colli.ColName == "Player2")
				{
				return;	
				}
				networkView.RPC("Player1Win", RPCMode.All);
			}
		}
	}
	
	/// <summary>
	/// Runs on every peer through RPCMode.All. Setting the static GameDisable makes Transfer.Update
	/// skip both its move path and its setup path.
	/// </summary>
	[RPC]
	void Player1Win() 
		{
		GameObject GameManagerObj = GameObject.Find("GameManagerObj");
        	GameManager Gm = GameManagerObj.GetComponent<GameManager>();					
			NGUITools.SetActive(Gm.Pop,true);
		
			// GameObject.Find returns only active objects, so looking up WinLabel after Pop is
			// activated matters if the label sits inside Pop.
			GameObject WL = GameObject.Find("WinLabel");
            UILabel Label = WL.GetComponent<UILabel>();			
			Label.text = "Player 1 Win";	
			
			GameManager.GameDisable = true;
		}
}
