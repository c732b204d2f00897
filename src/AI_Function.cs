/*
 * Resolves moves and challenges between board pieces that it looks up by scene name, for the
 * computer's side (names starting Player2_) and the human side (Player1_). A plain move goes
 * through MoveTurn, which highlights the piece and relocates it after one second, or through
 * MoveTurnPlayer, which relocates it at once; CheckNotFree reports which side holds a square. A
 * challenge goes through EatPieceAI or EatPiece. Each compares the attacker's and defender's names
 * against a fixed rank table, stores the pieces and their out-of-play slots in shared fields, and
 * starts a PostTrans coroutine that plays the fire animation and sound and then moves the loser,
 * or both pieces on a tie, to the slots. A flag capture ends the game through PlayerWin or AIWin
 * instead, and the static AI_GameManager.Stop flag is held true while each delayed action runs and
 * stays true after a win.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// A MonoBehaviour, because the delayed outcomes run as coroutines started with StartCoroutine on
/// this component; if the component or its object is disabled mid-challenge, a pending coroutine
/// stops and AI_GameManager.Stop is left true. WinTag and shootSound have to be assigned in the
/// Inspector for the win and shooting paths to work.
/// </summary>
public class AI_Function : MonoBehaviour {
	
	/// <summary>
	/// Out-of-play slot for the losing piece, or for the attacker on a tie. Found as the loser's
	/// name plus "Out", so "Player1_Major(Clone)" maps to "Player1_Major(Clone)Out". The PostTrans
	/// coroutines read it only after their waits.
	/// </summary>
	public GameObject OutPiece;
	/// <summary>
	/// Second out-of-play slot, filled only in the tie branches and read only by PostTrans3 and
	/// PostTrans3AI; it always holds the defender's slot.
	/// </summary>
	public GameObject OutPiece2;
	/// <summary>
	/// Attacking piece of the current challenge. EatPiece and EatPieceAI overwrite it on every
	/// call, replacing any Inspector value, and the coroutines read it seconds later. So a second
	/// challenge started before the first coroutine finishes would redirect that coroutine to the
	/// new pieces.
	/// </summary>
	public GameObject ObjAtt;
	/// <summary>
	/// Defending piece of the current challenge. It is overwritten and read under the same timing
	/// rule as ObjAtt, and only PostTrans2, PostTrans3 and their AI versions move it.
	/// </summary>
	public GameObject ObjDef;
	private GameObject AIControl;
	private GameObject BoardPick ;
	private GameObject BoardPick2 ;
	private GameObject AITarget;
	/// <summary>
	/// Win screen root, activated by PlayerWin and AIWin before they look up the "WinLabelAI"
	/// label.
	/// </summary>
	public GameObject WinTag;
	/// <summary>
	/// Piece chosen by MoveTurn, kept in a field because DelayTurn moves it one second after the
	/// call.
	/// </summary>
	private GameObject _ObjPick;
	/// <summary>
	/// Square or object whose position the MoveTurn piece copies when DelayTurn runs.
	/// </summary>
	private GameObject _ObjDes;
	/// <summary>
	/// Shot clip played through the AudioSource on "GameManagerObj" at volume 0.5 by every
	/// PostTrans coroutine, half a second after the fire animation starts.
	/// </summary>
	public	AudioClip shootSound;
	
	// Use this for initialization
	void Start () {
	
	  

	}
	void Update()
	{
		
	}
	/// <summary>
	/// Computer-side move: looks up both objects by name, lights the piece's halo and defers the
	/// relocation to DelayTurn. The halo is fetched with the string "Halo" and cast to Behaviour
	/// because Unity's halo component has no public script class; a piece without one makes the
	/// cast yield null and the enable line throw.
	/// </summary>
	public void MoveTurn(string ObjPickName,string ObjDesName)
	{
		// GameObject.Find sees only active objects, so both names must belong to active objects in
		// the scene, or the halo line and DelayTurn fail on null.
		_ObjPick=GameObject.Find(ObjPickName);
		_ObjDes=GameObject.Find(ObjDesName);
		(_ObjPick.GetComponent("Halo") as Behaviour).enabled = true;

		// Raised before the coroutine starts and lowered by DelayTurn after the move, so it stays
		// true for about one second.
		AI_GameManager.Stop=true;
		StartCoroutine(DelayTurn());
	}
	/// <summary>
	/// Human-side move: copies the destination's position onto the piece immediately, without
	/// touching the halo, AI_GameManager.Stop or any shared field. Nothing here checks whether the
	/// destination is occupied; CheckNotFree provides that answer separately.
	/// </summary>
	public void MoveTurnPlayer(string ObjPickName, string ObjDesName)
	{
		GameObject	a=GameObject.Find(ObjPickName);
		GameObject	b=GameObject.Find(ObjDesName);
		// Only the position is copied, so the piece keeps its own rotation and parent, and after
		// this line it sits exactly where the destination object is.
		a.transform.position=b.transform.position;
		
		
	}
	/// <summary>
	/// Reports who occupies a board square by reading the ColName field of the AI_Transfer
	/// component on the square found by name. It is static, so callers need no instance of this
	/// class, and the square must exist, be active and carry an AI_Transfer.
	/// </summary>
	public static string CheckNotFree(string BoardName)
	{
		
		GameObject	_targetBoard=GameObject.Find(BoardName);
		AI_Transfer	_AItransfer=_targetBoard.GetComponent<AI_Transfer>();
		// "Player1" (the human side) gives "NotFree", "Player2" (the computer side) gives
		// "NotFreeAlly", and any other value, including null or an empty string, gives "Free". For
		// example, a square whose ColName is "Player2" yields "NotFreeAlly", read from the
		// computer's point of view as a square held by its own piece.
		if(_AItransfer.ColName=="Player1")
		{
			return "NotFree";
		}
		else if(_AItransfer.ColName=="Player2")
		{
			return "NotFreeAlly";
		}
		else 
		{
			return "Free";
		}
		
	
	}
	
	/// <summary>
	/// Resolves a challenge in which a computer piece (Player2_ name) attacks a human piece
	/// (Player1_ name). The outer chain picks the attacker by exact name; the inner chain puts the
	/// defender into one of four outcomes: attacker loses (PostTrans1AI), attacker wins
	/// (PostTrans2AI), tie (PostTrans3AI), or flag taken (AIWin). A defender name in no list, such
	/// as a piece of the same side, starts nothing and leaves AI_GameManager.Stop unchanged.
	/// </summary>
	public void EatPieceAI(string ObjPickname,string ObjDefname)
	{
		// Both lookups must succeed, since the very next line reads ObjAtt.name. The "(Clone)"
		// suffix compared below is the one Unity's Instantiate adds to copied objects.
		ObjAtt=GameObject.Find(ObjPickname);
		ObjDef=GameObject.Find(ObjDefname);
		// Spy attacker: it loses to any Private, beats every officer from 5StarGen down to
		// Sergeant, ties with a Spy and takes the flag.
		if( ObjAtt.name=="Player2_Spy1(Clone)")
		{
			
			// Losing case: only the attacker leaves the board, so OutPiece is set to the
			// attacker's own slot before PostTrans1AI runs.
			if(ObjDef.name=="Player1_Private1(Clone)" || ObjDef.name=="Player1_Private2(Clone)" || ObjDef.name=="Player1_Private3(Clone)" || ObjDef.name=="Player1_Private4(Clone)" || ObjDef.name=="Player1_Private5(Clone)" || ObjDef.name=="Player1_Private6(Clone)")
			{
				(ObjAtt.GetComponent("Halo") as Behaviour).enabled = true;
				
				// ObjectPick puts the attacker's Animator in its picked state for the exchange.
				// The PostTrans AI coroutines reset ObjectPick to false after their waits, but
				// AIWin never resets it.
				Animator _animator=ObjAtt.GetComponent<Animator>();
				_animator.SetBool("ObjectPick",true);
				// Stop is set by the caller in this method because the AI coroutines never raise
				// it themselves; they only lower it at the end, about 4.5 seconds later.
				AI_GameManager.Stop=true;
				// The coroutine reads OutPiece only after its waits, so this assignment has to be
				// made before StartCoroutine and must not change until the coroutine ends.
				OutPiece=GameObject.Find(ObjAtt.name+"Out");
				StartCoroutine(PostTrans1AI());
			}
			else if(ObjDef.name=="Player1_5StarGen(Clone)" || ObjDef.name=="Player1_4StarGen(Clone)" || ObjDef.name=="Player1_3StarGen(Clone)" || ObjDef.name=="Player1_2StarGen(Clone)" || ObjDef.name=="Player1_1StarGen(Clone)" || ObjDef.name=="Player1_Col(Clone)" || ObjDef.name=="Player1_LTCol(Clone)" || ObjDef.name=="Player1_Major(Clone)" || ObjDef.name=="Player1_Captain(Clone)" || ObjDef.name=="Player1_1stLieu(Clone)" || ObjDef.name=="Player1_2ndLieu(Clone)" || ObjDef.name=="Player1_Sergeant(Clone)")
			{
				// Winning case: the attacker takes the defender's square and the defender goes
				// out, so OutPiece is the defender's slot.
				Animator _animator=ObjAtt.GetComponent<Animator>();
				_animator.SetBool("ObjectPick",true);
				// For example, with defender "Player1_Major(Clone)" this finds
				// "Player1_Major(Clone)Out", and PostTrans2AI later puts the Major 2 units above
				// that object.
				OutPiece=GameObject.Find(ObjDef.name+"Out");
				(ObjAtt.GetComponent("Halo") as Behaviour).enabled = true;
				AI_GameManager.Stop=true;
				StartCoroutine(PostTrans2AI());
			}
			else if(ObjDef.name=="Player1_Spy1(Clone)" || ObjDef.name=="Player1_Spy2(Clone)")
			{
				// Tie between spies: both pieces leave, so two slots are recorded, the attacker's
				// in OutPiece and the defender's in OutPiece2.
				Animator _animator=ObjAtt.GetComponent<Animator>();
				_animator.SetBool("ObjectPick",true);
				OutPiece=GameObject.Find(ObjAtt.name+"Out");
				OutPiece2=GameObject.Find(ObjDef.name+"Out");
				(ObjAtt.GetComponent("Halo") as Behaviour).enabled = true;
				AI_GameManager.Stop=true;
				StartCoroutine(PostTrans3AI());
			}
			else if(ObjDef.name=="Player1_Flag(Clone)")
			{
				// Flag captured: no piece is moved and no slot is looked up. AIWin plays the
				// attacker's fire animation and then shows the computer's win.
				Animator _animator=ObjAtt.GetComponent<Animator>();
				_animator.SetBool("ObjectPick",true);
				(ObjAtt.GetComponent("Halo") as Behaviour).enabled = true;
				
				AI_GameManager.Stop=true;
				StartCoroutine(AIWin());
				
			}
			
		}
		else if(ObjAtt.name=="Player2_Spy2(Clone)")
		{
			// Spy2 follows exactly the same rules as Spy1: it loses to Privates, beats officers
			// down to Sergeant, ties with spies and takes the flag.
			if(ObjDef.name=="Player1_Private1(Clone)" || ObjDef.name=="Player1_Private2(Clone)" || ObjDef.name=="Player1_Private3(Clone)" || ObjDef.name=="Player1_Private4(Clone)" || ObjDef.name=="Player1_Private5(Clone)" || ObjDef.name=="Player1_Private6(Clone)")
			{
				// Loss to a Private; the Spy alone goes to its own out slot after PostTrans1AI's
				// waits.
				Animator _animator=ObjAtt.GetComponent<Animator>();
				_animator.SetBool("ObjectPick",true);
				(ObjAtt.GetComponent("Halo") as Behaviour).enabled = true;
				AI_GameManager.Stop=true;
				OutPiece=GameObject.Find(ObjAtt.name+"Out");
				StartCoroutine(PostTrans1AI());
			}
			else if(ObjDef.name=="Player1_5StarGen(Clone)" || ObjDef.name=="Player1_4StarGen(Clone)" || ObjDef.name=="Player1_3StarGen(Clone)" || ObjDef.name=="Player1_2StarGen(Clone)" || ObjDef.name=="Player1_1StarGen(Clone)" || ObjDef.name=="Player1_Col(Clone)" || ObjDef.name=="Player1_LTCol(Clone)" || ObjDef.name=="Player1_Major(Clone)" || ObjDef.name=="Player1_Captain(Clone)" || ObjDef.name=="Player1_1stLieu(Clone)" || ObjDef.name=="Player1_2ndLieu(Clone)" || ObjDef.name=="Player1_Sergeant(Clone)")
			{
				// The Spy beats any general, colonel or lower officer down to Sergeant; the
				// attacker moves onto the defender's square.
				Animator _animator=ObjAtt.GetComponent<Animator>();
				_animator.SetBool("ObjectPick",true);
				OutPiece=GameObject.Find(ObjDef.name+"Out");
				(ObjAtt.GetComponent("Halo") as Behaviour).enabled = true;
				AI_GameManager.Stop=true;
				StartCoroutine(PostTrans2AI());
			}
			else if(ObjDef.name=="Player1_Spy1(Clone)" || ObjDef.name=="Player1_Spy2(Clone)")
			{
				// Spy against spy is a tie, so both pieces are removed through PostTrans3AI.
				Animator _animator=ObjAtt.GetComponent<Animator>();
				_animator.SetBool("ObjectPick",true);
				OutPiece=GameObject.Find(ObjAtt.name+"Out");
				OutPiece2=GameObject.Find(ObjDef.name+"Out");
				(ObjAtt.GetComponent("Halo") as Behaviour).enabled = true;
				AI_GameManager.Stop=true;
				StartCoroutine(PostTrans3AI());
			}
			else if(ObjDef.name=="Player1_Flag(Clone)")
			{
				// Taking the human flag ends the game in the computer's favour.
				Animator _animator=ObjAtt.GetComponent<Animator>();
				_animator.SetBool("ObjectPick",true);
				(ObjAtt.GetComponent("Halo") as Behaviour).enabled = true;
				
				AI_GameManager.Stop=true;
				StartCoroutine(AIWin());
				
			}
			
		}
		else if(ObjAtt.name=="Player2_Sergeant(Clone)")
		{
			// Sergeant attacker: it loses to either spy and to every officer from 5StarGen to
			// 2ndLieu, beats Privates, ties with a Sergeant and takes the flag.
			if(ObjDef.name=="Player1_Spy1(Clone)" || ObjDef.name=="Player1_Spy2(Clone)" || ObjDef.name=="Player1_5StarGen(Clone)" || ObjDef.name=="Player1_4StarGen(Clone)" || ObjDef.name=="Player1_3StarGen(Clone)" || ObjDef.name=="Player1_2StarGen(Clone)" || ObjDef.name=="Player1_1StarGen(Clone)" || ObjDef.name=="Player1_Col(Clone)" || ObjDef.name=="Player1_LTCol(Clone)" || ObjDef.name=="Player1_Major(Clone)" || ObjDef.name=="Player1_Captain(Clone)" || ObjDef.name=="Player1_1stLieu(Clone)" || ObjDef.name=="Player1_2ndLieu(Clone)")
			{
				// The Sergeant outranked by the defender goes to its own out slot.
				Animator _animator=ObjAtt.GetComponent<Animator>();
				_animator.SetBool("ObjectPick",true);
				(ObjAtt.GetComponent("Halo") as Behaviour).enabled = true;
				AI_GameManager.Stop=true;
				OutPiece=GameObject.Find(ObjAtt.name+"Out");
				StartCoroutine(PostTrans1AI());
			}
			else if(ObjDef.name=="Player1_Private1(Clone)" || ObjDef.name=="Player1_Private2(Clone)" || ObjDef.name=="Player1_Private3(Clone)" || ObjDef.name=="Player1_Private4(Clone)" || ObjDef.name=="Player1_Private5(Clone)" || ObjDef.name=="Player1_Private6(Clone)")
			{
				// A Sergeant beats any of the six Privates and takes that square.
				Animator _animator=ObjAtt.GetComponent<Animator>();
				_animator.SetBool("ObjectPick",true);
				(ObjAtt.GetComponent("Halo") as Behaviour).enabled = true;
				AI_GameManager.Stop=true;
				OutPiece=GameObject.Find(ObjDef.name+"Out");
				StartCoroutine(PostTrans2AI());
			}
			else if(ObjDef.name=="Player1_Sergeant(Clone)")
			{
				// Sergeant against Sergeant removes both pieces.
				Animator _animator=ObjAtt.GetComponent<Animator>();
				_animator.SetBool("ObjectPick",true);
				OutPiece=GameObject.Find(ObjAtt.name+"Out");
				OutPiece2=GameObject.Find(ObjDef.name+"Out");
				(ObjAtt.GetComponent("Halo") as Behaviour).enabled = true;
				AI_GameManager.Stop=true;
				StartCoroutine(PostTrans3AI());
			}
			else if(ObjDef.name=="Player1_Flag(Clone)")
			{
				// Flag capture by the Sergeant triggers AIWin.
				Animator _animator=ObjAtt.GetComponent<Animator>();
				_animator.SetBool("ObjectPick",true);
				(ObjAtt.GetComponent("Halo") as Behaviour).enabled = true;
				
				AI_GameManager.Stop=true;
				StartCoroutine(AIWin());
				
			}
		}
		else if(ObjAtt.name=="Player2_Private1(Clone)")
		{
			// Private1 attacker: Privates lose to every officer and to Sergeant, beat only the
			// spies, tie with any Private and take the flag. The four-way split repeats unchanged
			// for Private2 to Private6 below.
			if(ObjDef.name=="Player1_5StarGen(Clone)" || ObjDef.name=="Player1_4StarGen(Clone)" || ObjDef.name=="Player1_3StarGen(Clone)" || ObjDef.name=="Player1_2StarGen(Clone)" || ObjDef.name=="Player1_1StarGen(Clone)" || ObjDef.name=="Player1_Col(Clone)" || ObjDef.name=="Player1_LTCol(Clone)" || ObjDef.name=="Player1_Major(Clone)" || ObjDef.name=="Player1_Captain(Clone)" || ObjDef.name=="Player1_1stLieu(Clone)" || ObjDef.name=="Player1_2ndLieu(Clone)" || ObjDef.name=="Player1_Sergeant(Clone)")
			{
				// Loss to an officer or Sergeant, so the Private alone is sent to its slot.
				Animator _animator=ObjAtt.GetComponent<Animator>();
				_animator.SetBool("ObjectPick",true);
				(ObjAtt.GetComponent("Halo") as Behaviour).enabled = true;
				AI_GameManager.Stop=true;
				OutPiece=GameObject.Find(ObjAtt.name+"Out");
				StartCoroutine(PostTrans1AI());
			}
			else if(ObjDef.name=="Player1_Spy1(Clone)" || ObjDef.name=="Player1_Spy2(Clone)")
			{
				// A Private beats a Spy: the Private moves to the Spy's square and the Spy goes to
				// its own slot.
				Animator _animator=ObjAtt.GetComponent<Animator>();
				_animator.SetBool("ObjectPick",true);
				(ObjAtt.GetComponent("Halo") as Behaviour).enabled = true;
				AI_GameManager.Stop=true;
				OutPiece=GameObject.Find(ObjDef.name+"Out");
				StartCoroutine(PostTrans2AI());
			}
			else if(ObjDef.name=="Player1_Private1(Clone)" || ObjDef.name=="Player1_Private2(Clone)" || ObjDef.name=="Player1_Private3(Clone)" || ObjDef.name=="Player1_Private4(Clone)" || ObjDef.name=="Player1_Private5(Clone)" || ObjDef.name=="Player1_Private6(Clone)")
			{
				// Any Private against any Private is a tie regardless of the number in the name.
				Animator _animator=ObjAtt.GetComponent<Animator>();
				_animator.SetBool("ObjectPick",true);
				(ObjAtt.GetComponent("Halo") as Behaviour).enabled = true;
				AI_GameManager.Stop=true;
				OutPiece=GameObject.Find(ObjAtt.name+"Out");
				OutPiece2=GameObject.Find(ObjDef.name+"Out");
				StartCoroutine(PostTrans3AI());
			}
			else if(ObjDef.name=="Player1_Flag(Clone)")
			{
				// Flag capture by a Private ends the game through AIWin.
				Animator _animator=ObjAtt.GetComponent<Animator>();
				_animator.SetBool("ObjectPick",true);
				(ObjAtt.GetComponent("Halo") as Behaviour).enabled = true;
				
				AI_GameManager.Stop=true;
				StartCoroutine(AIWin());
				
			}
		}
		else if(ObjAtt.name=="Player2_Private2(Clone)")
		{
			// Private2 attacker, with the same outcome lists as Private1.
			if(ObjDef.name=="Player1_5StarGen(Clone)" || ObjDef.name=="Player1_4StarGen(Clone)" || ObjDef.name=="Player1_3StarGen(Clone)" || ObjDef.name=="Player1_2StarGen(Clone)" || ObjDef.name=="Player1_1StarGen(Clone)" || ObjDef.name=="Player1_Col(Clone)" || ObjDef.name=="Player1_LTCol(Clone)" || ObjDef.name=="Player1_Major(Clone)" || ObjDef.name=="Player1_Captain(Clone)" || ObjDef.name=="Player1_1stLieu(Clone)" || ObjDef.name=="Player1_2ndLieu(Clone)" || ObjDef.name=="Player1_Sergeant(Clone)")
			{
				Animator _animator=ObjAtt.GetComponent<Animator>();
				_animator.SetBool("ObjectPick",true);
				(ObjAtt.GetComponent("Halo") as Behaviour).enabled = true;
				AI_GameManager.Stop=true;
				OutPiece=GameObject.Find(ObjAtt.name+"Out");
				StartCoroutine(PostTrans1AI());
			}
			else if(ObjDef.name=="Player1_Spy1(Clone)" || ObjDef.name=="Player1_Spy2(Clone)")
			{
				// Spy defender: the Private wins and the Spy's slot is used.
				Animator _animator=ObjAtt.GetComponent<Animator>();
				_animator.SetBool("ObjectPick",true);
				(ObjAtt.GetComponent("Halo") as Behaviour).enabled = true;
				AI_GameManager.Stop=true;
				OutPiece=GameObject.Find(ObjDef.name+"Out");
				StartCoroutine(PostTrans2AI());
			}
			else if(ObjDef.name=="Player1_Private1(Clone)" || ObjDef.name=="Player1_Private2(Clone)" || ObjDef.name=="Player1_Private3(Clone)" || ObjDef.name=="Player1_Private4(Clone)" || ObjDef.name=="Player1_Private5(Clone)" || ObjDef.name=="Player1_Private6(Clone)")
			{
				// Tie with a Private sends both to their slots.
				Animator _animator=ObjAtt.GetComponent<Animator>();
				_animator.SetBool("ObjectPick",true);
				(ObjAtt.GetComponent("Halo") as Behaviour).enabled = true;
				AI_GameManager.Stop=true;
				OutPiece=GameObject.Find(ObjAtt.name+"Out");
				OutPiece2=GameObject.Find(ObjDef.name+"Out");
				StartCoroutine(PostTrans3AI());
			}
			else if(ObjDef.name=="Player1_Flag(Clone)")
			{
				Animator _animator=ObjAtt.GetComponent<Animator>();
				_animator.SetBool("ObjectPick",true);
				(ObjAtt.GetComponent("Halo") as Behaviour).enabled = true;
				
				AI_GameManager.Stop=true;
				StartCoroutine(AIWin());
				
			}
		}
		else if(ObjAtt.name=="Player2_Private3(Clone)")
		{
			// Private3 attacker, with the same outcome lists as Private1.
			if(ObjDef.name=="Player1_5StarGen(Clone)" || ObjDef.name=="Player1_4StarGen(Clone)" || ObjDef.name=="Player1_3StarGen(Clone)" || ObjDef.name=="Player1_2StarGen(Clone)" || ObjDef.name=="Player1_1StarGen(Clone)" || ObjDef.name=="Player1_Col(Clone)" || ObjDef.name=="Player1_LTCol(Clone)" || ObjDef.name=="Player1_Major(Clone)" || ObjDef.name=="Player1_Captain(Clone)" || ObjDef.name=="Player1_1stLieu(Clone)" || ObjDef.name=="Player1_2ndLieu(Clone)" || ObjDef.name=="Player1_Sergeant(Clone)")
			{
				Animator _animator=ObjAtt.GetComponent<Animator>();
				_animator.SetBool("ObjectPick",true);
				(ObjAtt.GetComponent("Halo") as Behaviour).enabled = true;
				AI_GameManager.Stop=true;
				OutPiece=GameObject.Find(ObjAtt.name+"Out");
				StartCoroutine(PostTrans1AI());
			}
			else if(ObjDef.name=="Player1_Spy1(Clone)" || ObjDef.name=="Player1_Spy2(Clone)")
			{
				// The Private wins against either spy.
				Animator _animator=ObjAtt.GetComponent<Animator>();
				_animator.SetBool("ObjectPick",true);
				(ObjAtt.GetComponent("Halo") as Behaviour).enabled = true;
				AI_GameManager.Stop=true;
				OutPiece=GameObject.Find(ObjDef.name+"Out");
				StartCoroutine(PostTrans2AI());
			}
			else if(ObjDef.name=="Player1_Private1(Clone)" || ObjDef.name=="Player1_Private2(Clone)" || ObjDef.name=="Player1_Private3(Clone)" || ObjDef.name=="Player1_Private4(Clone)" || ObjDef.name=="Player1_Private5(Clone)" || ObjDef.name=="Player1_Private6(Clone)")
			{
				// Equal rank, so both leave through PostTrans3AI.
				Animator _animator=ObjAtt.GetComponent<Animator>();
				_animator.SetBool("ObjectPick",true);
				(ObjAtt.GetComponent("Halo") as Behaviour).enabled = true;
				AI_GameManager.Stop=true;
				OutPiece=GameObject.Find(ObjAtt.name+"Out");
				OutPiece2=GameObject.Find(ObjDef.name+"Out");
				StartCoroutine(PostTrans3AI());
			}
			else if(ObjDef.name=="Player1_Flag(Clone)")
			{
				Animator _animator=ObjAtt.GetComponent<Animator>();
				_animator.SetBool("ObjectPick",true);
				(ObjAtt.GetComponent("Halo") as Behaviour).enabled = true;
				
				AI_GameManager.Stop=true;
				StartCoroutine(AIWin());
				
			}
		}
		else if(ObjAtt.name=="Player2_Private4(Clone)")
		{
			// Private4 attacker, with the same outcome lists as Private1.
			if(ObjDef.name=="Player1_5StarGen(Clone)" || ObjDef.name=="Player1_4StarGen(Clone)" || ObjDef.name=="Player1_3StarGen(Clone)" || ObjDef.name=="Player1_2StarGen(Clone)" || ObjDef.name=="Player1_1StarGen(Clone)" || ObjDef.name=="Player1_Col(Clone)" || ObjDef.name=="Player1_LTCol(Clone)"|| ObjDef.name=="Player1_Major(Clone)" || ObjDef.name=="Player1_Captain(Clone)" || ObjDef.name=="Player1_1stLieu(Clone)" || ObjDef.name=="Player1_2ndLieu(Clone)" || ObjDef.name=="Player1_Sergeant(Clone)")
			{
				Animator _animator=ObjAtt.GetComponent<Animator>();
				_animator.SetBool("ObjectPick",true);
				(ObjAtt.GetComponent("Halo") as Behaviour).enabled = true;
				AI_GameManager.Stop=true;
				OutPiece=GameObject.Find(ObjAtt.name+"Out");
				StartCoroutine(PostTrans1AI());
			}
			else if(ObjDef.name=="Player1_Spy1(Clone)" || ObjDef.name=="Player1_Spy2(Clone)")
			{
				// The Private wins against either spy.
				Animator _animator=ObjAtt.GetComponent<Animator>();
				_animator.SetBool("ObjectPick",true);
				(ObjAtt.GetComponent("Halo") as Behaviour).enabled = true;
				AI_GameManager.Stop=true;
				OutPiece=GameObject.Find(ObjDef.name+"Out");
				StartCoroutine(PostTrans2AI());
			}
			else if(ObjDef.name=="Player1_Private1(Clone)" || ObjDef.name=="Player1_Private2(Clone)" || ObjDef.name=="Player1_Private3(Clone)" || ObjDef.name=="Player1_Private4(Clone)" || ObjDef.name=="Player1_Private5(Clone)" || ObjDef.name=="Player1_Private6(Clone)")
			{
				// Equal rank, so both leave through PostTrans3AI.
				Animator _animator=ObjAtt.GetComponent<Animator>();
				_animator.SetBool("ObjectPick",true);
				(ObjAtt.GetComponent("Halo") as Behaviour).enabled = true;
				AI_GameManager.Stop=true;
				OutPiece=GameObject.Find(ObjAtt.name+"Out");
				OutPiece2=GameObject.Find(ObjDef.name+"Out");
				StartCoroutine(PostTrans3AI());
			}
			else if(ObjDef.name=="Player1_Flag(Clone)")
			{
				Animator _animator=ObjAtt.GetComponent<Animator>();
				_animator.SetBool("ObjectPick",true);
				(ObjAtt.GetComponent("Halo") as Behaviour).enabled = true;
				
				AI_GameManager.Stop=true;
				StartCoroutine(AIWin());
				
			}
		}
		else if(ObjAtt.name=="Player2_Private5(Clone)")
		{
			// Private5 attacker, with the same outcome lists as Private1.
			if(ObjDef.name=="Player1_5StarGen(Clone)" || ObjDef.name=="Player1_4StarGen(Clone)" || ObjDef.name=="Player1_3StarGen(Clone)" || ObjDef.name=="Player1_2StarGen(Clone)" || ObjDef.name=="Player1_1StarGen(Clone)" || ObjDef.name=="Player1_Col(Clone)" || ObjDef.name=="Player1_LTCol(Clone)" || ObjDef.name=="Player1_Major(Clone)"|| ObjDef.name=="Player1_Captain(Clone)" || ObjDef.name=="Player1_1stLieu(Clone)" || ObjDef.name=="Player1_2ndLieu(Clone)" || ObjDef.name=="Player1_Sergeant(Clone)")
			{
				Animator _animator=ObjAtt.GetComponent<Animator>();
				_animator.SetBool("ObjectPick",true);
				(ObjAtt.GetComponent("Halo") as Behaviour).enabled = true;
				AI_GameManager.Stop=true;
				OutPiece=GameObject.Find(ObjAtt.name+"Out");
				StartCoroutine(PostTrans1AI());
			}
			else if(ObjDef.name=="Player1_Spy1(Clone)" || ObjDef.name=="Player1_Spy2(Clone)")
			{
				// The Private wins against either spy.
				Animator _animator=ObjAtt.GetComponent<Animator>();
				_animator.SetBool("ObjectPick",true);
				(ObjAtt.GetComponent("Halo") as Behaviour).enabled = true;
				AI_GameManager.Stop=true;
				OutPiece=GameObject.Find(ObjDef.name+"Out");
				StartCoroutine(PostTrans2AI());
			}
			else if(ObjDef.name=="Player1_Private1(Clone)" || ObjDef.name=="Player1_Private2(Clone)" || ObjDef.name=="Player1_Private3(Clone)" || ObjDef.name=="Player1_Private4(Clone)" || ObjDef.name=="Player1_Private5(Clone)"|| ObjDef.name=="Player1_Private6(Clone)")
			{
				// Equal rank, so both leave through PostTrans3AI.
				Animator _animator=ObjAtt.GetComponent<Animator>();
				_animator.SetBool("ObjectPick",true);
				(ObjAtt.GetComponent("Halo") as Behaviour).enabled = true;
				AI_GameManager.Stop=true;
				OutPiece=GameObject.Find(ObjAtt.name+"Out");
				OutPiece2=GameObject.Find(ObjDef.name+"Out");
				StartCoroutine(PostTrans3AI());
			}
			else if(ObjDef.name=="Player1_Flag(Clone)")
			{
				Animator _animator=ObjAtt.GetComponent<Animator>();
				_animator.SetBool("ObjectPick",true);
				(ObjAtt.GetComponent("Halo") as Behaviour).enabled = true;
				
				AI_GameManager.Stop=true;
				StartCoroutine(AIWin());
				
			}
		}
		else if(ObjAtt.name=="Player2_Private6(Clone)")
		{
			// Private6 attacker, with the same outcome lists as Private1.
			if(ObjDef.name=="Player1_5StarGen(Clone)" || ObjDef.name=="Player1_4StarGen(Clone)" || ObjDef.name=="Player1_3StarGen(Clone)" || ObjDef.name=="Player1_2StarGen(Clone)" || ObjDef.name=="Player1_1StarGen(Clone)" || ObjDef.name=="Player1_Col(Clone)" || ObjDef.name=="Player1_LTCol(Clone)"|| ObjDef.name=="Player1_Major(Clone)" || ObjDef.name=="Player1_Captain(Clone)" || ObjDef.name=="Player1_1stLieu(Clone)" || ObjDef.name=="Player1_2ndLieu(Clone)" || ObjDef.name=="Player1_Sergeant(Clone)")
			{
				Animator _animator=ObjAtt.GetComponent<Animator>();
				_animator.SetBool("ObjectPick",true);
				(ObjAtt.GetComponent("Halo") as Behaviour).enabled = true;
				AI_GameManager.Stop=true;
				OutPiece=GameObject.Find(ObjAtt.name+"Out");
				StartCoroutine(PostTrans1AI());
			}
			else if(ObjDef.name=="Player1_Spy1(Clone)" || ObjDef.name=="Player1_Spy2(Clone)")
			{
				// The Private wins against either spy.
				Animator _animator=ObjAtt.GetComponent<Animator>();
				_animator.SetBool("ObjectPick",true);
				(ObjAtt.GetComponent("Halo") as Behaviour).enabled = true;
				AI_GameManager.Stop=true;
				OutPiece=GameObject.Find(ObjDef.name+"Out");
				StartCoroutine(PostTrans2AI());
			}
			else if(ObjDef.name=="Player1_Private1(Clone)" || ObjDef.name=="Player1_Private2(Clone)" || ObjDef.name=="Player1_Private3(Clone)" || ObjDef.name=="Player1_Private4(Clone)" || ObjDef.name=="Player1_Private5(Clone)"|| ObjDef.name=="Player1_Private6(Clone)")
			{
				// Equal rank, so both leave through PostTrans3AI.
				Animator _animator=ObjAtt.GetComponent<Animator>();
				_animator.SetBool("ObjectPick",true);
				(ObjAtt.GetComponent("Halo") as Behaviour).enabled = true;
				AI_GameManager.Stop=true;
				OutPiece=GameObject.Find(ObjAtt.name+"Out");
				OutPiece2=GameObject.Find(ObjDef.name+"Out");
				StartCoroutine(PostTrans3AI());
			}
			else if(ObjDef.name=="Player1_Flag(Clone)")
			{
				Animator _animator=ObjAtt.GetComponent<Animator>();
				_animator.SetBool("ObjectPick",true);
				(ObjAtt.GetComponent("Halo") as Behaviour).enabled = true;
				
				AI_GameManager.Stop=true;
				StartCoroutine(AIWin());
				
			}
		}
		else if(ObjAtt.name=="Player2_Major(Clone)")
		{
			// Major attacker: it loses to spies, the five generals, Col and LTCol, beats Captain
			// and everything below, ties with a Major and takes the flag. The officer ranking used
			// from here on runs 5StarGen, 4StarGen, 3StarGen, 2StarGen, 1StarGen, Col, LTCol,
			// Major, Captain, 1stLieu, 2ndLieu, Sergeant, Private.
			if(ObjDef.name=="Player1_Spy1(Clone)" || ObjDef.name=="Player1_Spy2(Clone)" ||ObjDef.name=="Player1_5StarGen(Clone)" || ObjDef.name=="Player1_4StarGen(Clone)" || ObjDef.name=="Player1_3StarGen(Clone)" || ObjDef.name=="Player1_2StarGen(Clone)" || ObjDef.name=="Player1_1StarGen(Clone)" || ObjDef.name=="Player1_Col(Clone)" || ObjDef.name=="Player1_LTCol(Clone)")
			{
				// The Major is outranked, so it goes to its own slot.
				Animator _animator=ObjAtt.GetComponent<Animator>();
				_animator.SetBool("ObjectPick",true);
				(ObjAtt.GetComponent("Halo") as Behaviour).enabled = true;
				AI_GameManager.Stop=true;
				OutPiece=GameObject.Find(ObjAtt.name+"Out");
				StartCoroutine(PostTrans1AI());
			}
			else if(ObjDef.name=="Player1_Captain(Clone)" || ObjDef.name=="Player1_1stLieu(Clone)" || ObjDef.name=="Player1_2ndLieu(Clone)" || ObjDef.name=="Player1_Sergeant(Clone)" || ObjDef.name=="Player1_Private1(Clone)" || ObjDef.name=="Player1_Private2(Clone)" || ObjDef.name=="Player1_Private3(Clone)" || ObjDef.name=="Player1_Private4(Clone)" || ObjDef.name=="Player1_Private5(Clone)"|| ObjDef.name=="Player1_Private6(Clone)")
			{
				// The Major beats lower ranks and takes the square.
				Animator _animator=ObjAtt.GetComponent<Animator>();
				_animator.SetBool("ObjectPick",true);
				(ObjAtt.GetComponent("Halo") as Behaviour).enabled = true;
				AI_GameManager.Stop=true;
				OutPiece=GameObject.Find(ObjDef.name+"Out");
				StartCoroutine(PostTrans2AI());
			}
			else if(ObjDef.name=="Player1_Major(Clone)")
			{
				// Major against Major is a tie.
				Animator _animator=ObjAtt.GetComponent<Animator>();
				_animator.SetBool("ObjectPick",true);
				(ObjAtt.GetComponent("Halo") as Behaviour).enabled = true;
				AI_GameManager.Stop=true;
				OutPiece=GameObject.Find(ObjAtt.name+"Out");
				OutPiece2=GameObject.Find(ObjDef.name+"Out");
				StartCoroutine(PostTrans3AI());
			}
			else if(ObjDef.name=="Player1_Flag(Clone)")
			{
				// Flag capture by the Major.
				Animator _animator=ObjAtt.GetComponent<Animator>();
				_animator.SetBool("ObjectPick",true);
				(ObjAtt.GetComponent("Halo") as Behaviour).enabled = true;
				
				AI_GameManager.Stop=true;
				StartCoroutine(AIWin());
				
			}
		}
		else if(ObjAtt.name=="Player2_LTCol(Clone)")
		{
			// LTCol attacker: it loses to spies, generals and Col, beats Major and below, ties
			// with LTCol and takes the flag.
			if(ObjDef.name=="Player1_Spy1(Clone)" || ObjDef.name=="Player1_Spy2(Clone)" ||ObjDef.name=="Player1_5StarGen(Clone)" || ObjDef.name=="Player1_4StarGen(Clone)" || ObjDef.name=="Player1_3StarGen(Clone)" || ObjDef.name=="Player1_2StarGen(Clone)" || ObjDef.name=="Player1_1StarGen(Clone)" || ObjDef.name=="Player1_Col(Clone)")
			{
				OutPiece=GameObject.Find("OutCube10");
				Animator _animator=ObjAtt.GetComponent<Animator>();
				_animator.SetBool("ObjectPick",true);
				(ObjAtt.GetComponent("Halo") as Behaviour).enabled = true;
				AI_GameManager.Stop=true;
				// This lookup is the OutPiece value that PostTrans1AI uses: the LTCol's own slot.
				OutPiece=GameObject.Find(ObjAtt.name+"Out");
				StartCoroutine(PostTrans1AI());
			}
			else if(ObjDef.name=="Player1_Major(Clone)" || ObjDef.name=="Player1_Captain(Clone)" || ObjDef.name=="Player1_1stLieu(Clone)" || ObjDef.name=="Player1_2ndLieu(Clone)" || ObjDef.name=="Player1_Sergeant(Clone)" || ObjDef.name=="Player1_Private1(Clone)" || ObjDef.name=="Player1_Private2(Clone)" || ObjDef.name=="Player1_Private3(Clone)" || ObjDef.name=="Player1_Private4(Clone)" || ObjDef.name=="Player1_Private5(Clone)"|| ObjDef.name=="Player1_Private6(Clone)")
			{
				// LTCol wins against Major through Private and occupies the defender's square.
				Animator _animator=ObjAtt.GetComponent<Animator>();
				_animator.SetBool("ObjectPick",true);
				(ObjAtt.GetComponent("Halo") as Behaviour).enabled = true;
				AI_GameManager.Stop=true;
				OutPiece=GameObject.Find(ObjDef.name+"Out");
				StartCoroutine(PostTrans2AI());
			}
			else if(ObjDef.name=="Player1_LTCol(Clone)")
			{
				// LTCol against LTCol is a tie.
				Animator _animator=ObjAtt.GetComponent<Animator>();
				_animator.SetBool("ObjectPick",true);
				(ObjAtt.GetComponent("Halo") as Behaviour).enabled = true;
				AI_GameManager.Stop=true;
				OutPiece=GameObject.Find(ObjAtt.name+"Out");
				OutPiece2=GameObject.Find(ObjDef.name+"Out");
				StartCoroutine(PostTrans3AI());
			}
			else if(ObjDef.name=="Player1_Flag(Clone)")
			{
				// Flag capture by the LTCol.
				Animator _animator=ObjAtt.GetComponent<Animator>();
				_animator.SetBool("ObjectPick",true);
				(ObjAtt.GetComponent("Halo") as Behaviour).enabled = true;
				
				AI_GameManager.Stop=true;
				StartCoroutine(AIWin());
				
			}
		}
		else if(ObjAtt.name=="Player2_Col(Clone)")
		{
			// Col attacker: it loses to spies and the five generals, beats LTCol and below, ties
			// with Col and takes the flag.
			if(ObjDef.name=="Player1_Spy1(Clone)" || ObjDef.name=="Player1_Spy2(Clone)" ||ObjDef.name=="Player1_5StarGen(Clone)" || ObjDef.name=="Player1_4StarGen(Clone)" || ObjDef.name=="Player1_3StarGen(Clone)" || ObjDef.name=="Player1_2StarGen(Clone)" || ObjDef.name=="Player1_1StarGen(Clone)")
			{
				// The Col is outranked by a general or caught by a spy.
				Animator _animator=ObjAtt.GetComponent<Animator>();
				_animator.SetBool("ObjectPick",true);
				(ObjAtt.GetComponent("Halo") as Behaviour).enabled = true;
				AI_GameManager.Stop=true;
				OutPiece=GameObject.Find(ObjAtt.name+"Out");
				StartCoroutine(PostTrans1AI());
			}
			else if(ObjDef.name=="Player1_LTCol(Clone)" || ObjDef.name=="Player1_Major(Clone)" || ObjDef.name=="Player1_Captain(Clone)" || ObjDef.name=="Player1_1stLieu(Clone)" || ObjDef.name=="Player1_2ndLieu(Clone)" || ObjDef.name=="Player1_Sergeant(Clone)" || ObjDef.name=="Player1_Private1(Clone)" || ObjDef.name=="Player1_Private2(Clone)" || ObjDef.name=="Player1_Private3(Clone)" || ObjDef.name=="Player1_Private4(Clone)" || ObjDef.name=="Player1_Private5(Clone)"|| ObjDef.name=="Player1_Private6(Clone)")
			{
				// The Col beats everything from LTCol down to Private.
				Animator _animator=ObjAtt.GetComponent<Animator>();
				_animator.SetBool("ObjectPick",true);
				(ObjAtt.GetComponent("Halo") as Behaviour).enabled = true;
				AI_GameManager.Stop=true;
				OutPiece=GameObject.Find(ObjDef.name+"Out");
				StartCoroutine(PostTrans2AI());
			}
			else if(ObjDef.name=="Player1_Col(Clone)")
			{
				// Col against Col is a tie.
				Animator _animator=ObjAtt.GetComponent<Animator>();
				_animator.SetBool("ObjectPick",true);
				(ObjAtt.GetComponent("Halo") as Behaviour).enabled = true;
				AI_GameManager.Stop=true;
				OutPiece=GameObject.Find(ObjAtt.name+"Out");
				OutPiece2=GameObject.Find(ObjDef.name+"Out");
				StartCoroutine(PostTrans3AI());
			}
			else if(ObjDef.name=="Player1_Flag(Clone)")
			{
				// Flag capture by the Col.
				Animator _animator=ObjAtt.GetComponent<Animator>();
				_animator.SetBool("ObjectPick",true);
				(ObjAtt.GetComponent("Halo") as Behaviour).enabled = true;
				
				AI_GameManager.Stop=true;
				StartCoroutine(AIWin());
				
			}
		}
		else if(ObjAtt.name=="Player2_Flag(Clone)")
		{
			// Computer flag as attacker: against any non-flag piece the human side wins at once,
			// and against the human flag the computer wins.
			if(ObjDef.name=="Player1_Spy1(Clone)" || ObjDef.name=="Player1_Spy2(Clone)" ||ObjDef.name=="Player1_5StarGen(Clone)" || ObjDef.name=="Player1_4StarGen(Clone)" || ObjDef.name=="Player1_3StarGen(Clone)" || ObjDef.name=="Player1_2StarGen(Clone)" || ObjDef.name=="Player1_1StarGen(Clone)" || ObjDef.name=="Player1_Col(Clone)" || ObjDef.name=="Player1_LTCol(Clone)"|| ObjDef.name=="Player1_Major(Clone)" || ObjDef.name=="Player1_Captain(Clone)" || ObjDef.name=="Player1_1stLieu(Clone)" || ObjDef.name=="Player1_2ndLieu(Clone)" || ObjDef.name=="Player1_Sergeant(Clone)" || ObjDef.name=="Player1_Private1(Clone)" || ObjDef.name=="Player1_Private2(Clone)" || ObjDef.name=="Player1_Private3(Clone)" || ObjDef.name=="Player1_Private4(Clone)" || ObjDef.name=="Player1_Private5(Clone)"|| ObjDef.name=="Player1_Private6(Clone)")
			{
				
				// PlayerWin runs immediately, with no animation, delay, ObjectPick or halo, and
				// leaves Stop raised.
				PlayerWin();
				
			}
			else if(ObjDef.name=="Player1_Flag(Clone)")
			{
				// Flag against flag resolves as a computer win, since the computer made the
				// attack.
				Animator _animator=ObjAtt.GetComponent<Animator>();
				_animator.SetBool("ObjectPick",true);
				(ObjAtt.GetComponent("Halo") as Behaviour).enabled = true;
				AI_GameManager.Stop=true;
				StartCoroutine(AIWin());
				
			}
		}
		else if(ObjAtt.name=="Player2_Captain(Clone)")
		{
			// Captain attacker: it loses to spies, generals, Col, LTCol and Major, beats 1stLieu
			// and below, ties with Captain and takes the flag.
			if(ObjDef.name=="Player1_Spy1(Clone)" || ObjDef.name=="Player1_Spy2(Clone)" ||ObjDef.name=="Player1_5StarGen(Clone)" || ObjDef.name=="Player1_4StarGen(Clone)" || ObjDef.name=="Player1_3StarGen(Clone)" || ObjDef.name=="Player1_2StarGen(Clone)" || ObjDef.name=="Player1_1StarGen(Clone)" || ObjDef.name=="Player1_Col(Clone)" || ObjDef.name=="Player1_LTCol(Clone)"|| ObjDef.name=="Player1_Major(Clone)")
			{
				// The Captain is outranked, so it goes to its own slot.
				Animator _animator=ObjAtt.GetComponent<Animator>();
				_animator.SetBool("ObjectPick",true);
				(ObjAtt.GetComponent("Halo") as Behaviour).enabled = true;
				AI_GameManager.Stop=true;
				OutPiece=GameObject.Find(ObjAtt.name+"Out");
				StartCoroutine(PostTrans1AI());
			}
			else if(ObjDef.name=="Player1_1stLieu(Clone)" || ObjDef.name=="Player1_2ndLieu(Clone)" || ObjDef.name=="Player1_Sergeant(Clone)" || ObjDef.name=="Player1_Private1(Clone)" || ObjDef.name=="Player1_Private2(Clone)" || ObjDef.name=="Player1_Private3(Clone)" || ObjDef.name=="Player1_Private4(Clone)" || ObjDef.name=="Player1_Private5(Clone)"|| ObjDef.name=="Player1_Private6(Clone)")
			{
				// The Captain beats lieutenants, Sergeant and Privates.
				Animator _animator=ObjAtt.GetComponent<Animator>();
				_animator.SetBool("ObjectPick",true);
				(ObjAtt.GetComponent("Halo") as Behaviour).enabled = true;
				AI_GameManager.Stop=true;
				OutPiece=GameObject.Find(ObjDef.name+"Out");
				StartCoroutine(PostTrans2AI());
			}
			else if(ObjDef.name=="Player1_Captain(Clone)")
			{
				// Captain against Captain is a tie.
				Animator _animator=ObjAtt.GetComponent<Animator>();
				_animator.SetBool("ObjectPick",true);
				(ObjAtt.GetComponent("Halo") as Behaviour).enabled = true;
				AI_GameManager.Stop=true;
				OutPiece=GameObject.Find(ObjAtt.name+"Out");
				OutPiece2=GameObject.Find(ObjDef.name+"Out");
				StartCoroutine(PostTrans3AI());
			}
			else if(ObjDef.name=="Player1_Flag(Clone)")
			{
				// Flag capture by the Captain.
				Animator _animator=ObjAtt.GetComponent<Animator>();
				_animator.SetBool("ObjectPick",true);
				(ObjAtt.GetComponent("Halo") as Behaviour).enabled = true;
				
				AI_GameManager.Stop=true;
				StartCoroutine(AIWin());
				
			}
		}
		else if(ObjAtt.name=="Player2_1StarGen(Clone)")
		{
			// 1StarGen attacker: it loses to spies and the 5-, 4-, 3- and 2-star generals, beats
			// Col and below, ties with 1StarGen and takes the flag.
			if(ObjDef.name=="Player1_Spy1(Clone)" || ObjDef.name=="Player1_Spy2(Clone)" ||ObjDef.name=="Player1_5StarGen(Clone)" || ObjDef.name=="Player1_4StarGen(Clone)" || ObjDef.name=="Player1_3StarGen(Clone)" || ObjDef.name=="Player1_2StarGen(Clone)")
			{
				// A higher general or a spy removes the 1StarGen.
				Animator _animator=ObjAtt.GetComponent<Animator>();
				_animator.SetBool("ObjectPick",true);
				(ObjAtt.GetComponent("Halo") as Behaviour).enabled = true;
				AI_GameManager.Stop=true;
				OutPiece=GameObject.Find(ObjAtt.name+"Out");
				StartCoroutine(PostTrans1AI());
			}
			else if(ObjDef.name=="Player1_Col(Clone)" || ObjDef.name=="Player1_LTCol(Clone)" || ObjDef.name=="Player1_Major(Clone)" || ObjDef.name=="Player1_Captain(Clone)" || ObjDef.name=="Player1_1stLieu(Clone)" || ObjDef.name=="Player1_2ndLieu(Clone)" || ObjDef.name=="Player1_Sergeant(Clone)" || ObjDef.name=="Player1_Private1(Clone)" || ObjDef.name=="Player1_Private2(Clone)" || ObjDef.name=="Player1_Private3(Clone)" || ObjDef.name=="Player1_Private4(Clone)" || ObjDef.name=="Player1_Private5(Clone)"|| ObjDef.name=="Player1_Private6(Clone)")
			{
				// The 1StarGen wins against Col through Private.
				Animator _animator=ObjAtt.GetComponent<Animator>();
				_animator.SetBool("ObjectPick",true);
				(ObjAtt.GetComponent("Halo") as Behaviour).enabled = true;
				AI_GameManager.Stop=true;
				OutPiece=GameObject.Find(ObjDef.name+"Out");
				StartCoroutine(PostTrans2AI());
			}
			else if(ObjDef.name=="Player1_1StarGen(Clone)")
			{
				// 1StarGen against 1StarGen is a tie.
				Animator _animator=ObjAtt.GetComponent<Animator>();
				_animator.SetBool("ObjectPick",true);
				(ObjAtt.GetComponent("Halo") as Behaviour).enabled = true;
				AI_GameManager.Stop=true;
				OutPiece=GameObject.Find(ObjAtt.name+"Out");
				OutPiece2=GameObject.Find(ObjDef.name+"Out");
				StartCoroutine(PostTrans3AI());
			}
			else if(ObjDef.name=="Player1_Flag(Clone)")
			{
				// Flag capture by the 1StarGen.
				Animator _animator=ObjAtt.GetComponent<Animator>();
				_animator.SetBool("ObjectPick",true);
				(ObjAtt.GetComponent("Halo") as Behaviour).enabled = true;
				
				AI_GameManager.Stop=true;
				StartCoroutine(AIWin());
				
			}
		}
		else if(ObjAtt.name=="Player2_2StarGen(Clone)")
		{
			// 2StarGen attacker: it loses to spies and the 5-, 4- and 3-star generals, beats
			// 1StarGen and below, ties with 2StarGen and takes the flag.
			if(ObjDef.name=="Player1_Spy1(Clone)" || ObjDef.name=="Player1_Spy2(Clone)" ||ObjDef.name=="Player1_5StarGen(Clone)" || ObjDef.name=="Player1_4StarGen(Clone)" || ObjDef.name=="Player1_3StarGen(Clone)")
			{
				// Outranked or caught by a spy, the 2StarGen goes out.
				Animator _animator=ObjAtt.GetComponent<Animator>();
				_animator.SetBool("ObjectPick",true);
				(ObjAtt.GetComponent("Halo") as Behaviour).enabled = true;
				AI_GameManager.Stop=true;
				OutPiece=GameObject.Find(ObjAtt.name+"Out");
				StartCoroutine(PostTrans1AI());
			}
			else if(ObjDef.name=="Player1_1StarGen(Clone)" || ObjDef.name=="Player1_Col(Clone)" || ObjDef.name=="Player1_LTCol(Clone)" || ObjDef.name=="Player1_Major(Clone)" || ObjDef.name=="Player1_Captain(Clone)" || ObjDef.name=="Player1_1stLieu(Clone)" || ObjDef.name=="Player1_2ndLieu(Clone)" || ObjDef.name=="Player1_Sergeant(Clone)" || ObjDef.name=="Player1_Private1(Clone)" || ObjDef.name=="Player1_Private2(Clone)" || ObjDef.name=="Player1_Private3(Clone)" || ObjDef.name=="Player1_Private4(Clone)" || ObjDef.name=="Player1_Private5(Clone)"|| ObjDef.name=="Player1_Private6(Clone)")
			{
				// The 2StarGen beats 1StarGen and every lower rank.
				Animator _animator=ObjAtt.GetComponent<Animator>();
				_animator.SetBool("ObjectPick",true);
				(ObjAtt.GetComponent("Halo") as Behaviour).enabled = true;
				AI_GameManager.Stop=true;
				OutPiece=GameObject.Find(ObjDef.name+"Out");
				StartCoroutine(PostTrans2AI());
			}
			else if(ObjDef.name=="Player1_2StarGen(Clone)")
			{
				// 2StarGen against 2StarGen is a tie.
				Animator _animator=ObjAtt.GetComponent<Animator>();
				_animator.SetBool("ObjectPick",true);
				(ObjAtt.GetComponent("Halo") as Behaviour).enabled = true;
				AI_GameManager.Stop=true;
				OutPiece=GameObject.Find(ObjAtt.name+"Out");
				OutPiece2=GameObject.Find(ObjDef.name+"Out");
				StartCoroutine(PostTrans3AI());
			}
			else if(ObjDef.name=="Player1_Flag(Clone)")
			{
				// Flag capture by the 2StarGen.
				Animator _animator=ObjAtt.GetComponent<Animator>();
				_animator.SetBool("ObjectPick",true);
				(ObjAtt.GetComponent("Halo") as Behaviour).enabled = true;
				
				AI_GameManager.Stop=true;
				StartCoroutine(AIWin());
				
			}
		}
		else if(ObjAtt.name=="Player2_3StarGen(Clone)")
		{
			// 3StarGen attacker: it loses to spies, 5StarGen and 4StarGen, beats 2StarGen and
			// below, ties with 3StarGen and takes the flag.
			if(ObjDef.name=="Player1_Spy1(Clone)" || ObjDef.name=="Player1_Spy2(Clone)" ||ObjDef.name=="Player1_5StarGen(Clone)" || ObjDef.name=="Player1_4StarGen(Clone)")
			{
				// Outranked or caught by a spy, the 3StarGen goes out.
				Animator _animator=ObjAtt.GetComponent<Animator>();
				_animator.SetBool("ObjectPick",true);
				(ObjAtt.GetComponent("Halo") as Behaviour).enabled = true;
				AI_GameManager.Stop=true;
				OutPiece=GameObject.Find(ObjAtt.name+"Out");
				StartCoroutine(PostTrans1AI());
			}
			else if(ObjDef.name=="Player1_1StarGen(Clone)" || ObjDef.name=="Player1_2StarGen(Clone)" || ObjDef.name=="Player1_Col(Clone)" || ObjDef.name=="Player1_LTCol(Clone)" || ObjDef.name=="Player1_Major(Clone)" || ObjDef.name=="Player1_Captain(Clone)" || ObjDef.name=="Player1_1stLieu(Clone)" || ObjDef.name=="Player1_2ndLieu(Clone)" || ObjDef.name=="Player1_Sergeant(Clone)" || ObjDef.name=="Player1_Private1(Clone)" || ObjDef.name=="Player1_Private2(Clone)" || ObjDef.name=="Player1_Private3(Clone)" || ObjDef.name=="Player1_Private4(Clone)" || ObjDef.name=="Player1_Private5(Clone)"|| ObjDef.name=="Player1_Private6(Clone)")
			{
				// The 3StarGen beats the 1- and 2-star generals and all lower ranks.
				Animator _animator=ObjAtt.GetComponent<Animator>();
				_animator.SetBool("ObjectPick",true);
				(ObjAtt.GetComponent("Halo") as Behaviour).enabled = true;
				AI_GameManager.Stop=true;
				OutPiece=GameObject.Find(ObjDef.name+"Out");
				StartCoroutine(PostTrans2AI());
			}
			else if(ObjDef.name=="Player1_3StarGen(Clone)")
			{
				// 3StarGen against 3StarGen is a tie.
				Animator _animator=ObjAtt.GetComponent<Animator>();
				_animator.SetBool("ObjectPick",true);
				(ObjAtt.GetComponent("Halo") as Behaviour).enabled = true;
				AI_GameManager.Stop=true;
				OutPiece=GameObject.Find(ObjAtt.name+"Out");
				OutPiece2=GameObject.Find(ObjDef.name+"Out");
				StartCoroutine(PostTrans3AI());
			}
			else if(ObjDef.name=="Player1_Flag(Clone)")
			{
				// Flag capture by the 3StarGen.
				Animator _animator=ObjAtt.GetComponent<Animator>();
				_animator.SetBool("ObjectPick",true);
				(ObjAtt.GetComponent("Halo") as Behaviour).enabled = true;
				
				AI_GameManager.Stop=true;
				StartCoroutine(AIWin());
				
			}
		}
		else if(ObjAtt.name=="Player2_4StarGen(Clone)")
		{
			// 4StarGen attacker: it loses only to spies and 5StarGen, beats 3StarGen and below,
			// ties with 4StarGen and takes the flag.
			if(ObjDef.name=="Player1_Spy1(Clone)" || ObjDef.name=="Player1_Spy2(Clone)" ||ObjDef.name=="Player1_5StarGen(Clone)")
			{
				// A spy or 5StarGen removes the 4StarGen.
				Animator _animator=ObjAtt.GetComponent<Animator>();
				_animator.SetBool("ObjectPick",true);
				(ObjAtt.GetComponent("Halo") as Behaviour).enabled = true;
				AI_GameManager.Stop=true;
				OutPiece=GameObject.Find(ObjAtt.name+"Out");
				StartCoroutine(PostTrans1AI());
			}
			else if(ObjDef.name=="Player1_1StarGen(Clone)" || ObjDef.name=="Player1_2StarGen(Clone)" || ObjDef.name=="Player1_3StarGen(Clone)" || ObjDef.name=="Player1_Col(Clone)" || ObjDef.name=="Player1_LTCol(Clone)" || ObjDef.name=="Player1_Major(Clone)" || ObjDef.name=="Player1_Captain(Clone)" || ObjDef.name=="Player1_1stLieu(Clone)" || ObjDef.name=="Player1_2ndLieu(Clone)" || ObjDef.name=="Player1_Sergeant(Clone)" || ObjDef.name=="Player1_Private1(Clone)" || ObjDef.name=="Player1_Private2(Clone)" || ObjDef.name=="Player1_Private3(Clone)" || ObjDef.name=="Player1_Private4(Clone)" || ObjDef.name=="Player1_Private5(Clone)"|| ObjDef.name=="Player1_Private6(Clone)")
			{
				// The 4StarGen beats every general below it and all lower ranks.
				Animator _animator=ObjAtt.GetComponent<Animator>();
				_animator.SetBool("ObjectPick",true);
				(ObjAtt.GetComponent("Halo") as Behaviour).enabled = true;
				AI_GameManager.Stop=true;
				OutPiece=GameObject.Find(ObjDef.name+"Out");
				StartCoroutine(PostTrans2AI());
			}
			else if(ObjDef.name=="Player1_4StarGen(Clone)")
			{
				// 4StarGen against 4StarGen is a tie.
				Animator _animator=ObjAtt.GetComponent<Animator>();
				_animator.SetBool("ObjectPick",true);
				(ObjAtt.GetComponent("Halo") as Behaviour).enabled = true;
				AI_GameManager.Stop=true;
				OutPiece=GameObject.Find(ObjAtt.name+"Out");
				OutPiece2=GameObject.Find(ObjDef.name+"Out");
				StartCoroutine(PostTrans3AI());
			}
			else if(ObjDef.name=="Player1_Flag(Clone)")
			{
				// Flag capture by the 4StarGen.
				Animator _animator=ObjAtt.GetComponent<Animator>();
				_animator.SetBool("ObjectPick",true);
				(ObjAtt.GetComponent("Halo") as Behaviour).enabled = true;
				
				AI_GameManager.Stop=true;
				StartCoroutine(AIWin());
				
			}
		}
		else if(ObjAtt.name=="Player2_5StarGen(Clone)")
		{
			// 5StarGen attacker: it loses only to the two spies, beats every other non-flag rank,
			// ties with 5StarGen and takes the flag.
			if(ObjDef.name=="Player1_Spy1(Clone)" || ObjDef.name=="Player1_Spy2(Clone)" )
			{
				// Only a spy defender sends the 5StarGen out.
				Animator _animator=ObjAtt.GetComponent<Animator>();
				_animator.SetBool("ObjectPick",true);
				(ObjAtt.GetComponent("Halo") as Behaviour).enabled = true;
				AI_GameManager.Stop=true;
				OutPiece=GameObject.Find(ObjAtt.name+"Out");
				StartCoroutine(PostTrans1AI());
			}
			else if(ObjDef.name=="Player1_1StarGen(Clone)" || ObjDef.name=="Player1_2StarGen(Clone)" || ObjDef.name=="Player1_3StarGen(Clone)" || ObjDef.name=="Player1_4StarGen(Clone)" || ObjDef.name=="Player1_Col(Clone)" || ObjDef.name=="Player1_LTCol(Clone)" || ObjDef.name=="Player1_Major(Clone)" || ObjDef.name=="Player1_Captain(Clone)" || ObjDef.name=="Player1_1stLieu(Clone)" || ObjDef.name=="Player1_2ndLieu(Clone)" || ObjDef.name=="Player1_Sergeant(Clone)" || ObjDef.name=="Player1_Private1(Clone)" || ObjDef.name=="Player1_Private2(Clone)" || ObjDef.name=="Player1_Private3(Clone)" || ObjDef.name=="Player1_Private4(Clone)" || ObjDef.name=="Player1_Private5(Clone)"|| ObjDef.name=="Player1_Private6(Clone)")
			{
				// The 5StarGen beats every non-spy, non-flag piece.
				Animator _animator=ObjAtt.GetComponent<Animator>();
				_animator.SetBool("ObjectPick",true);
				(ObjAtt.GetComponent("Halo") as Behaviour).enabled = true;
				AI_GameManager.Stop=true;
				OutPiece=GameObject.Find(ObjDef.name+"Out");
				StartCoroutine(PostTrans2AI());
			}
			else if(ObjDef.name=="Player1_5StarGen(Clone)")
			{
				// Tie branch: both slots are looked up before PostTrans3AI starts. Because that
				// coroutine first waits one second, the halo line after StartCoroutine runs before
				// any of its animation does.
				Animator _animator=ObjAtt.GetComponent<Animator>();
				_animator.SetBool("ObjectPick",true);
				OutPiece=GameObject.Find(ObjAtt.name+"Out");
				OutPiece2=GameObject.Find(ObjDef.name+"Out");
				AI_GameManager.Stop=true;
				StartCoroutine(PostTrans3AI());
				(ObjAtt.GetComponent("Halo") as Behaviour).enabled = false;
			}
			else if(ObjDef.name=="Player1_Flag(Clone)")
			{
				// Flag capture by the 5StarGen.
				Animator _animator=ObjAtt.GetComponent<Animator>();
				_animator.SetBool("ObjectPick",true);
				(ObjAtt.GetComponent("Halo") as Behaviour).enabled = true;
				
				AI_GameManager.Stop=true;
				StartCoroutine(AIWin());
				
			}
		}
		else if(ObjAtt.name=="Player2_2ndLieu(Clone)")
		{
			// 2ndLieu attacker: it loses to spies and every rank from 5StarGen to 1stLieu, beats
			// Sergeant and Privates, ties with 2ndLieu and takes the flag.
			if(ObjDef.name=="Player1_Spy1(Clone)" || ObjDef.name=="Player1_Spy2(Clone)" ||ObjDef.name=="Player1_5StarGen(Clone)" || ObjDef.name=="Player1_4StarGen(Clone)" || ObjDef.name=="Player1_3StarGen(Clone)" || ObjDef.name=="Player1_2StarGen(Clone)" || ObjDef.name=="Player1_1StarGen(Clone)" || ObjDef.name=="Player1_Col(Clone)" || ObjDef.name=="Player1_LTCol(Clone)" || ObjDef.name=="Player1_Major(Clone)" || ObjDef.name=="Player1_Captain(Clone)" || ObjDef.name=="Player1_1stLieu(Clone)")
			{
				// The 2ndLieu is outranked, so it goes to its own slot.
				Animator _animator=ObjAtt.GetComponent<Animator>();
				_animator.SetBool("ObjectPick",true);
				(ObjAtt.GetComponent("Halo") as Behaviour).enabled = true;
				AI_GameManager.Stop=true;
				OutPiece=GameObject.Find(ObjAtt.name+"Out");
				StartCoroutine(PostTrans1AI());
			}
			else if(ObjDef.name=="Player1_Sergeant(Clone)" || ObjDef.name=="Player1_Private1(Clone)" || ObjDef.name=="Player1_Private2(Clone)" || ObjDef.name=="Player1_Private3(Clone)" || ObjDef.name=="Player1_Private4(Clone)" || ObjDef.name=="Player1_Private5(Clone)"|| ObjDef.name=="Player1_Private6(Clone)")
			{
				// The 2ndLieu beats Sergeant and the six Privates.
				Animator _animator=ObjAtt.GetComponent<Animator>();
				_animator.SetBool("ObjectPick",true);
				(ObjAtt.GetComponent("Halo") as Behaviour).enabled = true;
				AI_GameManager.Stop=true;
				OutPiece=GameObject.Find(ObjDef.name+"Out");
				StartCoroutine(PostTrans2AI());
			}
			else if(ObjDef.name=="Player1_2ndLieu(Clone)")
			{
				// Tie: the same ordering as the 5StarGen tie, with both slots found and then
				// PostTrans3AI started.
				Animator _animator=ObjAtt.GetComponent<Animator>();
				_animator.SetBool("ObjectPick",true);
				OutPiece=GameObject.Find(ObjAtt.name+"Out");
				OutPiece2=GameObject.Find(ObjDef.name+"Out");
				AI_GameManager.Stop=true;
				StartCoroutine(PostTrans3AI());
				(ObjAtt.GetComponent("Halo") as Behaviour).enabled = false;
			}
			else if(ObjDef.name=="Player1_Flag(Clone)")
			{
				// Flag capture by the 2ndLieu.
				Animator _animator=ObjAtt.GetComponent<Animator>();
				_animator.SetBool("ObjectPick",true);
				(ObjAtt.GetComponent("Halo") as Behaviour).enabled = true;
				
				AI_GameManager.Stop=true;
				StartCoroutine(AIWin());
				
			}
		}
		else if(ObjAtt.name=="Player2_1stLieu(Clone)")
		{
			// 1stLieu attacker: it loses to spies and every rank from 5StarGen to Captain, beats
			// 2ndLieu and below, ties with 1stLieu and takes the flag.
			if(ObjDef.name=="Player1_Spy1(Clone)" || ObjDef.name=="Player1_Spy2(Clone)" ||ObjDef.name=="Player1_5StarGen(Clone)" || ObjDef.name=="Player1_4StarGen(Clone)" || ObjDef.name=="Player1_3StarGen(Clone)" || ObjDef.name=="Player1_2StarGen(Clone)" || ObjDef.name=="Player1_1StarGen(Clone)" || ObjDef.name=="Player1_Col(Clone)" || ObjDef.name=="Player1_LTCol(Clone)" || ObjDef.name=="Player1_Major(Clone)" || ObjDef.name=="Player1_Captain(Clone)")
			{
				// The 1stLieu is outranked, so it goes to its own slot.
				Animator _animator=ObjAtt.GetComponent<Animator>();
				_animator.SetBool("ObjectPick",true);
				(ObjAtt.GetComponent("Halo") as Behaviour).enabled = true;
				AI_GameManager.Stop=true;
				OutPiece=GameObject.Find(ObjAtt.name+"Out");
				StartCoroutine(PostTrans1AI());
			}
			else if(ObjDef.name=="Player1_2ndLieu(Clone)" || ObjDef.name=="Player1_Sergeant(Clone)" || ObjDef.name=="Player1_Private1(Clone)" || ObjDef.name=="Player1_Private2(Clone)" || ObjDef.name=="Player1_Private3(Clone)" || ObjDef.name=="Player1_Private4(Clone)" || ObjDef.name=="Player1_Private5(Clone)"|| ObjDef.name=="Player1_Private6(Clone)")
			{
				// The 1stLieu beats 2ndLieu, Sergeant and Privates.
				Animator _animator=ObjAtt.GetComponent<Animator>();
				_animator.SetBool("ObjectPick",true);
				(ObjAtt.GetComponent("Halo") as Behaviour).enabled = true;
				AI_GameManager.Stop=true;
				OutPiece=GameObject.Find(ObjDef.name+"Out");
				StartCoroutine(PostTrans2AI());
			}
			else if(ObjDef.name=="Player1_1stLieu(Clone)")
			{
				// 1stLieu against 1stLieu is a tie.
				Animator _animator=ObjAtt.GetComponent<Animator>();
				_animator.SetBool("ObjectPick",true);
				(ObjAtt.GetComponent("Halo") as Behaviour).enabled = true;
				AI_GameManager.Stop=true;
				OutPiece=GameObject.Find(ObjAtt.name+"Out");
				OutPiece2=GameObject.Find(ObjDef.name+"Out");
				StartCoroutine(PostTrans3AI());
			}
			else if(ObjDef.name=="Player1_Flag(Clone)")
			{
				// Flag capture by the 1stLieu.
				Animator _animator=ObjAtt.GetComponent<Animator>();
				_animator.SetBool("ObjectPick",true);
				(ObjAtt.GetComponent("Halo") as Behaviour).enabled = true;
				
				AI_GameManager.Stop=true;
				StartCoroutine(AIWin());
				
			}
		}
		
	}
	

/// <summary>
/// Resolves a challenge in which a human piece (Player1_ name) attacks a computer piece (Player2_
/// name), using the same rank table as EatPieceAI with the sides swapped. It runs the shorter
/// coroutines PostTrans1, PostTrans2 and PostTrans3, which have no initial one-second wait. Unlike
/// EatPieceAI, it sets no ObjectPick and switches the halo off rather than on. An unmatched pair of
/// names does nothing.
/// </summary>
public void EatPiece(string ObjAttName,string ObjDefName)
{
		// Both names must resolve to active objects, since ObjAtt.name is read on the next line.
		ObjAtt=GameObject.Find(ObjAttName);
		ObjDef=GameObject.Find(ObjDefName);
		// Spy attacker: it loses to Privates, beats officers down to Sergeant, ties with a Spy and
		// captures the flag for a human win.
		if( ObjAtt.name=="Player1_Spy1(Clone)")
		{
			
			if(ObjDef.name=="Player2_Private1(Clone)" || ObjDef.name=="Player2_Private2(Clone)" || ObjDef.name=="Player2_Private3(Clone)" || ObjDef.name=="Player2_Private4(Clone)" || ObjDef.name=="Player2_Private5(Clone)"|| ObjDef.name=="Player2_Private6(Clone)")
			{
				// Loss: the attacker's slot is used. Stop is not set here because PostTrans1
				// raises it as its first step.
				OutPiece=GameObject.Find(ObjAtt.name+"Out");
				StartCoroutine(PostTrans1());
				(ObjAtt.GetComponent("Halo") as Behaviour).enabled = false;
			}
			else if(ObjDef.name=="Player2_5StarGen(Clone)" || ObjDef.name=="Player2_4StarGen(Clone)" || ObjDef.name=="Player2_3StarGen(Clone)" || ObjDef.name=="Player2_2StarGen(Clone)" || ObjDef.name=="Player2_1StarGen(Clone)" || ObjDef.name=="Player2_Col(Clone)" || ObjDef.name=="Player2_LTCol(Clone)" || ObjDef.name=="Player2_Major(Clone)" || ObjDef.name=="Player2_Captain(Clone)" || ObjDef.name=="Player2_1stLieu(Clone)" || ObjDef.name=="Player2_2ndLieu(Clone)" || ObjDef.name=="Player2_Sergeant(Clone)")
			{
				// Win: the defender's slot is used. Stop is set here because PostTrans2, unlike
				// PostTrans1 and PostTrans3, never raises it.
				OutPiece=GameObject.Find(ObjDef.name+"Out");
				AI_GameManager.Stop=true;
				StartCoroutine(PostTrans2());
				
				
			}
			else if(ObjDef.name=="Player2_Spy1(Clone)" || ObjDef.name=="Player2_Spy2(Clone)")
			{
				// Tie with a computer spy: both slots are found, and PostTrans3 raises Stop
				// itself.
				OutPiece=GameObject.Find(ObjAtt.name+"Out");
				OutPiece2=GameObject.Find(ObjDef.name+"Out");
				StartCoroutine(PostTrans3());
				(ObjAtt.GetComponent("Halo") as Behaviour).enabled = false;
			}
			else if(ObjDef.name=="Player2_Flag(Clone)")
			{
				// Capturing the computer's flag gives an immediate human win with no animation.
				PlayerWin();
			}
		}
		else if(ObjAtt.name=="Player1_Spy2(Clone)")
		{
			// Spy2 follows the same rules as Spy1.
			if(ObjDef.name=="Player2_Private1(Clone)" || ObjDef.name=="Player2_Private2(Clone)" || ObjDef.name=="Player2_Private3(Clone)" || ObjDef.name=="Player2_Private4(Clone)" || ObjDef.name=="Player2_Private5(Clone)"|| ObjDef.name=="Player2_Private6(Clone)")
			{
				// Loss to a Private sends the Spy to its own slot.
				OutPiece=GameObject.Find(ObjAtt.name+"Out");
				StartCoroutine(PostTrans1());
				(ObjAtt.GetComponent("Halo") as Behaviour).enabled = false;
			}
			else if(ObjDef.name=="Player2_5StarGen(Clone)" || ObjDef.name=="Player2_4StarGen(Clone)" || ObjDef.name=="Player2_3StarGen(Clone)" || ObjDef.name=="Player2_2StarGen(Clone)" || ObjDef.name=="Player2_1StarGen(Clone)" || ObjDef.name=="Player2_Col(Clone)" || ObjDef.name=="Player2_LTCol(Clone)" || ObjDef.name=="Player2_Major(Clone)" || ObjDef.name=="Player2_Captain(Clone)" || ObjDef.name=="Player2_1stLieu(Clone)" || ObjDef.name=="Player2_2ndLieu(Clone)" || ObjDef.name=="Player2_Sergeant(Clone)")
			{
				// The Spy beats any officer down to Sergeant.
				OutPiece=GameObject.Find(ObjDef.name+"Out");
				AI_GameManager.Stop=true;
				StartCoroutine(PostTrans2());
				
			}
			else if(ObjDef.name=="Player2_Spy1(Clone)" || ObjDef.name=="Player2_Spy2(Clone)")
			{
				// Spy against spy is a tie.
				OutPiece=GameObject.Find(ObjAtt.name+"Out");
				OutPiece2=GameObject.Find(ObjDef.name+"Out");
				StartCoroutine(PostTrans3());
				(ObjAtt.GetComponent("Halo") as Behaviour).enabled = false;
			}
			else if(ObjDef.name=="Player2_Flag(Clone)")
			{
				// Flag capture gives the human win.
				PlayerWin();
			}
		}
		else if(ObjAtt.name=="Player1_Sergeant(Clone)")
		{
			// Sergeant attacker: it loses to spies and officers from 5StarGen to 2ndLieu, beats
			// Privates, ties with Sergeant and takes the flag.
			if(ObjDef.name=="Player2_Spy1(Clone)" || ObjDef.name=="Player2_Spy2(Clone)" ||ObjDef.name=="Player2_5StarGen(Clone)" || ObjDef.name=="Player2_4StarGen(Clone)" || ObjDef.name=="Player2_3StarGen(Clone)" || ObjDef.name=="Player2_2StarGen(Clone)" || ObjDef.name=="Player2_1StarGen(Clone)" || ObjDef.name=="Player2_Col(Clone)" || ObjDef.name=="Player2_LTCol(Clone)" || ObjDef.name=="Player2_Major(Clone)" || ObjDef.name=="Player2_Captain(Clone)" || ObjDef.name=="Player2_1stLieu(Clone)" || ObjDef.name=="Player2_2ndLieu(Clone)")
			{
				// In this losing branch Stop is raised here as well as inside PostTrans1; both
				// writes set the same value.
				OutPiece=GameObject.Find(ObjAtt.name+"Out");
				AI_GameManager.Stop=true;
				StartCoroutine(PostTrans1());
				(ObjAtt.GetComponent("Halo") as Behaviour).enabled = false;
			}
			else if(ObjDef.name=="Player2_Private1(Clone)" || ObjDef.name=="Player2_Private2(Clone)" || ObjDef.name=="Player2_Private3(Clone)" || ObjDef.name=="Player2_Private4(Clone)" || ObjDef.name=="Player2_Private5(Clone)" || ObjDef.name=="Player2_Private6(Clone)")
			{
				// The Sergeant beats a Private and takes the square.
				OutPiece=GameObject.Find(ObjDef.name+"Out");
				AI_GameManager.Stop=true;
				StartCoroutine(PostTrans2());
			}
			else if(ObjDef.name=="Player2_Sergeant(Clone)")
			{
				// Sergeant against Sergeant removes both.
				OutPiece=GameObject.Find(ObjAtt.name+"Out");
				OutPiece2=GameObject.Find(ObjDef.name+"Out");
				StartCoroutine(PostTrans3());
				(ObjAtt.GetComponent("Halo") as Behaviour).enabled = false;
			}
			else if(ObjDef.name=="Player2_Flag(Clone)")
			{
				// Flag capture by the Sergeant.
				PlayerWin();
			}
		}
		else if(ObjAtt.name=="Player1_Private1(Clone)")
		{
			// Private1 attacker: it loses to every officer and Sergeant, beats spies, ties with
			// Privates and takes the flag. The same lists repeat for Private2 to Private6.
			if(ObjDef.name=="Player2_5StarGen(Clone)" || ObjDef.name=="Player2_4StarGen(Clone)" || ObjDef.name=="Player2_3StarGen(Clone)" || ObjDef.name=="Player2_2StarGen(Clone)" || ObjDef.name=="Player2_1StarGen(Clone)" || ObjDef.name=="Player2_Col(Clone)" || ObjDef.name=="Player2_LTCol(Clone)" || ObjDef.name=="Player2_Major(Clone)" || ObjDef.name=="Player2_Captain(Clone)" || ObjDef.name=="Player2_1stLieu(Clone)" || ObjDef.name=="Player2_2ndLieu(Clone)" || ObjDef.name=="Player2_Sergeant(Clone)")
			{
				// Loss to an officer: the Private goes to its own slot.
				OutPiece=GameObject.Find(ObjAtt.name+"Out");
				StartCoroutine(PostTrans1());
				(ObjAtt.GetComponent("Halo") as Behaviour).enabled = false;
			}
			else if(ObjDef.name=="Player2_Spy1(Clone)" || ObjDef.name=="Player2_Spy2(Clone)")
			{
				// The Private beats a spy.
				OutPiece=GameObject.Find(ObjDef.name+"Out");
				AI_GameManager.Stop=true;
				StartCoroutine(PostTrans2());
				
			}
			else if(ObjDef.name=="Player2_Private1(Clone)" || ObjDef.name=="Player2_Private2(Clone)" || ObjDef.name=="Player2_Private3(Clone)" || ObjDef.name=="Player2_Private4(Clone)" || ObjDef.name=="Player2_Private5(Clone)" || ObjDef.name=="Player2_Private6(Clone)")
			{
				// Private against Private is a tie.
				OutPiece=GameObject.Find(ObjAtt.name+"Out");
				OutPiece2=GameObject.Find(ObjDef.name+"Out");
				StartCoroutine(PostTrans3());
				(ObjAtt.GetComponent("Halo") as Behaviour).enabled = false;
				
			}
			else if(ObjDef.name=="Player2_Flag(Clone)")
			{
				// Flag capture by the Private.
				PlayerWin();
			}
		}
		else if(ObjAtt.name=="Player1_Private2(Clone)")
		{
			// Private2 attacker, with the same rules as Private1.
			if(ObjDef.name=="Player2_5StarGen(Clone)" || ObjDef.name=="Player2_4StarGen(Clone)" || ObjDef.name=="Player2_3StarGen(Clone)" || ObjDef.name=="Player2_2StarGen(Clone)" || ObjDef.name=="Player2_1StarGen(Clone)" || ObjDef.name=="Player2_Col(Clone)" || ObjDef.name=="Player2_LTCol(Clone)" || ObjDef.name=="Player2_Major(Clone)" || ObjDef.name=="Player2_Captain(Clone)" || ObjDef.name=="Player2_1stLieu(Clone)" || ObjDef.name=="Player2_2ndLieu(Clone)" || ObjDef.name=="Player2_Sergeant(Clone)")
			{
				OutPiece=GameObject.Find(ObjAtt.name+"Out");
				StartCoroutine(PostTrans1());
				(ObjAtt.GetComponent("Halo") as Behaviour).enabled = false;
			}
			else if(ObjDef.name=="Player2_Spy1(Clone)" || ObjDef.name=="Player2_Spy2(Clone)")
			{
				// The Private beats a spy.
				OutPiece=GameObject.Find(ObjDef.name+"Out");
				AI_GameManager.Stop=true;
				StartCoroutine(PostTrans2());
			}
			else if(ObjDef.name=="Player2_Private1(Clone)" || ObjDef.name=="Player2_Private2(Clone)" || ObjDef.name=="Player2_Private3(Clone)" || ObjDef.name=="Player2_Private4(Clone)" || ObjDef.name=="Player2_Private5(Clone)" || ObjDef.name=="Player2_Private6(Clone)")
			{
				// Equal rank, so both are removed.
				OutPiece=GameObject.Find(ObjAtt.name+"Out");
				OutPiece2=GameObject.Find(ObjDef.name+"Out");
				StartCoroutine(PostTrans3());
				(ObjAtt.GetComponent("Halo") as Behaviour).enabled = false;
			}
			else if(ObjDef.name=="Player2_Flag(Clone)")
			{
				// Flag capture by the Private.
				PlayerWin();
			}
		}
		else if(ObjAtt.name=="Player1_Private3(Clone)")
		{
			// Private3 attacker, with the same rules as Private1.
			if(ObjDef.name=="Player2_5StarGen(Clone)" || ObjDef.name=="Player2_4StarGen(Clone)" || ObjDef.name=="Player2_3StarGen(Clone)" || ObjDef.name=="Player2_2StarGen(Clone)" || ObjDef.name=="Player2_1StarGen(Clone)" || ObjDef.name=="Player2_Col(Clone)" || ObjDef.name=="Player2_LTCol(Clone)" || ObjDef.name=="Player2_Major(Clone)" || ObjDef.name=="Player2_Captain(Clone)" || ObjDef.name=="Player2_1stLieu(Clone)" || ObjDef.name=="Player2_2ndLieu(Clone)" || ObjDef.name=="Player2_Sergeant(Clone)")
			{
				OutPiece=GameObject.Find(ObjAtt.name+"Out");
				StartCoroutine(PostTrans1());
				(ObjAtt.GetComponent("Halo") as Behaviour).enabled = false;
			}
			else if(ObjDef.name=="Player2_Spy1(Clone)" || ObjDef.name=="Player2_Spy2(Clone)")
			{
				// The Private beats a spy.
				OutPiece=GameObject.Find(ObjDef.name+"Out");
				AI_GameManager.Stop=true;
				StartCoroutine(PostTrans2());
			}
			else if(ObjDef.name=="Player2_Private1(Clone)" || ObjDef.name=="Player2_Private2(Clone)" || ObjDef.name=="Player2_Private3(Clone)" || ObjDef.name=="Player2_Private4(Clone)" || ObjDef.name=="Player2_Private5(Clone)" || ObjDef.name=="Player2_Private6(Clone)")
			{
				// Equal rank, so both are removed.
				OutPiece=GameObject.Find(ObjAtt.name+"Out");
				OutPiece2=GameObject.Find(ObjDef.name+"Out");
				StartCoroutine(PostTrans3());
				(ObjAtt.GetComponent("Halo") as Behaviour).enabled = false;
			}
			else if(ObjDef.name=="Player2_Flag(Clone)")
			{
				// Flag capture by the Private.
				PlayerWin();
			}
		}
		else if(ObjAtt.name=="Player1_Private4(Clone)")
		{
			// Private4 attacker, with the same rules as Private1.
			if(ObjDef.name=="Player2_5StarGen(Clone)" || ObjDef.name=="Player2_4StarGen(Clone)" || ObjDef.name=="Player2_3StarGen(Clone)" || ObjDef.name=="Player2_2StarGen(Clone)" || ObjDef.name=="Player2_1StarGen(Clone)" || ObjDef.name=="Player2_Col(Clone)" || ObjDef.name=="Player2_LTCol(Clone)" || ObjDef.name=="Player2_Major(Clone)" || ObjDef.name=="Player2_Captain(Clone)" || ObjDef.name=="Player2_1stLieu(Clone)" || ObjDef.name=="Player2_2ndLieu(Clone)" || ObjDef.name=="Player2_Sergeant(Clone)")
			{
				OutPiece=GameObject.Find(ObjAtt.name+"Out");
				StartCoroutine(PostTrans1());
				(ObjAtt.GetComponent("Halo") as Behaviour).enabled = false;
			}
			else if(ObjDef.name=="Player2_Spy1(Clone)" || ObjDef.name=="Player2_Spy2(Clone)")
			{
				// The Private beats a spy.
				OutPiece=GameObject.Find(ObjDef.name+"Out");
				AI_GameManager.Stop=true;
				StartCoroutine(PostTrans2());
			}
			else if(ObjDef.name=="Player2_Private1(Clone)" || ObjDef.name=="Player2_Private2(Clone)" || ObjDef.name=="Player2_Private3(Clone)" || ObjDef.name=="Player2_Private4(Clone)" || ObjDef.name=="Player2_Private5(Clone)" || ObjDef.name=="Player2_Private6(Clone)")
			{
				// Equal rank, so both are removed.
				OutPiece=GameObject.Find(ObjAtt.name+"Out");
				OutPiece2=GameObject.Find(ObjDef.name+"Out");
				StartCoroutine(PostTrans3());
				(ObjAtt.GetComponent("Halo") as Behaviour).enabled = false;
			}
			else if(ObjDef.name=="Player2_Flag(Clone)")
			{
				// Flag capture by the Private.
				PlayerWin();
			}
		}
		else if(ObjAtt.name=="Player1_Private5(Clone)")
		{
			// Private5 attacker, with the same rules as Private1.
			if(ObjDef.name=="Player2_5StarGen(Clone)" || ObjDef.name=="Player2_4StarGen(Clone)" || ObjDef.name=="Player2_3StarGen(Clone)" || ObjDef.name=="Player2_2StarGen(Clone)" || ObjDef.name=="Player2_1StarGen(Clone)" || ObjDef.name=="Player2_Col(Clone)" || ObjDef.name=="Player2_LTCol(Clone)" || ObjDef.name=="Player2_Major(Clone)" || ObjDef.name=="Player2_Captain(Clone)" || ObjDef.name=="Player2_1stLieu(Clone)" || ObjDef.name=="Player2_2ndLieu(Clone)" || ObjDef.name=="Player2_Sergeant(Clone)")
			{
				OutPiece=GameObject.Find(ObjAtt.name+"Out");
				StartCoroutine(PostTrans1());
				(ObjAtt.GetComponent("Halo") as Behaviour).enabled = false;
			}
			else if(ObjDef.name=="Player2_Spy1(Clone)" || ObjDef.name=="Player2_Spy2(Clone)")
			{
				// The Private beats a spy.
				OutPiece=GameObject.Find(ObjDef.name+"Out");
				AI_GameManager.Stop=true;
				StartCoroutine(PostTrans2());
			}
			else if(ObjDef.name=="Player2_Private1(Clone)" || ObjDef.name=="Player2_Private2(Clone)" || ObjDef.name=="Player2_Private3(Clone)" || ObjDef.name=="Player2_Private4(Clone)" || ObjDef.name=="Player2_Private5(Clone)" || ObjDef.name=="Player2_Private6(Clone)")
			{
				// Equal rank, so both are removed.
				OutPiece=GameObject.Find(ObjAtt.name+"Out");
				OutPiece2=GameObject.Find(ObjDef.name+"Out");
				StartCoroutine(PostTrans3());
				(ObjAtt.GetComponent("Halo") as Behaviour).enabled = false;
			}
			else if(ObjDef.name=="Player2_Flag(Clone)")
			{
				// Flag capture by the Private.
				PlayerWin();
			}
		}
		else if(ObjAtt.name=="Player1_Private6(Clone)")
		{
			// Private6 attacker, with the same rules as Private1.
			if(ObjDef.name=="Player2_5StarGen(Clone)" || ObjDef.name=="Player2_4StarGen(Clone)" || ObjDef.name=="Player2_3StarGen(Clone)" || ObjDef.name=="Player2_2StarGen(Clone)" || ObjDef.name=="Player2_1StarGen(Clone)" || ObjDef.name=="Player2_Col(Clone)" || ObjDef.name=="Player2_LTCol(Clone)" || ObjDef.name=="Player2_Major(Clone)" || ObjDef.name=="Player2_Captain(Clone)" || ObjDef.name=="Player2_1stLieu(Clone)" || ObjDef.name=="Player2_2ndLieu(Clone)" || ObjDef.name=="Player2_Sergeant(Clone)")
			{
				OutPiece=GameObject.Find(ObjAtt.name+"Out");
				StartCoroutine(PostTrans1());
				(ObjAtt.GetComponent("Halo") as Behaviour).enabled = false;
			}
			else if(ObjDef.name=="Player2_Spy1(Clone)" || ObjDef.name=="Player2_Spy2(Clone)")
			{
				// The Private beats a spy.
				OutPiece=GameObject.Find(ObjDef.name+"Out");
				AI_GameManager.Stop=true;
				StartCoroutine(PostTrans2());
			}
			else if(ObjDef.name=="Player2_Private1(Clone)" || ObjDef.name=="Player2_Private2(Clone)" || ObjDef.name=="Player2_Private3(Clone)" || ObjDef.name=="Player2_Private4(Clone)" || ObjDef.name=="Player2_Private5(Clone)" || ObjDef.name=="Player2_Private6(Clone)")
			{
				// Equal rank, so both are removed.
				OutPiece=GameObject.Find(ObjAtt.name+"Out");
				OutPiece2=GameObject.Find(ObjDef.name+"Out");
				StartCoroutine(PostTrans3());
				(ObjAtt.GetComponent("Halo") as Behaviour).enabled = false;
			}
			else if(ObjDef.name=="Player2_Flag(Clone)")
			{
				// Flag capture by the Private.
				PlayerWin();
			}
		}
		else if(ObjAtt.name=="Player1_Major(Clone)")
		{
			// Major attacker: it loses to spies, generals, Col and LTCol, beats Captain and below,
			// ties with Major and takes the flag.
			if(ObjDef.name=="Player2_Spy1(Clone)" || ObjDef.name=="Player2_Spy2(Clone)" ||ObjDef.name=="Player2_5StarGen(Clone)" || ObjDef.name=="Player2_4StarGen(Clone)" || ObjDef.name=="Player2_3StarGen(Clone)" || ObjDef.name=="Player2_2StarGen(Clone)" || ObjDef.name=="Player2_1StarGen(Clone)" || ObjDef.name=="Player2_Col(Clone)" || ObjDef.name=="Player2_LTCol(Clone)")
			{
				// Outranked, the Major goes to its own slot.
				OutPiece=GameObject.Find(ObjAtt.name+"Out");
				StartCoroutine(PostTrans1());
				(ObjAtt.GetComponent("Halo") as Behaviour).enabled = false;
			}
			else if(ObjDef.name=="Player2_Captain(Clone)" || ObjDef.name=="Player2_1stLieu(Clone)" || ObjDef.name=="Player2_2ndLieu(Clone)" || ObjDef.name=="Player2_Sergeant(Clone)" || ObjDef.name=="Player2_Private1(Clone)" || ObjDef.name=="Player2_Private2(Clone)" || ObjDef.name=="Player2_Private3(Clone)" || ObjDef.name=="Player2_Private4(Clone)" || ObjDef.name=="Player2_Private5(Clone)" || ObjDef.name=="Player2_Private6(Clone)")
			{
				// The Major beats Captain through Private.
				OutPiece=GameObject.Find(ObjDef.name+"Out");
				AI_GameManager.Stop=true;
				StartCoroutine(PostTrans2());
				
			}
			else if(ObjDef.name=="Player2_Major(Clone)")
			{
				// Major against Major is a tie.
				OutPiece=GameObject.Find(ObjAtt.name+"Out");
				OutPiece2=GameObject.Find(ObjDef.name+"Out");
				StartCoroutine(PostTrans3());
				(ObjAtt.GetComponent("Halo") as Behaviour).enabled = false;
			}
			else if(ObjDef.name=="Player2_Flag(Clone)")
			{
				// Flag capture by the Major.
				PlayerWin();
			}
		}
		else if(ObjAtt.name=="Player1_LTCol(Clone)")
		{
			// LTCol attacker: it loses to spies, generals and Col, beats Major and below, ties
			// with LTCol and takes the flag.
			if(ObjDef.name=="Player2_Spy1(Clone)" || ObjDef.name=="Player2_Spy2(Clone)" ||ObjDef.name=="Player2_5StarGen(Clone)" || ObjDef.name=="Player2_4StarGen(Clone)" || ObjDef.name=="Player2_3StarGen(Clone)" || ObjDef.name=="Player2_2StarGen(Clone)" || ObjDef.name=="Player2_1StarGen(Clone)" || ObjDef.name=="Player2_Col(Clone)")
			{
				OutPiece=GameObject.Find("OutCube10");
				// The LTCol's own slot, and the value PostTrans1 uses.
				OutPiece=GameObject.Find(ObjAtt.name+"Out");
				StartCoroutine(PostTrans1());
				(ObjAtt.GetComponent("Halo") as Behaviour).enabled = false;
			}
			else if(ObjDef.name=="Player2_Major(Clone)" || ObjDef.name=="Player2_Captain(Clone)" || ObjDef.name=="Player2_1stLieu(Clone)" || ObjDef.name=="Player2_2ndLieu(Clone)" || ObjDef.name=="Player2_Sergeant(Clone)" || ObjDef.name=="Player2_Private1(Clone)" || ObjDef.name=="Player2_Private2(Clone)" || ObjDef.name=="Player2_Private3(Clone)" || ObjDef.name=="Player2_Private4(Clone)" || ObjDef.name=="Player2_Private5(Clone)" || ObjDef.name=="Player2_Private6(Clone)")
			{
				// The LTCol beats Major through Private.
				OutPiece=GameObject.Find(ObjDef.name+"Out");
				AI_GameManager.Stop=true;
				StartCoroutine(PostTrans2());
				
			}
			else if(ObjDef.name=="Player2_LTCol(Clone)")
			{
				// LTCol against LTCol is a tie.
				OutPiece=GameObject.Find(ObjAtt.name+"Out");
				OutPiece2=GameObject.Find(ObjDef.name+"Out");
				StartCoroutine(PostTrans3());
				(ObjAtt.GetComponent("Halo") as Behaviour).enabled = false;
			}
			else if(ObjDef.name=="Player2_Flag(Clone)")
			{
				// Flag capture by the LTCol.
				PlayerWin();
			}
		}
		else if(ObjAtt.name=="Player1_Col(Clone)")
		{
			// Col attacker: it loses to spies and generals, beats LTCol and below, ties with Col
			// and takes the flag.
			if(ObjDef.name=="Player2_Spy1(Clone)" || ObjDef.name=="Player2_Spy2(Clone)" ||ObjDef.name=="Player2_5StarGen(Clone)" || ObjDef.name=="Player2_4StarGen(Clone)" || ObjDef.name=="Player2_3StarGen(Clone)" || ObjDef.name=="Player2_2StarGen(Clone)" || ObjDef.name=="Player2_1StarGen(Clone)")
			{
				// Outranked, the Col goes to its own slot.
				OutPiece=GameObject.Find(ObjAtt.name+"Out");
				StartCoroutine(PostTrans1());
				(ObjAtt.GetComponent("Halo") as Behaviour).enabled = false;
			}
			else if(ObjDef.name=="Player2_LTCol(Clone)" || ObjDef.name=="Player2_Major(Clone)" || ObjDef.name=="Player2_Captain(Clone)" || ObjDef.name=="Player2_1stLieu(Clone)" || ObjDef.name=="Player2_2ndLieu(Clone)" || ObjDef.name=="Player2_Sergeant(Clone)" || ObjDef.name=="Player2_Private1(Clone)" || ObjDef.name=="Player2_Private2(Clone)" || ObjDef.name=="Player2_Private3(Clone)" || ObjDef.name=="Player2_Private4(Clone)" || ObjDef.name=="Player2_Private5(Clone)" || ObjDef.name=="Player2_Private6(Clone)")
			{
				// The Col beats LTCol through Private.
				OutPiece=GameObject.Find(ObjDef.name+"Out");
				AI_GameManager.Stop=true;
				StartCoroutine(PostTrans2());
			}
			else if(ObjDef.name=="Player2_Col(Clone)")
			{
				// Col against Col is a tie.
				OutPiece=GameObject.Find(ObjAtt.name+"Out");
				OutPiece2=GameObject.Find(ObjDef.name+"Out");
				StartCoroutine(PostTrans3());
				(ObjAtt.GetComponent("Halo") as Behaviour).enabled = false;
			}
			else if(ObjDef.name=="Player2_Flag(Clone)")
			{
				// Flag capture by the Col.
				PlayerWin();
				
			}
		}
		else if(ObjAtt.name=="Player1_Flag(Clone)")
		{
			// Human flag as attacker: against any non-flag computer piece the computer wins, and
			// against the computer flag the human wins.
			if(ObjDef.name=="Player2_Spy1(Clone)" || ObjDef.name=="Player2_Spy2(Clone)" ||ObjDef.name=="Player2_5StarGen(Clone)" || ObjDef.name=="Player2_4StarGen(Clone)" || ObjDef.name=="Player2_3StarGen(Clone)" || ObjDef.name=="Player2_2StarGen(Clone)" || ObjDef.name=="Player2_1StarGen(Clone)" || ObjDef.name=="Player2_Col(Clone)" || ObjDef.name=="Player2_LTCol(Clone)" || ObjDef.name=="Player2_Major(Clone)" || ObjDef.name=="Player2_Captain(Clone)" || ObjDef.name=="Player2_1stLieu(Clone)" || ObjDef.name=="Player2_2ndLieu(Clone)" || ObjDef.name=="Player2_Sergeant(Clone)" || ObjDef.name=="Player2_Private1(Clone)" || ObjDef.name=="Player2_Private2(Clone)" || ObjDef.name=="Player2_Private3(Clone)" || ObjDef.name=="Player2_Private4(Clone)" || ObjDef.name=="Player2_Private5(Clone)" || ObjDef.name=="Player2_Private6(Clone)")
			{
				// AIWin plays GunFire on ObjAtt, which in this branch is the human flag, before
				// showing "Computer Win".
				StartCoroutine(AIWin());
				
			}
			else if(ObjDef.name=="Player2_Flag(Clone)")
			{
				// Flag against flag resolves as a human win, the mirror of the computer-side rule.
				PlayerWin();
				
			}
		}
		else if(ObjAtt.name=="Player1_Captain(Clone)")
		{
			// Captain attacker: it loses to spies, generals, Col, LTCol and Major, beats 1stLieu
			// and below, ties with Captain and takes the flag.
			if(ObjDef.name=="Player2_Spy1(Clone)" || ObjDef.name=="Player2_Spy2(Clone)" ||ObjDef.name=="Player2_5StarGen(Clone)" || ObjDef.name=="Player2_4StarGen(Clone)" || ObjDef.name=="Player2_3StarGen(Clone)" || ObjDef.name=="Player2_2StarGen(Clone)" || ObjDef.name=="Player2_1StarGen(Clone)" || ObjDef.name=="Player2_Col(Clone)" || ObjDef.name=="Player2_LTCol(Clone)" || ObjDef.name=="Player2_Major(Clone)")
			{
				// Outranked, the Captain goes to its own slot.
				OutPiece=GameObject.Find(ObjAtt.name+"Out");
				StartCoroutine(PostTrans1());
				(ObjAtt.GetComponent("Halo") as Behaviour).enabled = false;
			}
			else if(ObjDef.name=="Player2_1stLieu(Clone)" || ObjDef.name=="Player2_2ndLieu(Clone)" || ObjDef.name=="Player2_Sergeant(Clone)" || ObjDef.name=="Player2_Private1(Clone)" || ObjDef.name=="Player2_Private2(Clone)" || ObjDef.name=="Player2_Private3(Clone)" || ObjDef.name=="Player2_Private4(Clone)" || ObjDef.name=="Player2_Private5(Clone)" || ObjDef.name=="Player2_Private6(Clone)")
			{
				// The Captain beats the lieutenants, Sergeant and Privates.
				OutPiece=GameObject.Find(ObjDef.name+"Out");
				AI_GameManager.Stop=true;
				StartCoroutine(PostTrans2());
			}
			else if(ObjDef.name=="Player2_Captain(Clone)")
			{
				// Captain against Captain is a tie.
				OutPiece=GameObject.Find(ObjAtt.name+"Out");
				OutPiece2=GameObject.Find(ObjDef.name+"Out");
				StartCoroutine(PostTrans3());
				(ObjAtt.GetComponent("Halo") as Behaviour).enabled = false;
			}
			else if(ObjDef.name=="Player2_Flag(Clone)")
			{
				// Flag capture by the Captain.
				PlayerWin();
				
			}
		}
		else if(ObjAtt.name=="Player1_1StarGen(Clone)")
		{
			// 1StarGen attacker: it loses to spies and the higher generals, beats Col and below,
			// ties with 1StarGen and takes the flag.
			if(ObjDef.name=="Player2_Spy1(Clone)" || ObjDef.name=="Player2_Spy2(Clone)" ||ObjDef.name=="Player2_5StarGen(Clone)" || ObjDef.name=="Player2_4StarGen(Clone)" || ObjDef.name=="Player2_3StarGen(Clone)" || ObjDef.name=="Player2_2StarGen(Clone)")
			{
				// A higher general or a spy removes the 1StarGen.
				OutPiece=GameObject.Find(ObjAtt.name+"Out");
				StartCoroutine(PostTrans1());
				(ObjAtt.GetComponent("Halo") as Behaviour).enabled = false;
			}
			else if(ObjDef.name=="Player2_Col(Clone)" || ObjDef.name=="Player2_LTCol(Clone)" || ObjDef.name=="Player2_Major(Clone)" || ObjDef.name=="Player2_Captain(Clone)" || ObjDef.name=="Player2_1stLieu(Clone)" || ObjDef.name=="Player2_2ndLieu(Clone)" || ObjDef.name=="Player2_Sergeant(Clone)" || ObjDef.name=="Player2_Private1(Clone)" || ObjDef.name=="Player2_Private2(Clone)" || ObjDef.name=="Player2_Private3(Clone)" || ObjDef.name=="Player2_Private4(Clone)" || ObjDef.name=="Player2_Private5(Clone)" || ObjDef.name=="Player2_Private6(Clone)")
			{
				// The 1StarGen beats Col through Private.
				OutPiece=GameObject.Find(ObjDef.name+"Out");
				AI_GameManager.Stop=true;
				StartCoroutine(PostTrans2());
			}
			else if(ObjDef.name=="Player2_1StarGen(Clone)")
			{
				// 1StarGen against 1StarGen is a tie.
				OutPiece=GameObject.Find(ObjAtt.name+"Out");
				OutPiece2=GameObject.Find(ObjDef.name+"Out");
				StartCoroutine(PostTrans3());
				(ObjAtt.GetComponent("Halo") as Behaviour).enabled = false;
			}
			else if(ObjDef.name=="Player2_Flag(Clone)")
			{
				// Flag capture by the 1StarGen.
				PlayerWin();
				
			}
		}
		else if(ObjAtt.name=="Player1_2StarGen(Clone)")
		{
			// 2StarGen attacker: it loses to spies and the 3-, 4- and 5-star generals, beats
			// 1StarGen and below, ties with 2StarGen and takes the flag.
			if(ObjDef.name=="Player2_Spy1(Clone)" || ObjDef.name=="Player2_Spy2(Clone)" ||ObjDef.name=="Player2_5StarGen(Clone)" || ObjDef.name=="Player2_4StarGen(Clone)" || ObjDef.name=="Player2_3StarGen(Clone)")
			{
				// Outranked or caught by a spy, the 2StarGen goes out.
				OutPiece=GameObject.Find(ObjAtt.name+"Out");
				StartCoroutine(PostTrans1());
				(ObjAtt.GetComponent("Halo") as Behaviour).enabled = false;
			}
			else if(ObjDef.name=="Player2_1StarGen(Clone)" || ObjDef.name=="Player2_Col(Clone)" || ObjDef.name=="Player2_LTCol(Clone)" || ObjDef.name=="Player2_Major(Clone)" || ObjDef.name=="Player2_Captain(Clone)" || ObjDef.name=="Player2_1stLieu(Clone)" || ObjDef.name=="Player2_2ndLieu(Clone)" || ObjDef.name=="Player2_Sergeant(Clone)" || ObjDef.name=="Player2_Private1(Clone)" || ObjDef.name=="Player2_Private2(Clone)" || ObjDef.name=="Player2_Private3(Clone)" || ObjDef.name=="Player2_Private4(Clone)" || ObjDef.name=="Player2_Private5(Clone)" || ObjDef.name=="Player2_Private6(Clone)")
			{
				// The 2StarGen beats 1StarGen and all lower ranks.
				OutPiece=GameObject.Find(ObjDef.name+"Out");
				AI_GameManager.Stop=true;
				StartCoroutine(PostTrans2());
			}
			else if(ObjDef.name=="Player2_2StarGen(Clone)")
			{
				// 2StarGen against 2StarGen is a tie.
				OutPiece=GameObject.Find(ObjAtt.name+"Out");
				OutPiece2=GameObject.Find(ObjDef.name+"Out");
				StartCoroutine(PostTrans3());
				(ObjAtt.GetComponent("Halo") as Behaviour).enabled = false;
			}
			else if(ObjDef.name=="Player2_Flag(Clone)")
			{
				// Flag capture by the 2StarGen.
				PlayerWin();
				
			}
		}
		else if(ObjAtt.name=="Player1_3StarGen(Clone)")
		{
			// 3StarGen attacker: it loses to spies, 4StarGen and 5StarGen, beats 2StarGen and
			// below, ties with 3StarGen and takes the flag.
			if(ObjDef.name=="Player2_Spy1(Clone)" || ObjDef.name=="Player2_Spy2(Clone)" ||ObjDef.name=="Player2_5StarGen(Clone)" || ObjDef.name=="Player2_4StarGen(Clone)")
			{
				// Outranked or caught by a spy, the 3StarGen goes out.
				OutPiece=GameObject.Find(ObjAtt.name+"Out");
				StartCoroutine(PostTrans1());
				(ObjAtt.GetComponent("Halo") as Behaviour).enabled = false;
			}
			else if(ObjDef.name=="Player2_1StarGen(Clone)" || ObjDef.name=="Player2_2StarGen(Clone)" || ObjDef.name=="Player2_Col(Clone)" || ObjDef.name=="Player2_LTCol(Clone)" || ObjDef.name=="Player2_Major(Clone)" || ObjDef.name=="Player2_Captain(Clone)" || ObjDef.name=="Player2_1stLieu(Clone)" || ObjDef.name=="Player2_2ndLieu(Clone)" || ObjDef.name=="Player2_Sergeant(Clone)" || ObjDef.name=="Player2_Private1(Clone)" || ObjDef.name=="Player2_Private2(Clone)" || ObjDef.name=="Player2_Private3(Clone)" || ObjDef.name=="Player2_Private4(Clone)" || ObjDef.name=="Player2_Private5(Clone)" || ObjDef.name=="Player2_Private6(Clone)")
			{
				// The 3StarGen beats the lower generals and everything below them.
				OutPiece=GameObject.Find(ObjDef.name+"Out");
				AI_GameManager.Stop=true;
				StartCoroutine(PostTrans2());
			}
			else if(ObjDef.name=="Player2_3StarGen(Clone)")
			{
				// 3StarGen against 3StarGen is a tie.
				OutPiece=GameObject.Find(ObjAtt.name+"Out");
				OutPiece2=GameObject.Find(ObjDef.name+"Out");
				StartCoroutine(PostTrans3());
				(ObjAtt.GetComponent("Halo") as Behaviour).enabled = false;
			}
			else if(ObjDef.name=="Player2_Flag(Clone)")
			{
				// Flag capture by the 3StarGen.
				PlayerWin();
				
			}
		}
		else if(ObjAtt.name=="Player1_4StarGen(Clone)")
		{
			// 4StarGen attacker: it loses to spies and 5StarGen only, beats 3StarGen and below,
			// ties with 4StarGen and takes the flag.
			if(ObjDef.name=="Player2_Spy1(Clone)" || ObjDef.name=="Player2_Spy2(Clone)" ||ObjDef.name=="Player2_5StarGen(Clone)")
			{
				// A spy or 5StarGen removes the 4StarGen.
				OutPiece=GameObject.Find(ObjAtt.name+"Out");
				StartCoroutine(PostTrans1());
				(ObjAtt.GetComponent("Halo") as Behaviour).enabled = false;
			}
			else if(ObjDef.name=="Player2_1StarGen(Clone)" || ObjDef.name=="Player2_2StarGen(Clone)" || ObjDef.name=="Player2_3StarGen(Clone)" || ObjDef.name=="Player2_Col(Clone)" || ObjDef.name=="Player2_LTCol(Clone)" || ObjDef.name=="Player2_Major(Clone)" || ObjDef.name=="Player2_Captain(Clone)" || ObjDef.name=="Player2_1stLieu(Clone)" || ObjDef.name=="Player2_2ndLieu(Clone)" || ObjDef.name=="Player2_Sergeant(Clone)" || ObjDef.name=="Player2_Private1(Clone)" || ObjDef.name=="Player2_Private2(Clone)" || ObjDef.name=="Player2_Private3(Clone)" || ObjDef.name=="Player2_Private4(Clone)" || ObjDef.name=="Player2_Private5(Clone)" || ObjDef.name=="Player2_Private6(Clone)")
			{
				// The 4StarGen beats every lower rank.
				OutPiece=GameObject.Find(ObjDef.name+"Out");
				AI_GameManager.Stop=true;
				StartCoroutine(PostTrans2());
			}
			else if(ObjDef.name=="Player2_4StarGen(Clone)")
			{
				// 4StarGen against 4StarGen is a tie.
				OutPiece=GameObject.Find(ObjAtt.name+"Out");
				OutPiece2=GameObject.Find(ObjDef.name+"Out");
				StartCoroutine(PostTrans3());
				(ObjAtt.GetComponent("Halo") as Behaviour).enabled = false;
			}
			else if(ObjDef.name=="Player2_Flag(Clone)")
			{
				// Flag capture by the 4StarGen.
				PlayerWin();
			}
		}
		else if(ObjAtt.name=="Player1_5StarGen(Clone)")
		{
			// 5StarGen attacker: it loses only to the spies, beats every other non-flag rank, ties
			// with 5StarGen and takes the flag.
			if(ObjDef.name=="Player2_Spy1(Clone)" || ObjDef.name=="Player2_Spy2(Clone)" )
			{
				// Only a spy sends the 5StarGen out.
				OutPiece=GameObject.Find(ObjAtt.name+"Out");
				StartCoroutine(PostTrans1());
				(ObjAtt.GetComponent("Halo") as Behaviour).enabled = false;
			}
			else if(ObjDef.name=="Player2_1StarGen(Clone)" || ObjDef.name=="Player2_2StarGen(Clone)" || ObjDef.name=="Player2_3StarGen(Clone)" || ObjDef.name=="Player2_4StarGen(Clone)" || ObjDef.name=="Player2_Col(Clone)" || ObjDef.name=="Player2_LTCol(Clone)" || ObjDef.name=="Player2_Major(Clone)" || ObjDef.name=="Player2_Captain(Clone)" || ObjDef.name=="Player2_1stLieu(Clone)" || ObjDef.name=="Player2_2ndLieu(Clone)" || ObjDef.name=="Player2_Sergeant(Clone)" || ObjDef.name=="Player2_Private1(Clone)" || ObjDef.name=="Player2_Private2(Clone)" || ObjDef.name=="Player2_Private3(Clone)" || ObjDef.name=="Player2_Private4(Clone)" || ObjDef.name=="Player2_Private5(Clone)" || ObjDef.name=="Player2_Private6(Clone)")
			{
				// The 5StarGen beats every non-spy, non-flag piece.
				OutPiece=GameObject.Find(ObjDef.name+"Out");
				AI_GameManager.Stop=true;
				StartCoroutine(PostTrans2());
			}
			else if(ObjDef.name=="Player2_5StarGen(Clone)")
			{
				// 5StarGen against 5StarGen is a tie.
				OutPiece=GameObject.Find(ObjAtt.name+"Out");
				OutPiece2=GameObject.Find(ObjDef.name+"Out");
				StartCoroutine(PostTrans3());
				(ObjAtt.GetComponent("Halo") as Behaviour).enabled = false;
			}
			else if(ObjDef.name=="Player2_Flag(Clone)")
			{
				// Flag capture by the 5StarGen.
				PlayerWin();
			}
		}
		else if(ObjAtt.name=="Player1_2ndLieu(Clone)")
		{
			// 2ndLieu attacker: it loses to spies and ranks down to 1stLieu, beats Sergeant and
			// Privates, ties with 2ndLieu and takes the flag.
			if(ObjDef.name=="Player2_Spy1(Clone)" || ObjDef.name=="Player2_Spy2(Clone)" ||ObjDef.name=="Player2_5StarGen(Clone)" || ObjDef.name=="Player2_4StarGen(Clone)" || ObjDef.name=="Player2_3StarGen(Clone)" || ObjDef.name=="Player2_2StarGen(Clone)" || ObjDef.name=="Player2_1StarGen(Clone)" || ObjDef.name=="Player2_Col(Clone)" || ObjDef.name=="Player2_LTCol(Clone)" || ObjDef.name=="Player2_Major(Clone)" || ObjDef.name=="Player2_Captain(Clone)" || ObjDef.name=="Player2_1stLieu(Clone)")
			{
				// Outranked, the 2ndLieu goes to its own slot.
				OutPiece=GameObject.Find(ObjAtt.name+"Out");
				StartCoroutine(PostTrans1());
				(ObjAtt.GetComponent("Halo") as Behaviour).enabled = false;
			}
			else if(ObjDef.name=="Player2_Sergeant(Clone)" || ObjDef.name=="Player2_Private1(Clone)" || ObjDef.name=="Player2_Private2(Clone)" || ObjDef.name=="Player2_Private3(Clone)" || ObjDef.name=="Player2_Private4(Clone)" || ObjDef.name=="Player2_Private5(Clone)" || ObjDef.name=="Player2_Private6(Clone)")
			{
				// The 2ndLieu beats Sergeant and Privates.
				OutPiece=GameObject.Find(ObjDef.name+"Out");
				AI_GameManager.Stop=true;
				StartCoroutine(PostTrans2());
			}
			else if(ObjDef.name=="Player2_2ndLieu(Clone)")
			{
				// 2ndLieu against 2ndLieu is a tie.
				OutPiece=GameObject.Find(ObjAtt.name+"Out");
				OutPiece2=GameObject.Find(ObjDef.name+"Out");
				StartCoroutine(PostTrans3());
				(ObjAtt.GetComponent("Halo") as Behaviour).enabled = false;
			}
			else if(ObjDef.name=="Player2_Flag(Clone)")
			{
				// Flag capture by the 2ndLieu.
				PlayerWin();
			}
		}
		else if(ObjAtt.name=="Player1_1stLieu(Clone)")
		{
			// 1stLieu attacker: it loses to spies and ranks down to Captain, beats 2ndLieu and
			// below, ties with 1stLieu and takes the flag.
			if(ObjDef.name=="Player2_Spy1(Clone)" || ObjDef.name=="Player2_Spy2(Clone)" ||ObjDef.name=="Player2_5StarGen(Clone)" || ObjDef.name=="Player2_4StarGen(Clone)" || ObjDef.name=="Player2_3StarGen(Clone)" || ObjDef.name=="Player2_2StarGen(Clone)" || ObjDef.name=="Player2_1StarGen(Clone)" || ObjDef.name=="Player2_Col(Clone)" || ObjDef.name=="Player2_LTCol(Clone)" || ObjDef.name=="Player2_Major(Clone)" || ObjDef.name=="Player2_Captain(Clone)")
			{
				// Outranked, the 1stLieu goes to its own slot.
				OutPiece=GameObject.Find(ObjAtt.name+"Out");
				StartCoroutine(PostTrans1());
				(ObjAtt.GetComponent("Halo") as Behaviour).enabled = false;
			}
			else if(ObjDef.name=="Player2_2ndLieu(Clone)" || ObjDef.name=="Player2_Sergeant(Clone)" || ObjDef.name=="Player2_Private1(Clone)" || ObjDef.name=="Player2_Private2(Clone)" || ObjDef.name=="Player2_Private3(Clone)" || ObjDef.name=="Player2_Private4(Clone)" || ObjDef.name=="Player2_Private5(Clone)" || ObjDef.name=="Player2_Private6(Clone)")
			{
				// The 1stLieu beats 2ndLieu, Sergeant and Privates.
				OutPiece=GameObject.Find(ObjDef.name+"Out");
				AI_GameManager.Stop=true;
				StartCoroutine(PostTrans2());
			}
			else if(ObjDef.name=="Player2_1stLieu(Clone)")
			{
				// 1stLieu against 1stLieu is a tie.
				OutPiece=GameObject.Find(ObjAtt.name+"Out");
				OutPiece2=GameObject.Find(ObjDef.name+"Out");
				StartCoroutine(PostTrans3());
				(ObjAtt.GetComponent("Halo") as Behaviour).enabled = false;
			}
			else if(ObjDef.name=="Player2_Flag(Clone)")
			{
				// Flag capture by the 1stLieu.
				PlayerWin();
			}
		}

	}
	/// <summary>
	/// Shows the human win at once: it activates the win screen, holds AI_GameManager.Stop true and
	/// writes "You Win" into the NGUI UILabel on "WinLabelAI". Nothing here lowers Stop again.
	/// </summary>
	void PlayerWin()
	{
		// Activation comes before the lookup because GameObject.Find skips inactive objects; if
		// the label sits under WinTag, looking it up first would return null.
		WinTag.SetActive(true);	
		AI_GameManager.Stop=true;
		// The label object must exist and carry a UILabel, or the text assignment fails.
		GameObject winlabel=GameObject.Find("WinLabelAI");
		UILabel _WinLabel=winlabel.GetComponent<UILabel>();
		_WinLabel.text="You Win";
	}
	
	/// <summary>
	/// Computer win: it holds Stop true, plays GunFire on ObjAtt for three seconds, then shows the
	/// win screen with "Computer Win". ObjAtt has to be set before this starts; every caller
	/// assigns it earlier in the same method.
	/// </summary>
	IEnumerator AIWin()
	{
		AI_GameManager.Stop=true;
		Animator _animator=ObjAtt.GetComponent<Animator>();
		_animator.SetBool("GunFire",true);
		// The fire animation runs for 3.0 seconds before the win screen appears, and ObjAtt is
		// read only before this wait, so a later reassignment does not affect the animator already
		// fetched.
		yield return new WaitForSeconds(3.0f);
		_animator.SetBool("GunFire",false);
		// WinTag is activated before "WinLabelAI" is looked up, for the same reason as in
		// PlayerWin.
		WinTag.SetActive(true);
		
		print ("hi");
		
		GameObject winlabel=GameObject.Find("WinLabelAI");
		UILabel _WinLabel=winlabel.GetComponent<UILabel>();
		_WinLabel.text="Computer Win";
	}
	 
	
	/// <summary>
	/// Second half of MoveTurn: after one second it removes the halo, snaps the picked piece onto
	/// the destination's position and releases AI_GameManager.Stop. It reads _ObjPick and _ObjDes
	/// only after the wait, so a MoveTurn call within that second redirects this coroutine.
	/// </summary>
	IEnumerator DelayTurn()
	{
		yield return new WaitForSeconds(1.0f);
		(_ObjPick.GetComponent("Halo") as Behaviour).enabled = false;
		// Only the position is copied; rotation and parent stay as they were.
		_ObjPick.transform.position=_ObjDes.transform.position;
		AI_GameManager.Stop=false;
		
	}
	/// <summary>
	/// Human attacker loses: it holds Stop, plays GunFire, plays the shot after 0.5 s, waits 3 s
	/// more, resets the animator and lifts the attacker onto its out slot, then releases Stop,
	/// about 3.5 s in total. The defender stays where it is.
	/// </summary>
	IEnumerator PostTrans1()
	{
		// Raised here rather than by the caller for the losing and tie branches of EatPiece.
		AI_GameManager.Stop=true;
		Animator _animator=ObjAtt.GetComponent<Animator>();
		_animator.SetBool("GunFire",true);
		// The half-second delay lines the shot sound up with the fire animation.
		yield return new WaitForSeconds(0.5f);
		GameObject AudioS=GameObject.Find("GameManagerObj");
		AudioSource _AudioS=AudioS.GetComponent<AudioSource>();
		// PlayOneShot at volume 0.5 lets overlapping shots mix instead of cutting each other off;
		// it needs an AudioSource on "GameManagerObj".
		_AudioS.PlayOneShot(shootSound, 0.5f);
		// Three seconds more for the animation before the piece is moved, so the full exchange
		// lasts about 3.5 seconds.
		yield return new WaitForSeconds(3.0f);
		_animator.SetBool("ObjectPick",false);
		_animator.SetBool("GunFire",false);
		// The piece is placed 2 units above its out slot. For example, a slot at (3, 0, -8) puts
		// the piece at (3, 2, -8).
		Vector3 Pos=new Vector3(OutPiece.transform.position.x,OutPiece.transform.position.y+2,OutPiece.transform.position.z);
		ObjAtt.transform.position=Pos;  
		// Releasing Stop last keeps the board locked until the loser has reached its slot.
		AI_GameManager.Stop=false;
		
	}
	/// <summary>
	/// Human attacker wins: it plays GunFire with the halo off, fires the shot after 0.5 s, waits 3
	/// s, then moves the attacker onto the defender's square and the defender to its out slot. This
	/// coroutine never raises Stop, so EatPiece sets it before the start and this coroutine lowers
	/// it at the end.
	/// </summary>
	IEnumerator PostTrans2()
	{
		Animator _animator=ObjAtt.GetComponent<Animator>();
		_animator.SetBool("GunFire",true);
		(ObjAtt.GetComponent("Halo") as Behaviour).enabled = false;
		yield return new WaitForSeconds(0.5f);
		GameObject AudioS=GameObject.Find("GameManagerObj");
		AudioSource _AudioS=AudioS.GetComponent<AudioSource>();
		_AudioS.PlayOneShot(shootSound, 0.5f);
		yield return new WaitForSeconds(3.0f);
		_animator.SetBool("ObjectPick",false);
		_animator.SetBool("GunFire",false);
		// The defender's out position is computed before either piece moves, using OutPiece, which
		// here holds the defender's slot.
		Vector3 Pos=new Vector3(OutPiece.transform.position.x,OutPiece.transform.position.y+2,OutPiece.transform.position.z);
		// The attacker must take the defender's current position before the defender is moved; in
		// the reverse order the attacker would copy the out-slot position instead of the square.
		ObjAtt.transform.position=ObjDef.transform.position;
		// The defender then goes 2 units above its slot, for example (5, 2, 7) for a slot at (5,
		// 0, 7).
		ObjDef.transform.position=Pos; 
		
		// Stop is released only after both pieces have moved.
		AI_GameManager.Stop=false;
		
	}
	/// <summary>
	/// Human-side tie: same timing as PostTrans1, but both pieces leave, the defender to OutPiece2
	/// and the attacker to OutPiece, each 2 units above its slot.
	/// </summary>
	IEnumerator PostTrans3()
	{
		AI_GameManager.Stop=true;
		Animator _animator=ObjAtt.GetComponent<Animator>();
		_animator.SetBool("GunFire",true);
		yield return new WaitForSeconds(0.5f);
		GameObject AudioS=GameObject.Find("GameManagerObj");
		AudioSource _AudioS=AudioS.GetComponent<AudioSource>();
		_AudioS.PlayOneShot(shootSound, 0.5f);
		yield return new WaitForSeconds(3.0f);
		_animator.SetBool("ObjectPick",false);
		_animator.SetBool("GunFire",false);
		// The two target positions are independent of the pieces' current places, so the two moves
		// below can run in either order.
		Vector3 Pos=new Vector3(OutPiece.transform.position.x,OutPiece.transform.position.y+2,OutPiece.transform.position.z);
		Vector3 Pos2=new Vector3(OutPiece2.transform.position.x,OutPiece2.transform.position.y+2,OutPiece2.transform.position.z);
		// The defender uses OutPiece2, its own slot, and the attacker uses OutPiece.
		ObjDef.transform.position=Pos2;
		ObjAtt.transform.position=Pos; 
		AI_GameManager.Stop=false;
		
	}
	/// <summary>
	/// Computer attacker loses: a one-second pause before the fire animation, then the same 0.5 s
	/// shot and 3 s wait as PostTrans1, about 4.5 s in total. The halo and ObjectPick are cleared
	/// and the attacker is lifted onto its slot. Stop is only lowered here; EatPieceAI raised it.
	/// </summary>
	IEnumerator PostTrans1AI()
	{
		// The extra first second shows the highlighted attacker before it fires, which the
		// human-side coroutines leave out.
		yield return new WaitForSeconds(1.0f);
		Animator _animator=ObjAtt.GetComponent<Animator>();
		_animator.SetBool("GunFire",true);
		yield return new WaitForSeconds(0.5f);
		GameObject AudioS=GameObject.Find("GameManagerObj");
		AudioSource _AudioS=AudioS.GetComponent<AudioSource>();
		_AudioS.PlayOneShot(shootSound, 0.5f);
		yield return new WaitForSeconds(3.0f);
		_animator.SetBool("ObjectPick",false);
		_animator.SetBool("GunFire",false);
		(ObjAtt.GetComponent("Halo") as Behaviour).enabled = false;
		Vector3 Pos=new Vector3(OutPiece.transform.position.x,OutPiece.transform.position.y+2,OutPiece.transform.position.z);
		// For example, an attacker slot at (-2, 0, 9) puts the computer piece at (-2, 2, 9).
		ObjAtt.transform.position=Pos; 
		AI_GameManager.Stop=false;
		
	}
	/// <summary>
	/// Computer attacker wins: after the same 1 + 0.5 + 3 second timing, the halo is cleared, the
	/// attacker takes the defender's square and the defender goes 2 units above its out slot.
	/// </summary>
	IEnumerator PostTrans2AI()
	{
		yield return new WaitForSeconds(1.0f);
		Animator _animator=ObjAtt.GetComponent<Animator>();
		_animator.SetBool("GunFire",true);
		yield return new WaitForSeconds(0.5f);
		GameObject AudioS=GameObject.Find("GameManagerObj");
		AudioSource _AudioS=AudioS.GetComponent<AudioSource>();
		_AudioS.PlayOneShot(shootSound, 0.5f);
		yield return new WaitForSeconds(3.0f);
		_animator.SetBool("ObjectPick",false);
		_animator.SetBool("GunFire",false);
		(ObjAtt.GetComponent("Halo") as Behaviour).enabled = false;
		Vector3 Pos=new Vector3(OutPiece.transform.position.x,OutPiece.transform.position.y+2,OutPiece.transform.position.z);
		// As in PostTrans2, the attacker copies the defender's position before the defender moves,
		// or it would land on the out slot.
		ObjAtt.transform.position=ObjDef.transform.position;
		ObjDef.transform.position=Pos; 
		
		AI_GameManager.Stop=false;
		
	}
	/// <summary>
	/// Computer-side tie: after the same 4.5 seconds, both animator flags and the halo are cleared
	/// and each piece goes 2 units above its own slot, the defender via OutPiece2 and the attacker
	/// via OutPiece.
	/// </summary>
	IEnumerator PostTrans3AI()
	{
		yield return new WaitForSeconds(1.0f);
		Animator _animator=ObjAtt.GetComponent<Animator>();
		_animator.SetBool("GunFire",true);
		yield return new WaitForSeconds(0.5f);
		GameObject AudioS=GameObject.Find("GameManagerObj");
		AudioSource _AudioS=AudioS.GetComponent<AudioSource>();
		_AudioS.PlayOneShot(shootSound, 0.5f);
		yield return new WaitForSeconds(3.0f);
		
		// GunFire and ObjectPick are both reset here, as in the other AI coroutines, so the next
		// challenge starts from the idle animator state.
		_animator.SetBool("GunFire",false);
		_animator.SetBool("ObjectPick",false);
		
		(ObjAtt.GetComponent("Halo") as Behaviour).enabled = false;
		Vector3 Pos=new Vector3(OutPiece.transform.position.x,OutPiece.transform.position.y+2,OutPiece.transform.position.z);
		Vector3 Pos2=new Vector3(OutPiece2.transform.position.x,OutPiece2.transform.position.y+2,OutPiece2.transform.position.z);
		ObjDef.transform.position=Pos2;
		ObjAtt.transform.position=Pos; 
		
		AI_GameManager.Stop=false;
		
	}
}
