/*
 * Drives a computer opponent on a board whose squares are named A1 to H9. Update acts whenever
 * shared flags on AI_GameManager show the game is running and it is not the player's turn. A
 * private turn counter scripts the first two moves: a piece is taken from a random entry of
 * spawnAI.Board and moved nine entries along. From the third turn on, Update draws random squares
 * until CheckNotFree reports "NotFreeAlly", then hands that square name to CheckPossibleMoved.
 * CheckPossibleMoved prefers a capture through AI_Function.EatPieceAI over a plain move through
 * AI_Function.MoveTurn, and sets Reshuffle when neither is possible so that Update draws again.
 */
using UnityEngine;

/// <summary>
/// Keeps opponent state across frames. turn counts the AI turns taken so far. index links the two
/// scripted opening moves. The GameObject fields hold the most recent square and piece lookups made
/// by Update and CheckPossibleMoved.
/// </summary>
public class AI_Brain : MonoBehaviour {
	
	/// <summary>
	/// The piece object the current move acts on. Its name, not the object, is what gets passed to
	/// MoveTurn and EatPieceAI.
	/// </summary>
	GameObject AIControl;
	/// <summary>
	/// The square object the moving piece is read from. Its AI_Transfer.ObjName gives the name of
	/// the piece standing on it, and that name is then looked up with GameObject.Find.
	/// </summary>
	GameObject BoardPick;
	GameObject BoardPick2;
	/// <summary>
	/// The square holding the piece to be captured. Only its AI_Transfer.ObjName is used, so
	/// EatPieceAI always receives two piece names, never a square name.
	/// </summary>
	GameObject AITarget;
	GameObject Pos;
	public bool IsLoading;
	/// <summary>
	/// Update acts only while this equals "solnotor"; any other value disables this opponent
	/// entirely.
	/// </summary>
	public string AIScript = "solnotor";
	
	/// <summary>
	/// turn is never reset in this class and only rises through 0, 1 and 2. index carries the
	/// square drawn on turn 0 into turn 1, where that same square becomes the destination. On turn
	/// 2 and later, index is redrawn every acting frame.
	/// </summary>
	int turn; int index;
	/// <summary>
	/// Set by CheckPossibleMoved when the chosen piece has no neighbour to capture and no free
	/// neighbour to move to. Update reads it right after the call; when it is true, the turn stays
	/// with the opponent and another square is drawn on the next frame.
	/// </summary>
	bool Reshuffle;
	void Start () {
	}
	
	/// <summary>
	/// Runs every frame but does anything only while preparation is over, the player does not hold
	/// the turn, AIScript matches and the game is not stopped. Every path that completes a move
	/// sets AI_GameManager.PlayerTurn to true, which fails this gate on later frames until other
	/// code sets it back to false.
	/// </summary>
	void Update () {
		if (AI_GameManager.Preparation == false && AI_GameManager.PlayerTurn == false && AIScript == "solnotor" && AI_GameManager.Stop == false)
		{
			// The manager object is looked up by name on every acting frame, and both AI_Function
			// and AI_Spawner are read from it. If either component is missing, GetComponent yields
			// null and the first call through it throws a NullReferenceException.
			GameObject strategy = GameObject.Find("GameManagerObj");
			AI_Function ai = strategy.GetComponent<AI_Function>();
			AI_Spawner spawnAI = strategy.GetComponent<AI_Spawner>();
			
			// Scripted opening move. A random piece from one band of Board entries steps back nine
			// entries.
			if (turn == 0)
			{
				// Integer Random.Range excludes its upper bound, so index falls between 45 and 52.
				// The derived entries index - 9 (36 to 43) and index + 9 (54 to 61) therefore stay
				// inside Board as long as it holds at least 62 entries.
				index = Random.Range(45, 53);
				
				// The square object is found again by the name stored in Board. Its AI_Transfer
				// component names the piece on it, and that piece is then found by name as well.
				BoardPick = GameObject.Find(spawnAI.Board[index].name);
				AI_Transfer boardname = BoardPick.GetComponent<AI_Transfer>();
				AIControl = GameObject.Find(boardname.ObjName);
				
				// Example: with index 47, the piece on Board[47] is sent to the square Board[38].
				// MoveTurn takes the piece name first and the destination square name second.
				ai.MoveTurn(AIControl.name, spawnAI.Board[index - 9].name);
				// Passing the turn here fails the gate in Update from the next frame on, so
				// exactly one scripted move is made for this AI turn.
				AI_GameManager.PlayerTurn = true;
				
				// Sends the next AI turn to the second scripted step, which reuses the same index.
				turn++;
			}
			else if (turn == 1)
			{
				
				// Reuses index from turn 0 without drawing again. With index 47, the piece on
				// Board[56] is sent to Board[47], the square the first move started from.
				BoardPick = GameObject.Find(spawnAI.Board[index + 9].name);
				AI_Transfer boardname2 = BoardPick.GetComponent<AI_Transfer>();
				AIControl = GameObject.Find(boardname2.ObjName);
				// The destination is Board[index], the square the first scripted move started
				// from.
				ai.MoveTurn(AIControl.name, spawnAI.Board[index].name);
				AI_GameManager.PlayerTurn = true;
				
				// turn becomes 2 here and stays at 2 from then on, because the random branch below
				// never increments it.
				turn++;
			}
			else if (turn == 2)
			{
				// Draws 0 to 71, every square of the board, because 72 is excluded.
				index = Random.Range(0, 72);
				// Logs every draw, including the ones rejected just below. A turn that needs
				// several draws therefore shows up as several log lines across consecutive frames.
				Debug.Log(index);
				// Only a square reported as "NotFreeAlly" is taken. Any other result leaves
				// PlayerTurn false, so the gate stays open and the next frame draws a new index.
				if (AI_Function.CheckNotFree(spawnAI.Board[index].name) == "NotFreeAlly")
				{
					// Cleared before every call because CheckPossibleMoved only ever sets it to
					// true, never back to false. A true value left over from an earlier dead end
					// would otherwise block the hand-over below.
					Reshuffle = false;
					// Makes at most one capture or move for the piece on this square, or else sets
					// Reshuffle.
					CheckPossibleMoved(spawnAI.Board[index].name);
					
					// Reached after a capture, after a move, or when the square name matches no
					// branch in CheckPossibleMoved. In all three cases the turn passes to the
					// player. A move branch has already set PlayerTurn itself, so for moves this
					// assignment repeats it.
					if (Reshuffle == false)
					{
						AI_GameManager.PlayerTurn = true;
					}
				}
			} 
			else if (turn == 3)
			{
				
			}
		}
	}
	
	/// <summary>
	/// Finds BoardName in a chain of 72 name tests, one per square from H1 down to A9, and reads
	/// the piece on that square into AIControl. The square's fixed neighbour list, in alphabetical
	/// order of names, is walked twice: first for a "NotFree" report, which captures through
	/// EatPieceAI, then for a "Free" report, which moves through MoveTurn and gives the turn to the
	/// player. If no neighbour passes either walk, Reshuffle is set. A name outside the chain
	/// changes nothing at all.
	/// </summary>
	public void CheckPossibleMoved(string BoardName)
	{
		// AI_Function is fetched from the manager object again on each call, because EatPieceAI
		// and MoveTurn are instance methods. CheckNotFree, by contrast, is called on the class
		// itself.
		GameObject strategy = GameObject.Find("GameManagerObj");
		AI_Function ai = strategy.GetComponent<AI_Function>();
		if (BoardName == "H1")
		{
			
			// H1 has only two neighbours here, G1 and H2. Trace: G1 reports "Free" and H2 reports
			// "NotFree". The G1 capture test fails and the H2 capture test succeeds, so the piece
			// captures on H2 even though G1 was open, because every capture test is placed before
			// any move test.
			BoardPick = GameObject.Find(BoardName);
			AI_Transfer boardname = BoardPick.GetComponent<AI_Transfer>();
			AIControl = GameObject.Find(boardname.ObjName);
			if (AI_Function.CheckNotFree("G1") == "NotFree")
			{
				AITarget = GameObject.Find("G1");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				// EatPieceAI receives the moving piece's name and the target square's ObjName.
				// This branch does not hand over the turn itself; Update does that once it sees
				// Reshuffle still false.
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("H2") == "NotFree")
			{
				AITarget = GameObject.Find("H2");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("G1") == "Free")
			{
				// MoveTurn receives the destination square name, unlike EatPieceAI, which receives
				// the target piece's name. The turn passes to the player in the next statement.
				ai.MoveTurn(AIControl.name, "G1");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("H2") == "Free")
			{
				ai.MoveTurn(AIControl.name, "H2");
				AI_GameManager.PlayerTurn = true;
			}
			else 
			{
				// Reached when both G1 and H2 report something other than "NotFree" or "Free", for
				// example "NotFreeAlly". Update then keeps the turn and draws a fresh square on
				// the next frame.
				Reshuffle = true;
				// Logs a fixed message each time a chosen piece can neither capture nor move, once
				// per dead end.
				print("wl tira");
			}
			
		}
		else if (BoardName == "H2")
		{
			// H2 tests G2, H1 and H3, in that order, which is alphabetical by name.
			// GameObject.Find returns null when no active object has the given name, so every
			// branch depends on the scene holding a square object named exactly BoardName and a
			// piece named by its ObjName.
			BoardPick = GameObject.Find(BoardName);
			AI_Transfer boardname = BoardPick.GetComponent<AI_Transfer>();
			AIControl = GameObject.Find(boardname.ObjName);
			// Each condition calls CheckNotFree afresh instead of reusing an earlier result. G2 is
			// therefore queried once here for the capture test and again further down for the move
			// test.
			if (AI_Function.CheckNotFree("G2") == "NotFree")
			{
				AITarget = GameObject.Find("G2");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("H1") == "NotFree")
			{
				AITarget = GameObject.Find("H1");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("H3") == "NotFree")
			{
				AITarget = GameObject.Find("H3");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("G2") == "Free")
			{
				ai.MoveTurn(AIControl.name, "G2");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("H1") == "Free")
			{
				ai.MoveTurn(AIControl.name, "H1");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("H3") == "Free")
			{
				ai.MoveTurn(AIControl.name, "H3");
				AI_GameManager.PlayerTurn = true;
			}
			else 
			{
				// Reached only after six CheckNotFree calls, three per walk, have each matched
				// neither "NotFree" nor "Free".
				Reshuffle = true;
				print("wl tira");
			}
		}
		else if (BoardName == "H3")
		{
			// H3 tests G3, H2 and H4. The lookup sequence is the same in every branch: the square
			// is found by name, its AI_Transfer is read, and then the piece named by ObjName is
			// found. The results are left in BoardPick and AIControl after the method returns.
			BoardPick = GameObject.Find(BoardName);
			AI_Transfer boardname = BoardPick.GetComponent<AI_Transfer>();
			AIControl = GameObject.Find(boardname.ObjName);
			if (AI_Function.CheckNotFree("G3") == "NotFree")
			{
				AITarget = GameObject.Find("G3");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("H2") == "NotFree")
			{
				AITarget = GameObject.Find("H2");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				// With G3 not reporting "NotFree" and H2 reporting "NotFree", this capture runs
				// and the H4 tests are never evaluated.
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("H4") == "NotFree")
			{
				AITarget = GameObject.Find("H4");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("G3") == "Free")
			{
				ai.MoveTurn(AIControl.name, "G3");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("H2") == "Free")
			{
				ai.MoveTurn(AIControl.name, "H2");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("H4") == "Free")
			{
				ai.MoveTurn(AIControl.name, "H4");
				AI_GameManager.PlayerTurn = true;
			}
			else 
			{
				Reshuffle = true;
				print("wl tira");
			}
		}
		else if (BoardName == "H4")
		{
			// H4 tests G4, H3 and H5. Example: G4 reports "NotFreeAlly", H3 reports "Free" and H5
			// reports "NotFree". The result is a capture on H5, because all three capture tests
			// run before the first move test is reached.
			BoardPick = GameObject.Find(BoardName);
			AI_Transfer boardname = BoardPick.GetComponent<AI_Transfer>();
			AIControl = GameObject.Find(boardname.ObjName);
			if (AI_Function.CheckNotFree("G4") == "NotFree")
			{
				AITarget = GameObject.Find("G4");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("H3") == "NotFree")
			{
				AITarget = GameObject.Find("H3");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("H5") == "NotFree")
			{
				AITarget = GameObject.Find("H5");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("G4") == "Free")
			{
				ai.MoveTurn(AIControl.name, "G4");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("H3") == "Free")
			{
				ai.MoveTurn(AIControl.name, "H3");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("H5") == "Free")
			{
				ai.MoveTurn(AIControl.name, "H5");
				AI_GameManager.PlayerTurn = true;
			}
			else 
			{
				Reshuffle = true;
				print("wl tira");
			}
		}
		else if (BoardName == "H5")
		{
			// H5 tests G5, H4 and H6. If all three report "Free", the piece moves to G5, the first
			// name in the list, and H4 and H6 are never considered. The order of the else-if tests
			// is the only tie-break between neighbours.
			BoardPick = GameObject.Find(BoardName);
			AI_Transfer boardname = BoardPick.GetComponent<AI_Transfer>();
			AIControl = GameObject.Find(boardname.ObjName);
			if (AI_Function.CheckNotFree("G5") == "NotFree")
			{
				AITarget = GameObject.Find("G5");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("H4") == "NotFree")
			{
				AITarget = GameObject.Find("H4");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("H6") == "NotFree")
			{
				AITarget = GameObject.Find("H6");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("G5") == "Free")
			{
				ai.MoveTurn(AIControl.name, "G5");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("H4") == "Free")
			{
				ai.MoveTurn(AIControl.name, "H4");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("H6") == "Free")
			{
				ai.MoveTurn(AIControl.name, "H6");
				AI_GameManager.PlayerTurn = true;
			}
			else 
			{
				Reshuffle = true;
				print("wl tira");
			}
		}
		else if (BoardName == "H6")
		{
			// H6 tests G6, H5 and H7. A neighbour whose report is neither "NotFree" nor "Free" is
			// skipped by both walks, so that square can neither be captured nor entered from here.
			BoardPick = GameObject.Find(BoardName);
			AI_Transfer boardname = BoardPick.GetComponent<AI_Transfer>();
			AIControl = GameObject.Find(boardname.ObjName);
			if (AI_Function.CheckNotFree("G6") == "NotFree")
			{
				AITarget = GameObject.Find("G6");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("H5") == "NotFree")
			{
				AITarget = GameObject.Find("H5");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("H7") == "NotFree")
			{
				AITarget = GameObject.Find("H7");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("G6") == "Free")
			{
				ai.MoveTurn(AIControl.name, "G6");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("H5") == "Free")
			{
				ai.MoveTurn(AIControl.name, "H5");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("H7") == "Free")
			{
				ai.MoveTurn(AIControl.name, "H7");
				AI_GameManager.PlayerTurn = true;
			}
			else 
			{
				Reshuffle = true;
				print("wl tira");
			}
		}
		else if (BoardName == "H7")
		{
			// H7 tests G7, H6 and H8. After a capture, AITarget keeps pointing at the captured
			// square until a later capture overwrites it. No other method in this class reads it.
			BoardPick = GameObject.Find(BoardName);
			AI_Transfer boardname = BoardPick.GetComponent<AI_Transfer>();
			AIControl = GameObject.Find(boardname.ObjName);
			if (AI_Function.CheckNotFree("G7") == "NotFree")
			{
				AITarget = GameObject.Find("G7");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("H6") == "NotFree")
			{
				AITarget = GameObject.Find("H6");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("H8") == "NotFree")
			{
				AITarget = GameObject.Find("H8");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("G7") == "Free")
			{
				ai.MoveTurn(AIControl.name, "G7");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("H6") == "Free")
			{
				ai.MoveTurn(AIControl.name, "H6");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("H8") == "Free")
			{
				ai.MoveTurn(AIControl.name, "H8");
				AI_GameManager.PlayerTurn = true;
			}
			else 
			{
				Reshuffle = true;
				print("wl tira");
			}
		}
		else if (BoardName == "H8")
		{
			// H8 tests G8, H7 and H9. It is the last H square with a neighbour on each side by
			// number.
			BoardPick = GameObject.Find(BoardName);
			AI_Transfer boardname = BoardPick.GetComponent<AI_Transfer>();
			AIControl = GameObject.Find(boardname.ObjName);
			if (AI_Function.CheckNotFree("G8") == "NotFree")
			{
				AITarget = GameObject.Find("G8");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("H7") == "NotFree")
			{
				AITarget = GameObject.Find("H7");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("H9") == "NotFree")
			{
				AITarget = GameObject.Find("H9");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("G8") == "Free")
			{
				ai.MoveTurn(AIControl.name, "G8");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("H7") == "Free")
			{
				ai.MoveTurn(AIControl.name, "H7");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("H9") == "Free")
			{
				ai.MoveTurn(AIControl.name, "H9");
				AI_GameManager.PlayerTurn = true;
			}
			else 
			{
				Reshuffle = true;
				print("wl tira");
			}
		}
		else if (BoardName == "H9")
		{
			// H9, like H1, has only two neighbours here: G9 and H8. There is no higher number to
			// test. Trace: if both report "NotFreeAlly", none of the four tests match, Reshuffle
			// is set below, and Update draws another square on the next frame.
			BoardPick = GameObject.Find(BoardName);
			AI_Transfer boardname = BoardPick.GetComponent<AI_Transfer>();
			AIControl = GameObject.Find(boardname.ObjName);
			if (AI_Function.CheckNotFree("G9") == "NotFree")
			{
				AITarget = GameObject.Find("G9");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("H8") == "NotFree")
			{
				AITarget = GameObject.Find("H8");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("G9") == "Free")
			{
				ai.MoveTurn(AIControl.name, "G9");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("H8") == "Free")
			{
				ai.MoveTurn(AIControl.name, "H8");
				AI_GameManager.PlayerTurn = true;
			}
			else 
			{
				Reshuffle = true;
				print("wl tira");
			}
		}
		else if (BoardName == "G1")
		{
			// G1 tests F1, G2 and H1. Because its number is 1, there is no lower G square, which
			// gives three neighbours instead of the four used by G2 to G8.
			BoardPick = GameObject.Find(BoardName);
			AI_Transfer boardname = BoardPick.GetComponent<AI_Transfer>();
			AIControl = GameObject.Find(boardname.ObjName);
			if (AI_Function.CheckNotFree("F1") == "NotFree")
			{
				AITarget = GameObject.Find("F1");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("G2") == "NotFree")
			{
				AITarget = GameObject.Find("G2");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("H1") == "NotFree")
			{
				AITarget = GameObject.Find("H1");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("F1") == "Free")
			{
				ai.MoveTurn(AIControl.name, "F1");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("G2") == "Free")
			{
				ai.MoveTurn(AIControl.name, "G2");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("H1") == "Free")
			{
				ai.MoveTurn(AIControl.name, "H1");
				AI_GameManager.PlayerTurn = true;
			}
			else 
			{
				Reshuffle = true;
				print("wl tira");
			}
		}
		else if (BoardName == "G2")
		{
			// G2 is the first square with four neighbours: F2, G1, G3 and H2. They are checked for
			// "NotFree" in that order and then for "Free" in the same order, so a "Free" F2 loses
			// to a "NotFree" H2.
			BoardPick = GameObject.Find(BoardName);
			AI_Transfer boardname = BoardPick.GetComponent<AI_Transfer>();
			AIControl = GameObject.Find(boardname.ObjName);
			if (AI_Function.CheckNotFree("F2") == "NotFree")
			{
				AITarget = GameObject.Find("F2");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("G1") == "NotFree")
			{
				AITarget = GameObject.Find("G1");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("G3") == "NotFree")
			{
				AITarget = GameObject.Find("G3");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("H2") == "NotFree")
			{
				AITarget = GameObject.Find("H2");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("F2") == "Free")
			{
				ai.MoveTurn(AIControl.name, "F2");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("G1") == "Free")
			{
				ai.MoveTurn(AIControl.name, "G1");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("G3") == "Free")
			{
				ai.MoveTurn(AIControl.name, "G3");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("H2") == "Free")
			{
				ai.MoveTurn(AIControl.name, "H2");
				AI_GameManager.PlayerTurn = true;
			}
			else 
			{
				// Reached only after eight CheckNotFree calls, four per walk, since G2 has four
				// neighbours here.
				Reshuffle = true;
				print("wl tira");
			}
		}
		else if (BoardName == "G3")
		{
			// G3 tests F3, G2, G4 and H3. In the worst case, where no neighbour matches,
			// CheckNotFree runs eight times for this square before Reshuffle is set. Each of those
			// calls is separate from the one Update made for G3 itself.
			BoardPick = GameObject.Find(BoardName);
			AI_Transfer boardname = BoardPick.GetComponent<AI_Transfer>();
			AIControl = GameObject.Find(boardname.ObjName);
			if (AI_Function.CheckNotFree("F3") == "NotFree")
			{
				AITarget = GameObject.Find("F3");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("G2") == "NotFree")
			{
				AITarget = GameObject.Find("G2");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("G4") == "NotFree")
			{
				AITarget = GameObject.Find("G4");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("H3") == "NotFree")
			{
				AITarget = GameObject.Find("H3");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("F3") == "Free")
			{
				ai.MoveTurn(AIControl.name, "F3");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("G2") == "Free")
			{
				ai.MoveTurn(AIControl.name, "G2");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("G4") == "Free")
			{
				ai.MoveTurn(AIControl.name, "G4");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("H3") == "Free")
			{
				ai.MoveTurn(AIControl.name, "H3");
				AI_GameManager.PlayerTurn = true;
			}
			else 
			{
				Reshuffle = true;
				print("wl tira");
			}
		}
		else if (BoardName == "G4")
		{
			// G4 tests F4, G3, G5 and H4. Example: F4 "Free" with G3 "NotFree" gives a capture on
			// G3. F4 "Free" with no neighbour reporting "NotFree" gives a move to F4 instead.
			BoardPick = GameObject.Find(BoardName);
			AI_Transfer boardname = BoardPick.GetComponent<AI_Transfer>();
			AIControl = GameObject.Find(boardname.ObjName);
			if (AI_Function.CheckNotFree("F4") == "NotFree")
			{
				AITarget = GameObject.Find("F4");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("G3") == "NotFree")
			{
				AITarget = GameObject.Find("G3");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("G5") == "NotFree")
			{
				AITarget = GameObject.Find("G5");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("H4") == "NotFree")
			{
				AITarget = GameObject.Find("H4");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("F4") == "Free")
			{
				ai.MoveTurn(AIControl.name, "F4");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("G3") == "Free")
			{
				ai.MoveTurn(AIControl.name, "G3");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("G5") == "Free")
			{
				ai.MoveTurn(AIControl.name, "G5");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("H4") == "Free")
			{
				ai.MoveTurn(AIControl.name, "H4");
				AI_GameManager.PlayerTurn = true;
			}
			else 
			{
				Reshuffle = true;
				print("wl tira");
			}
		}
		else if (BoardName == "G5")
		{
			// G5 tests F5, G4, G6 and H5. Whichever test passes, exactly one EatPieceAI or
			// MoveTurn call is made per call of this method, because all the tests form a single
			// else-if chain.
			BoardPick = GameObject.Find(BoardName);
			AI_Transfer boardname = BoardPick.GetComponent<AI_Transfer>();
			AIControl = GameObject.Find(boardname.ObjName);
			if (AI_Function.CheckNotFree("F5") == "NotFree")
			{
				AITarget = GameObject.Find("F5");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("G4") == "NotFree")
			{
				AITarget = GameObject.Find("G4");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("G6") == "NotFree")
			{
				AITarget = GameObject.Find("G6");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("H5") == "NotFree")
			{
				AITarget = GameObject.Find("H5");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("F5") == "Free")
			{
				ai.MoveTurn(AIControl.name, "F5");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("G4") == "Free")
			{
				ai.MoveTurn(AIControl.name, "G4");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("G6") == "Free")
			{
				ai.MoveTurn(AIControl.name, "G6");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("H5") == "Free")
			{
				ai.MoveTurn(AIControl.name, "H5");
				AI_GameManager.PlayerTurn = true;
			}
			else 
			{
				Reshuffle = true;
				print("wl tira");
			}
		}
		else if (BoardName == "G6")
		{
			// G6 tests F6, G5, G7 and H6. The square with the earlier letter always comes first,
			// so when every neighbour reports "Free" the piece moves to F6.
			BoardPick = GameObject.Find(BoardName);
			AI_Transfer boardname = BoardPick.GetComponent<AI_Transfer>();
			AIControl = GameObject.Find(boardname.ObjName);
			if (AI_Function.CheckNotFree("F6") == "NotFree")
			{
				AITarget = GameObject.Find("F6");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("G5") == "NotFree")
			{
				AITarget = GameObject.Find("G5");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("G7") == "NotFree")
			{
				AITarget = GameObject.Find("G7");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("H6") == "NotFree")
			{
				AITarget = GameObject.Find("H6");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("F6") == "Free")
			{
				ai.MoveTurn(AIControl.name, "F6");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("G5") == "Free")
			{
				ai.MoveTurn(AIControl.name, "G5");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("G7") == "Free")
			{
				ai.MoveTurn(AIControl.name, "G7");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("H6") == "Free")
			{
				ai.MoveTurn(AIControl.name, "H6");
				AI_GameManager.PlayerTurn = true;
			}
			else 
			{
				Reshuffle = true;
				print("wl tira");
			}
		}
		else if (BoardName == "G7")
		{
			// G7 tests F7, G6, G8 and H7. The move tests set PlayerTurn themselves, so a move from
			// here ends the AI turn before control returns to Update.
			BoardPick = GameObject.Find(BoardName);
			AI_Transfer boardname = BoardPick.GetComponent<AI_Transfer>();
			AIControl = GameObject.Find(boardname.ObjName);
			if (AI_Function.CheckNotFree("F7") == "NotFree")
			{
				AITarget = GameObject.Find("F7");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("G6") == "NotFree")
			{
				AITarget = GameObject.Find("G6");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("G8") == "NotFree")
			{
				AITarget = GameObject.Find("G8");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("H7") == "NotFree")
			{
				AITarget = GameObject.Find("H7");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("F7") == "Free")
			{
				ai.MoveTurn(AIControl.name, "F7");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("G6") == "Free")
			{
				ai.MoveTurn(AIControl.name, "G6");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("G8") == "Free")
			{
				ai.MoveTurn(AIControl.name, "G8");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("H7") == "Free")
			{
				ai.MoveTurn(AIControl.name, "H7");
				AI_GameManager.PlayerTurn = true;
			}
			else 
			{
				Reshuffle = true;
				print("wl tira");
			}
		}
		else if (BoardName == "G8")
		{
			// G8 tests F8, G7, G9 and H8. Each neighbour has the same position in both walks: G9
			// is third for the capture test and third again for the move test.
			BoardPick = GameObject.Find(BoardName);
			AI_Transfer boardname = BoardPick.GetComponent<AI_Transfer>();
			AIControl = GameObject.Find(boardname.ObjName);
			if (AI_Function.CheckNotFree("F8") == "NotFree")
			{
				AITarget = GameObject.Find("F8");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("G7") == "NotFree")
			{
				AITarget = GameObject.Find("G7");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("G9") == "NotFree")
			{
				AITarget = GameObject.Find("G9");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("H8") == "NotFree")
			{
				AITarget = GameObject.Find("H8");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("F8") == "Free")
			{
				ai.MoveTurn(AIControl.name, "F8");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("G7") == "Free")
			{
				ai.MoveTurn(AIControl.name, "G7");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("G9") == "Free")
			{
				ai.MoveTurn(AIControl.name, "G9");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("H8") == "Free")
			{
				ai.MoveTurn(AIControl.name, "H8");
				AI_GameManager.PlayerTurn = true;
			}
			else 
			{
				Reshuffle = true;
				print("wl tira");
			}
		}
		else if (BoardName == "G9")
		{
			// G9 tests F9, G8 and H9. Its number is 9, so there is no higher G square to test.
			BoardPick = GameObject.Find(BoardName);
			AI_Transfer boardname = BoardPick.GetComponent<AI_Transfer>();
			AIControl = GameObject.Find(boardname.ObjName);
			if (AI_Function.CheckNotFree("F9") == "NotFree")
			{
				AITarget = GameObject.Find("F9");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("G8") == "NotFree")
			{
				AITarget = GameObject.Find("G8");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("H9") == "NotFree")
			{
				AITarget = GameObject.Find("H9");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("F9") == "Free")
			{
				ai.MoveTurn(AIControl.name, "F9");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("G8") == "Free")
			{
				ai.MoveTurn(AIControl.name, "G8");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("H9") == "Free")
			{
				ai.MoveTurn(AIControl.name, "H9");
				AI_GameManager.PlayerTurn = true;
			}
			else 
			{
				Reshuffle = true;
				print("wl tira");
			}
		}
		else if (BoardName == "F1")
		{
			// F1 tests E1, F2 and G1. Like every square numbered 1, it lacks the lower-number
			// neighbour, so three squares are tested.
			BoardPick = GameObject.Find(BoardName);
			AI_Transfer boardname = BoardPick.GetComponent<AI_Transfer>();
			AIControl = GameObject.Find(boardname.ObjName);
			if (AI_Function.CheckNotFree("E1") == "NotFree")
			{
				AITarget = GameObject.Find("E1");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("F2") == "NotFree")
			{
				AITarget = GameObject.Find("F2");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("G1") == "NotFree")
			{
				AITarget = GameObject.Find("G1");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("E1") == "Free")
			{
				ai.MoveTurn(AIControl.name, "E1");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("F2") == "Free")
			{
				ai.MoveTurn(AIControl.name, "F2");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("G1") == "Free")
			{
				ai.MoveTurn(AIControl.name, "G1");
				AI_GameManager.PlayerTurn = true;
			}
			else 
			{
				Reshuffle = true;
				print("wl tira");
			}
		}
		else if (BoardName == "F2")
		{
			// F2 tests E2, F1, F3 and G2. Trace: E2 "NotFreeAlly", F1 "Free", F3 "Free", G2
			// "Free". No capture test matches, E2 fails the move test, and the piece moves to F1.
			BoardPick = GameObject.Find(BoardName);
			AI_Transfer boardname = BoardPick.GetComponent<AI_Transfer>();
			AIControl = GameObject.Find(boardname.ObjName);
			if (AI_Function.CheckNotFree("E2") == "NotFree")
			{
				AITarget = GameObject.Find("E2");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("F1") == "NotFree")
			{
				AITarget = GameObject.Find("F1");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("F3") == "NotFree")
			{
				AITarget = GameObject.Find("F3");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("G2") == "NotFree")
			{
				AITarget = GameObject.Find("G2");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("E2") == "Free")
			{
				ai.MoveTurn(AIControl.name, "E2");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("F1") == "Free")
			{
				ai.MoveTurn(AIControl.name, "F1");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("F3") == "Free")
			{
				ai.MoveTurn(AIControl.name, "F3");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("G2") == "Free")
			{
				ai.MoveTurn(AIControl.name, "G2");
				AI_GameManager.PlayerTurn = true;
			}
			else 
			{
				Reshuffle = true;
				print("wl tira");
			}
		}
		else if (BoardName == "F3")
		{
			// F3 tests E3, F2, F4 and G3. When this method is reached from Update, the piece found
			// here sits on a square CheckNotFree reported as "NotFreeAlly".
			BoardPick = GameObject.Find(BoardName);
			AI_Transfer boardname = BoardPick.GetComponent<AI_Transfer>();
			AIControl = GameObject.Find(boardname.ObjName);
			if (AI_Function.CheckNotFree("E3") == "NotFree")
			{
				AITarget = GameObject.Find("E3");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("F2") == "NotFree")
			{
				AITarget = GameObject.Find("F2");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("F4") == "NotFree")
			{
				AITarget = GameObject.Find("F4");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("G3") == "NotFree")
			{
				AITarget = GameObject.Find("G3");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("E3") == "Free")
			{
				ai.MoveTurn(AIControl.name, "E3");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("F2") == "Free")
			{
				ai.MoveTurn(AIControl.name, "F2");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("F4") == "Free")
			{
				ai.MoveTurn(AIControl.name, "F4");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("G3") == "Free")
			{
				ai.MoveTurn(AIControl.name, "G3");
				AI_GameManager.PlayerTurn = true;
			}
			else 
			{
				Reshuffle = true;
				print("wl tira");
			}
		}
		else if (BoardName == "F4")
		{
			// F4 tests E4, F3, F5 and G4. The name tests before this branch are all string
			// comparisons, so a name like F4 is matched only after every H and G branch and F1 to
			// F3 have been compared.
			BoardPick = GameObject.Find(BoardName);
			AI_Transfer boardname = BoardPick.GetComponent<AI_Transfer>();
			AIControl = GameObject.Find(boardname.ObjName);
			if (AI_Function.CheckNotFree("E4") == "NotFree")
			{
				AITarget = GameObject.Find("E4");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("F3") == "NotFree")
			{
				AITarget = GameObject.Find("F3");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("F5") == "NotFree")
			{
				AITarget = GameObject.Find("F5");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("G4") == "NotFree")
			{
				AITarget = GameObject.Find("G4");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("E4") == "Free")
			{
				ai.MoveTurn(AIControl.name, "E4");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("F3") == "Free")
			{
				ai.MoveTurn(AIControl.name, "F3");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("F5") == "Free")
			{
				ai.MoveTurn(AIControl.name, "F5");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("G4") == "Free")
			{
				ai.MoveTurn(AIControl.name, "G4");
				AI_GameManager.PlayerTurn = true;
			}
			else 
			{
				Reshuffle = true;
				print("wl tira");
			}
		}
		else if (BoardName == "F5")
		{
			// F5 tests E5, F4, F6 and G5. After a capture, Update hands the turn over. After a
			// move, the branch hands it over itself and Update repeats it.
			BoardPick = GameObject.Find(BoardName);
			AI_Transfer boardname = BoardPick.GetComponent<AI_Transfer>();
			AIControl = GameObject.Find(boardname.ObjName);
			if (AI_Function.CheckNotFree("E5") == "NotFree")
			{
				AITarget = GameObject.Find("E5");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("F4") == "NotFree")
			{
				AITarget = GameObject.Find("F4");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("F6") == "NotFree")
			{
				AITarget = GameObject.Find("F6");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("G5") == "NotFree")
			{
				AITarget = GameObject.Find("G5");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("E5") == "Free")
			{
				ai.MoveTurn(AIControl.name, "E5");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("F4") == "Free")
			{
				ai.MoveTurn(AIControl.name, "F4");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("F6") == "Free")
			{
				ai.MoveTurn(AIControl.name, "F6");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("G5") == "Free")
			{
				ai.MoveTurn(AIControl.name, "G5");
				AI_GameManager.PlayerTurn = true;
			}
			else 
			{
				Reshuffle = true;
				print("wl tira");
			}
		}
		else if (BoardName == "F6")
		{
			// F6 tests E6, F5, F7 and G6. Example: E6 and F5 report "Free" and G6 reports
			// "NotFree". The result is a capture on G6, even though two free squares come earlier
			// in the list.
			BoardPick = GameObject.Find(BoardName);
			AI_Transfer boardname = BoardPick.GetComponent<AI_Transfer>();
			AIControl = GameObject.Find(boardname.ObjName);
			if (AI_Function.CheckNotFree("E6") == "NotFree")
			{
				AITarget = GameObject.Find("E6");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("F5") == "NotFree")
			{
				AITarget = GameObject.Find("F5");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("F7") == "NotFree")
			{
				AITarget = GameObject.Find("F7");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("G6") == "NotFree")
			{
				AITarget = GameObject.Find("G6");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("E6") == "Free")
			{
				ai.MoveTurn(AIControl.name, "E6");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("F5") == "Free")
			{
				ai.MoveTurn(AIControl.name, "F5");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("F7") == "Free")
			{
				ai.MoveTurn(AIControl.name, "F7");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("G6") == "Free")
			{
				ai.MoveTurn(AIControl.name, "G6");
				AI_GameManager.PlayerTurn = true;
			}
			else 
			{
				Reshuffle = true;
				print("wl tira");
			}
		}
		else if (BoardName == "F7")
		{
			// F7 tests E7, F6, F8 and G7. This branch follows the same four-neighbour pattern as
			// every square not on an edge letter or edge number.
			BoardPick = GameObject.Find(BoardName);
			AI_Transfer boardname = BoardPick.GetComponent<AI_Transfer>();
			AIControl = GameObject.Find(boardname.ObjName);
			if (AI_Function.CheckNotFree("E7") == "NotFree")
			{
				AITarget = GameObject.Find("E7");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("F6") == "NotFree")
			{
				AITarget = GameObject.Find("F6");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("F8") == "NotFree")
			{
				AITarget = GameObject.Find("F8");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("G7") == "NotFree")
			{
				AITarget = GameObject.Find("G7");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("E7") == "Free")
			{
				ai.MoveTurn(AIControl.name, "E7");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("F6") == "Free")
			{
				ai.MoveTurn(AIControl.name, "F6");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("F8") == "Free")
			{
				ai.MoveTurn(AIControl.name, "F8");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("G7") == "Free")
			{
				ai.MoveTurn(AIControl.name, "G7");
				AI_GameManager.PlayerTurn = true;
			}
			else 
			{
				Reshuffle = true;
				print("wl tira");
			}
		}
		else if (BoardName == "F8")
		{
			// F8 tests E8, F7, F9 and G8. AIControl is the same piece for every test in this
			// branch; only the target square changes from test to test.
			BoardPick = GameObject.Find(BoardName);
			AI_Transfer boardname = BoardPick.GetComponent<AI_Transfer>();
			AIControl = GameObject.Find(boardname.ObjName);
			if (AI_Function.CheckNotFree("E8") == "NotFree")
			{
				AITarget = GameObject.Find("E8");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("F7") == "NotFree")
			{
				AITarget = GameObject.Find("F7");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("F9") == "NotFree")
			{
				AITarget = GameObject.Find("F9");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("G8") == "NotFree")
			{
				AITarget = GameObject.Find("G8");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("E8") == "Free")
			{
				ai.MoveTurn(AIControl.name, "E8");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("F7") == "Free")
			{
				ai.MoveTurn(AIControl.name, "F7");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("F9") == "Free")
			{
				ai.MoveTurn(AIControl.name, "F9");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("G8") == "Free")
			{
				ai.MoveTurn(AIControl.name, "G8");
				AI_GameManager.PlayerTurn = true;
			}
			else 
			{
				Reshuffle = true;
				print("wl tira");
			}
		}
		else if (BoardName == "F9")
		{
			// F9 tests E9, F8 and G9. The higher-number neighbour is absent because 9 is the
			// largest number in the names.
			BoardPick = GameObject.Find(BoardName);
			AI_Transfer boardname = BoardPick.GetComponent<AI_Transfer>();
			AIControl = GameObject.Find(boardname.ObjName);
			if (AI_Function.CheckNotFree("E9") == "NotFree")
			{
				AITarget = GameObject.Find("E9");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("F8") == "NotFree")
			{
				AITarget = GameObject.Find("F8");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("G9") == "NotFree")
			{
				AITarget = GameObject.Find("G9");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("E9") == "Free")
			{
				ai.MoveTurn(AIControl.name, "E9");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("F8") == "Free")
			{
				ai.MoveTurn(AIControl.name, "F8");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("G9") == "Free")
			{
				ai.MoveTurn(AIControl.name, "G9");
				AI_GameManager.PlayerTurn = true;
			}
			else 
			{
				Reshuffle = true;
				print("wl tira");
			}
		}
		else if (BoardName == "E1")
		{
			// E1 tests D1, E2 and F1. The neighbours are the squares whose names differ from E1 by
			// one letter or by one number.
			BoardPick = GameObject.Find(BoardName);
			AI_Transfer boardname = BoardPick.GetComponent<AI_Transfer>();
			AIControl = GameObject.Find(boardname.ObjName);
			if (AI_Function.CheckNotFree("D1") == "NotFree")
			{
				AITarget = GameObject.Find("D1");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("E2") == "NotFree")
			{
				AITarget = GameObject.Find("E2");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("F1") == "NotFree")
			{
				AITarget = GameObject.Find("F1");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("D1") == "Free")
			{
				ai.MoveTurn(AIControl.name, "D1");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("E2") == "Free")
			{
				ai.MoveTurn(AIControl.name, "E2");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("F1") == "Free")
			{
				ai.MoveTurn(AIControl.name, "F1");
				AI_GameManager.PlayerTurn = true;
			}
			else 
			{
				Reshuffle = true;
				print("wl tira");
			}
		}
		else if (BoardName == "E2")
		{
			// E2 tests D2, E1, E3 and F2. If D2 reports "NotFree", the capture goes to the piece
			// named by D2's ObjName, and the remaining seven tests are skipped.
			BoardPick = GameObject.Find(BoardName);
			AI_Transfer boardname = BoardPick.GetComponent<AI_Transfer>();
			AIControl = GameObject.Find(boardname.ObjName);
			if (AI_Function.CheckNotFree("D2") == "NotFree")
			{
				AITarget = GameObject.Find("D2");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("E1") == "NotFree")
			{
				AITarget = GameObject.Find("E1");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("E3") == "NotFree")
			{
				AITarget = GameObject.Find("E3");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("F2") == "NotFree")
			{
				AITarget = GameObject.Find("F2");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("D2") == "Free")
			{
				ai.MoveTurn(AIControl.name, "D2");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("E1") == "Free")
			{
				ai.MoveTurn(AIControl.name, "E1");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("E3") == "Free")
			{
				ai.MoveTurn(AIControl.name, "E3");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("F2") == "Free")
			{
				ai.MoveTurn(AIControl.name, "F2");
				AI_GameManager.PlayerTurn = true;
			}
			else 
			{
				Reshuffle = true;
				print("wl tira");
			}
		}
		else if (BoardName == "E3")
		{
			// E3 tests D3, E2, E4 and F3. Trace: all four report "NotFreeAlly". Eight tests fail,
			// Reshuffle becomes true, Update leaves PlayerTurn false, and a new random square is
			// drawn on the next frame.
			BoardPick = GameObject.Find(BoardName);
			AI_Transfer boardname = BoardPick.GetComponent<AI_Transfer>();
			AIControl = GameObject.Find(boardname.ObjName);
			if (AI_Function.CheckNotFree("D3") == "NotFree")
			{
				AITarget = GameObject.Find("D3");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("E2") == "NotFree")
			{
				AITarget = GameObject.Find("E2");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("E4") == "NotFree")
			{
				AITarget = GameObject.Find("E4");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("F3") == "NotFree")
			{
				AITarget = GameObject.Find("F3");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("D3") == "Free")
			{
				ai.MoveTurn(AIControl.name, "D3");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("E2") == "Free")
			{
				ai.MoveTurn(AIControl.name, "E2");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("E4") == "Free")
			{
				ai.MoveTurn(AIControl.name, "E4");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("F3") == "Free")
			{
				ai.MoveTurn(AIControl.name, "F3");
				AI_GameManager.PlayerTurn = true;
			}
			else 
			{
				Reshuffle = true;
				print("wl tira");
			}
		}
		else if (BoardName == "E4")
		{
			// E4 tests D4, E3, E5 and F4. The order of the tests here sets the preference between
			// two capturable neighbours: a "NotFree" D4 is taken before a "NotFree" F4.
			BoardPick = GameObject.Find(BoardName);
			AI_Transfer boardname = BoardPick.GetComponent<AI_Transfer>();
			AIControl = GameObject.Find(boardname.ObjName);
			if (AI_Function.CheckNotFree("D4") == "NotFree")
			{
				AITarget = GameObject.Find("D4");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("E3") == "NotFree")
			{
				AITarget = GameObject.Find("E3");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("E5") == "NotFree")
			{
				AITarget = GameObject.Find("E5");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("F4") == "NotFree")
			{
				AITarget = GameObject.Find("F4");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("D4") == "Free")
			{
				ai.MoveTurn(AIControl.name, "D4");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("E3") == "Free")
			{
				ai.MoveTurn(AIControl.name, "E3");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("E5") == "Free")
			{
				ai.MoveTurn(AIControl.name, "E5");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("F4") == "Free")
			{
				ai.MoveTurn(AIControl.name, "F4");
				AI_GameManager.PlayerTurn = true;
			}
			else 
			{
				Reshuffle = true;
				print("wl tira");
			}
		}
		else if (BoardName == "E5")
		{
			// E5 tests D5, E4, E6 and F5. BoardPick and AIControl are overwritten on each call, so
			// after the call they describe whichever square was handled last.
			BoardPick = GameObject.Find(BoardName);
			AI_Transfer boardname = BoardPick.GetComponent<AI_Transfer>();
			AIControl = GameObject.Find(boardname.ObjName);
			if (AI_Function.CheckNotFree("D5") == "NotFree")
			{
				AITarget = GameObject.Find("D5");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("E4") == "NotFree")
			{
				AITarget = GameObject.Find("E4");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("E6") == "NotFree")
			{
				AITarget = GameObject.Find("E6");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("F5") == "NotFree")
			{
				AITarget = GameObject.Find("F5");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("D5") == "Free")
			{
				ai.MoveTurn(AIControl.name, "D5");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("E4") == "Free")
			{
				ai.MoveTurn(AIControl.name, "E4");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("E6") == "Free")
			{
				ai.MoveTurn(AIControl.name, "E6");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("F5") == "Free")
			{
				ai.MoveTurn(AIControl.name, "F5");
				AI_GameManager.PlayerTurn = true;
			}
			else 
			{
				Reshuffle = true;
				print("wl tira");
			}
		}
		else if (BoardName == "E6")
		{
			// E6 tests D6, E5, E7 and F6. Example: with every neighbour reporting "Free", the
			// piece moves to D6 and PlayerTurn becomes true right here.
			BoardPick = GameObject.Find(BoardName);
			AI_Transfer boardname = BoardPick.GetComponent<AI_Transfer>();
			AIControl = GameObject.Find(boardname.ObjName);
			if (AI_Function.CheckNotFree("D6") == "NotFree")
			{
				AITarget = GameObject.Find("D6");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("E5") == "NotFree")
			{
				AITarget = GameObject.Find("E5");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("E7") == "NotFree")
			{
				AITarget = GameObject.Find("E7");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("F6") == "NotFree")
			{
				AITarget = GameObject.Find("F6");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("D6") == "Free")
			{
				ai.MoveTurn(AIControl.name, "D6");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("E5") == "Free")
			{
				ai.MoveTurn(AIControl.name, "E5");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("E7") == "Free")
			{
				ai.MoveTurn(AIControl.name, "E7");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("F6") == "Free")
			{
				ai.MoveTurn(AIControl.name, "F6");
				AI_GameManager.PlayerTurn = true;
			}
			else 
			{
				Reshuffle = true;
				print("wl tira");
			}
		}
		else if (BoardName == "E7")
		{
			// E7 tests D7, E6, E8 and F7. The capture branches keep the turn open until Update
			// runs its Reshuffle check; the move branches close it immediately.
			BoardPick = GameObject.Find(BoardName);
			AI_Transfer boardname = BoardPick.GetComponent<AI_Transfer>();
			AIControl = GameObject.Find(boardname.ObjName);
			if (AI_Function.CheckNotFree("D7") == "NotFree")
			{
				AITarget = GameObject.Find("D7");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("E6") == "NotFree")
			{
				AITarget = GameObject.Find("E6");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("E8") == "NotFree")
			{
				AITarget = GameObject.Find("E8");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("F7") == "NotFree")
			{
				AITarget = GameObject.Find("F7");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("D7") == "Free")
			{
				ai.MoveTurn(AIControl.name, "D7");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("E6") == "Free")
			{
				ai.MoveTurn(AIControl.name, "E6");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("E8") == "Free")
			{
				ai.MoveTurn(AIControl.name, "E8");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("F7") == "Free")
			{
				ai.MoveTurn(AIControl.name, "F7");
				AI_GameManager.PlayerTurn = true;
			}
			else 
			{
				Reshuffle = true;
				print("wl tira");
			}
		}
		else if (BoardName == "E8")
		{
			// E8 tests D8, E7, E9 and F8. Like every branch, it reads the piece on E8 before
			// testing anything. That lookup therefore runs even when the branch ends with
			// Reshuffle set.
			BoardPick = GameObject.Find(BoardName);
			AI_Transfer boardname = BoardPick.GetComponent<AI_Transfer>();
			AIControl = GameObject.Find(boardname.ObjName);
			if (AI_Function.CheckNotFree("D8") == "NotFree")
			{
				AITarget = GameObject.Find("D8");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("E7") == "NotFree")
			{
				AITarget = GameObject.Find("E7");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("E9") == "NotFree")
			{
				AITarget = GameObject.Find("E9");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("F8") == "NotFree")
			{
				AITarget = GameObject.Find("F8");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("D8") == "Free")
			{
				ai.MoveTurn(AIControl.name, "D8");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("E7") == "Free")
			{
				ai.MoveTurn(AIControl.name, "E7");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("E9") == "Free")
			{
				ai.MoveTurn(AIControl.name, "E9");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("F8") == "Free")
			{
				ai.MoveTurn(AIControl.name, "F8");
				AI_GameManager.PlayerTurn = true;
			}
			else 
			{
				Reshuffle = true;
				print("wl tira");
			}
		}
		else if (BoardName == "E9")
		{
			// E9 tests D9, E8 and F9. Its number is 9, so there are three neighbours.
			BoardPick = GameObject.Find(BoardName);
			AI_Transfer boardname = BoardPick.GetComponent<AI_Transfer>();
			AIControl = GameObject.Find(boardname.ObjName);
			if (AI_Function.CheckNotFree("D9") == "NotFree")
			{
				AITarget = GameObject.Find("D9");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("E8") == "NotFree")
			{
				AITarget = GameObject.Find("E8");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("F9") == "NotFree")
			{
				AITarget = GameObject.Find("F9");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("D9") == "Free")
			{
				ai.MoveTurn(AIControl.name, "D9");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("E8") == "Free")
			{
				ai.MoveTurn(AIControl.name, "E8");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("F9") == "Free")
			{
				ai.MoveTurn(AIControl.name, "F9");
				AI_GameManager.PlayerTurn = true;
			}
			else 
			{
				Reshuffle = true;
				print("wl tira");
			}
		}
		else if (BoardName == "D1")
		{
			// D1 tests C1, D2 and E1. Example: C1 reports "NotFreeAlly" and D2 reports "Free". No
			// capture is found, C1 fails the move test, and the piece moves to D2.
			BoardPick = GameObject.Find(BoardName);
			AI_Transfer boardname = BoardPick.GetComponent<AI_Transfer>();
			AIControl = GameObject.Find(boardname.ObjName);
			if (AI_Function.CheckNotFree("C1") == "NotFree")
			{
				AITarget = GameObject.Find("C1");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("D2") == "NotFree")
			{
				AITarget = GameObject.Find("D2");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("E1") == "NotFree")
			{
				AITarget = GameObject.Find("E1");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("C1") == "Free")
			{
				ai.MoveTurn(AIControl.name, "C1");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("D2") == "Free")
			{
				ai.MoveTurn(AIControl.name, "D2");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("E1") == "Free")
			{
				ai.MoveTurn(AIControl.name, "E1");
				AI_GameManager.PlayerTurn = true;
			}
			else 
			{
				Reshuffle = true;
				print("wl tira");
			}
		}
		else if (BoardName == "D2")
		{
			// D2 tests C2, D1, D3 and E2. The letter-before square, C2, comes first in both walks,
			// as in every branch with a letter before it.
			BoardPick = GameObject.Find(BoardName);
			AI_Transfer boardname = BoardPick.GetComponent<AI_Transfer>();
			AIControl = GameObject.Find(boardname.ObjName);
			if (AI_Function.CheckNotFree("C2") == "NotFree")
			{
				AITarget = GameObject.Find("C2");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("D1") == "NotFree")
			{
				AITarget = GameObject.Find("D1");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("D3") == "NotFree")
			{
				AITarget = GameObject.Find("D3");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("E2") == "NotFree")
			{
				AITarget = GameObject.Find("E2");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("C2") == "Free")
			{
				ai.MoveTurn(AIControl.name, "C2");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("D1") == "Free")
			{
				ai.MoveTurn(AIControl.name, "D1");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("D3") == "Free")
			{
				ai.MoveTurn(AIControl.name, "D3");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("E2") == "Free")
			{
				ai.MoveTurn(AIControl.name, "E2");
				AI_GameManager.PlayerTurn = true;
			}
			else 
			{
				Reshuffle = true;
				print("wl tira");
			}
		}
		else if (BoardName == "D3")
		{
			// D3 tests C3, D2, D4 and E3. A capture here passes E3's or another neighbour's
			// ObjName to EatPieceAI, so the target piece object must be findable under that name
			// inside AI_Function.
			BoardPick = GameObject.Find(BoardName);
			AI_Transfer boardname = BoardPick.GetComponent<AI_Transfer>();
			AIControl = GameObject.Find(boardname.ObjName);
			if (AI_Function.CheckNotFree("C3") == "NotFree")
			{
				AITarget = GameObject.Find("C3");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("D2") == "NotFree")
			{
				AITarget = GameObject.Find("D2");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("D4") == "NotFree")
			{
				AITarget = GameObject.Find("D4");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("E3") == "NotFree")
			{
				AITarget = GameObject.Find("E3");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("C3") == "Free")
			{
				ai.MoveTurn(AIControl.name, "C3");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("D2") == "Free")
			{
				ai.MoveTurn(AIControl.name, "D2");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("D4") == "Free")
			{
				ai.MoveTurn(AIControl.name, "D4");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("E3") == "Free")
			{
				ai.MoveTurn(AIControl.name, "E3");
				AI_GameManager.PlayerTurn = true;
			}
			else 
			{
				Reshuffle = true;
				print("wl tira");
			}
		}
		else if (BoardName == "D4")
		{
			// D4 tests C4, D3, D5 and E4. The name matching is case-sensitive string equality, so
			// BoardName must use the same capital letter as the square object's name.
			BoardPick = GameObject.Find(BoardName);
			AI_Transfer boardname = BoardPick.GetComponent<AI_Transfer>();
			AIControl = GameObject.Find(boardname.ObjName);
			if (AI_Function.CheckNotFree("C4") == "NotFree")
			{
				AITarget = GameObject.Find("C4");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("D3") == "NotFree")
			{
				AITarget = GameObject.Find("D3");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("D5") == "NotFree")
			{
				AITarget = GameObject.Find("D5");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("E4") == "NotFree")
			{
				AITarget = GameObject.Find("E4");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("C4") == "Free")
			{
				ai.MoveTurn(AIControl.name, "C4");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("D3") == "Free")
			{
				ai.MoveTurn(AIControl.name, "D3");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("D5") == "Free")
			{
				ai.MoveTurn(AIControl.name, "D5");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("E4") == "Free")
			{
				ai.MoveTurn(AIControl.name, "E4");
				AI_GameManager.PlayerTurn = true;
			}
			else 
			{
				Reshuffle = true;
				print("wl tira");
			}
		}
		else if (BoardName == "D5")
		{
			// D5 tests C5, D4, D6 and E5. When several neighbours report "Free", only the first in
			// this order is used, so this opponent has no random choice among moves once a square
			// is drawn.
			BoardPick = GameObject.Find(BoardName);
			AI_Transfer boardname = BoardPick.GetComponent<AI_Transfer>();
			AIControl = GameObject.Find(boardname.ObjName);
			if (AI_Function.CheckNotFree("C5") == "NotFree")
			{
				AITarget = GameObject.Find("C5");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("D4") == "NotFree")
			{
				AITarget = GameObject.Find("D4");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("D6") == "NotFree")
			{
				AITarget = GameObject.Find("D6");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("E5") == "NotFree")
			{
				AITarget = GameObject.Find("E5");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("C5") == "Free")
			{
				ai.MoveTurn(AIControl.name, "C5");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("D4") == "Free")
			{
				ai.MoveTurn(AIControl.name, "D4");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("D6") == "Free")
			{
				ai.MoveTurn(AIControl.name, "D6");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("E5") == "Free")
			{
				ai.MoveTurn(AIControl.name, "E5");
				AI_GameManager.PlayerTurn = true;
			}
			else 
			{
				Reshuffle = true;
				print("wl tira");
			}
		}
		else if (BoardName == "D6")
		{
			// D6 tests C6, D5, D7 and E6. Trace: C6 "Free", D5 "NotFree". The D5 capture test runs
			// before the C6 move test, so the piece captures on D5.
			BoardPick = GameObject.Find(BoardName);
			AI_Transfer boardname = BoardPick.GetComponent<AI_Transfer>();
			AIControl = GameObject.Find(boardname.ObjName);
			if (AI_Function.CheckNotFree("C6") == "NotFree")
			{
				AITarget = GameObject.Find("C6");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("D5") == "NotFree")
			{
				AITarget = GameObject.Find("D5");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("D7") == "NotFree")
			{
				AITarget = GameObject.Find("D7");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("E6") == "NotFree")
			{
				AITarget = GameObject.Find("E6");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("C6") == "Free")
			{
				ai.MoveTurn(AIControl.name, "C6");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("D5") == "Free")
			{
				ai.MoveTurn(AIControl.name, "D5");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("D7") == "Free")
			{
				ai.MoveTurn(AIControl.name, "D7");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("E6") == "Free")
			{
				ai.MoveTurn(AIControl.name, "E6");
				AI_GameManager.PlayerTurn = true;
			}
			else 
			{
				Reshuffle = true;
				print("wl tira");
			}
		}
		else if (BoardName == "D7")
		{
			// D7 tests C7, D6, D8 and E7. If this branch sets Reshuffle, the next square is drawn
			// afresh from all 72 entries, and D7 can be drawn again.
			BoardPick = GameObject.Find(BoardName);
			AI_Transfer boardname = BoardPick.GetComponent<AI_Transfer>();
			AIControl = GameObject.Find(boardname.ObjName);
			if (AI_Function.CheckNotFree("C7") == "NotFree")
			{
				AITarget = GameObject.Find("C7");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("D6") == "NotFree")
			{
				AITarget = GameObject.Find("D6");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("D8") == "NotFree")
			{
				AITarget = GameObject.Find("D8");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("E7") == "NotFree")
			{
				AITarget = GameObject.Find("E7");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("C7") == "Free")
			{
				ai.MoveTurn(AIControl.name, "C7");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("D6") == "Free")
			{
				ai.MoveTurn(AIControl.name, "D6");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("D8") == "Free")
			{
				ai.MoveTurn(AIControl.name, "D8");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("E7") == "Free")
			{
				ai.MoveTurn(AIControl.name, "E7");
				AI_GameManager.PlayerTurn = true;
			}
			else 
			{
				Reshuffle = true;
				print("wl tira");
			}
		}
		else if (BoardName == "D8")
		{
			// D8 tests C8, D7, D9 and E8. Its neighbour list mirrors that of the other squares
			// numbered 8, shifted to letters C and E.
			BoardPick = GameObject.Find(BoardName);
			AI_Transfer boardname = BoardPick.GetComponent<AI_Transfer>();
			AIControl = GameObject.Find(boardname.ObjName);
			if (AI_Function.CheckNotFree("C8") == "NotFree")
			{
				AITarget = GameObject.Find("C8");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("D7") == "NotFree")
			{
				AITarget = GameObject.Find("D7");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("D9") == "NotFree")
			{
				AITarget = GameObject.Find("D9");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("E8") == "NotFree")
			{
				AITarget = GameObject.Find("E8");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("C8") == "Free")
			{
				ai.MoveTurn(AIControl.name, "C8");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("D7") == "Free")
			{
				ai.MoveTurn(AIControl.name, "D7");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("D9") == "Free")
			{
				ai.MoveTurn(AIControl.name, "D9");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("E8") == "Free")
			{
				ai.MoveTurn(AIControl.name, "E8");
				AI_GameManager.PlayerTurn = true;
			}
			else 
			{
				Reshuffle = true;
				print("wl tira");
			}
		}
		else if (BoardName == "D9")
		{
			// D9 tests C9, D8 and E9. The three neighbours are walked twice, so CheckNotFree runs
			// six times at most before Reshuffle is set.
			BoardPick = GameObject.Find(BoardName);
			AI_Transfer boardname = BoardPick.GetComponent<AI_Transfer>();
			AIControl = GameObject.Find(boardname.ObjName);
			if (AI_Function.CheckNotFree("C9") == "NotFree")
			{
				AITarget = GameObject.Find("C9");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("D8") == "NotFree")
			{
				AITarget = GameObject.Find("D8");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("E9") == "NotFree")
			{
				AITarget = GameObject.Find("E9");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("C9") == "Free")
			{
				ai.MoveTurn(AIControl.name, "C9");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("D8") == "Free")
			{
				ai.MoveTurn(AIControl.name, "D8");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("E9") == "Free")
			{
				ai.MoveTurn(AIControl.name, "E9");
				AI_GameManager.PlayerTurn = true;
			}
			else 
			{
				Reshuffle = true;
				print("wl tira");
			}
		}
		else if (BoardName == "C1")
		{
			// C1 tests B1, C2 and D1. Every square numbered 1 from B to G has the same
			// three-neighbour shape.
			BoardPick = GameObject.Find(BoardName);
			AI_Transfer boardname = BoardPick.GetComponent<AI_Transfer>();
			AIControl = GameObject.Find(boardname.ObjName);
			if (AI_Function.CheckNotFree("B1") == "NotFree")
			{
				AITarget = GameObject.Find("B1");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("C2") == "NotFree")
			{
				AITarget = GameObject.Find("C2");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("D1") == "NotFree")
			{
				AITarget = GameObject.Find("D1");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("B1") == "Free")
			{
				ai.MoveTurn(AIControl.name, "B1");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("C2") == "Free")
			{
				ai.MoveTurn(AIControl.name, "C2");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("D1") == "Free")
			{
				ai.MoveTurn(AIControl.name, "D1");
				AI_GameManager.PlayerTurn = true;
			}
			else 
			{
				Reshuffle = true;
				print("wl tira");
			}
		}
		else if (BoardName == "C2")
		{
			// C2 tests B2, C1, C3 and D2. Example: every neighbour reports "NotFreeAlly" except
			// D2, which reports "Free". The piece moves to D2 as the last possible choice.
			BoardPick = GameObject.Find(BoardName);
			AI_Transfer boardname = BoardPick.GetComponent<AI_Transfer>();
			AIControl = GameObject.Find(boardname.ObjName);
			if (AI_Function.CheckNotFree("B2") == "NotFree")
			{
				AITarget = GameObject.Find("B2");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("C1") == "NotFree")
			{
				AITarget = GameObject.Find("C1");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("C3") == "NotFree")
			{
				AITarget = GameObject.Find("C3");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("D2") == "NotFree")
			{
				AITarget = GameObject.Find("D2");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("B2") == "Free")
			{
				ai.MoveTurn(AIControl.name, "B2");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("C1") == "Free")
			{
				ai.MoveTurn(AIControl.name, "C1");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("C3") == "Free")
			{
				ai.MoveTurn(AIControl.name, "C3");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("D2") == "Free")
			{
				ai.MoveTurn(AIControl.name, "D2");
				AI_GameManager.PlayerTurn = true;
			}
			else 
			{
				Reshuffle = true;
				print("wl tira");
			}
		}
		else if (BoardName == "C3")
		{
			// C3 tests B3, C2, C4 and D3. Once a test passes, no later neighbour is queried, so
			// CheckNotFree may run only once for this square.
			BoardPick = GameObject.Find(BoardName);
			AI_Transfer boardname = BoardPick.GetComponent<AI_Transfer>();
			AIControl = GameObject.Find(boardname.ObjName);
			if (AI_Function.CheckNotFree("B3") == "NotFree")
			{
				AITarget = GameObject.Find("B3");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("C2") == "NotFree")
			{
				AITarget = GameObject.Find("C2");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("C4") == "NotFree")
			{
				AITarget = GameObject.Find("C4");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("D3") == "NotFree")
			{
				AITarget = GameObject.Find("D3");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("B3") == "Free")
			{
				ai.MoveTurn(AIControl.name, "B3");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("C2") == "Free")
			{
				ai.MoveTurn(AIControl.name, "C2");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("C4") == "Free")
			{
				ai.MoveTurn(AIControl.name, "C4");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("D3") == "Free")
			{
				ai.MoveTurn(AIControl.name, "D3");
				AI_GameManager.PlayerTurn = true;
			}
			else 
			{
				Reshuffle = true;
				print("wl tira");
			}
		}
		else if (BoardName == "C4")
		{
			// C4 tests B4, C3, C5 and D4. Each capture reads a fresh AI_Transfer from the target
			// square, so the captured piece is whichever piece the square names at that moment.
			BoardPick = GameObject.Find(BoardName);
			AI_Transfer boardname = BoardPick.GetComponent<AI_Transfer>();
			AIControl = GameObject.Find(boardname.ObjName);
			if (AI_Function.CheckNotFree("B4") == "NotFree")
			{
				AITarget = GameObject.Find("B4");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("C3") == "NotFree")
			{
				AITarget = GameObject.Find("C3");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("C5") == "NotFree")
			{
				AITarget = GameObject.Find("C5");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("D4") == "NotFree")
			{
				AITarget = GameObject.Find("D4");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("B4") == "Free")
			{
				ai.MoveTurn(AIControl.name, "B4");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("C3") == "Free")
			{
				ai.MoveTurn(AIControl.name, "C3");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("C5") == "Free")
			{
				ai.MoveTurn(AIControl.name, "C5");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("D4") == "Free")
			{
				ai.MoveTurn(AIControl.name, "D4");
				AI_GameManager.PlayerTurn = true;
			}
			else 
			{
				Reshuffle = true;
				print("wl tira");
			}
		}
		else if (BoardName == "C5")
		{
			// C5 tests B5, C4, C6 and D5. With every neighbour reporting "Free", the piece moves
			// to B5, the earliest name alphabetically.
			BoardPick = GameObject.Find(BoardName);
			AI_Transfer boardname = BoardPick.GetComponent<AI_Transfer>();
			AIControl = GameObject.Find(boardname.ObjName);
			if (AI_Function.CheckNotFree("B5") == "NotFree")
			{
				AITarget = GameObject.Find("B5");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("C4") == "NotFree")
			{
				AITarget = GameObject.Find("C4");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("C6") == "NotFree")
			{
				AITarget = GameObject.Find("C6");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("D5") == "NotFree")
			{
				AITarget = GameObject.Find("D5");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("B5") == "Free")
			{
				ai.MoveTurn(AIControl.name, "B5");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("C4") == "Free")
			{
				ai.MoveTurn(AIControl.name, "C4");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("C6") == "Free")
			{
				ai.MoveTurn(AIControl.name, "C6");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("D5") == "Free")
			{
				ai.MoveTurn(AIControl.name, "D5");
				AI_GameManager.PlayerTurn = true;
			}
			else 
			{
				Reshuffle = true;
				print("wl tira");
			}
		}
		else if (BoardName == "C6")
		{
			// C6 tests B6, C5, C7 and D6. A capture here does not set PlayerTurn inside this
			// method; Update sets it once Reshuffle is still false after the call.
			BoardPick = GameObject.Find(BoardName);
			AI_Transfer boardname = BoardPick.GetComponent<AI_Transfer>();
			AIControl = GameObject.Find(boardname.ObjName);
			if (AI_Function.CheckNotFree("B6") == "NotFree")
			{
				AITarget = GameObject.Find("B6");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("C5") == "NotFree")
			{
				AITarget = GameObject.Find("C5");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("C7") == "NotFree")
			{
				AITarget = GameObject.Find("C7");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("D6") == "NotFree")
			{
				AITarget = GameObject.Find("D6");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("B6") == "Free")
			{
				ai.MoveTurn(AIControl.name, "B6");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("C5") == "Free")
			{
				ai.MoveTurn(AIControl.name, "C5");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("C7") == "Free")
			{
				ai.MoveTurn(AIControl.name, "C7");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("D6") == "Free")
			{
				ai.MoveTurn(AIControl.name, "D6");
				AI_GameManager.PlayerTurn = true;
			}
			else 
			{
				Reshuffle = true;
				print("wl tira");
			}
		}
		else if (BoardName == "C7")
		{
			// C7 tests B7, C6, C8 and D7. Trace: B7 "NotFreeAlly", C6 "NotFreeAlly", C8 "NotFree".
			// The piece captures on C8 before D7 is examined.
			BoardPick = GameObject.Find(BoardName);
			AI_Transfer boardname = BoardPick.GetComponent<AI_Transfer>();
			AIControl = GameObject.Find(boardname.ObjName);
			if (AI_Function.CheckNotFree("B7") == "NotFree")
			{
				AITarget = GameObject.Find("B7");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("C6") == "NotFree")
			{
				AITarget = GameObject.Find("C6");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("C8") == "NotFree")
			{
				AITarget = GameObject.Find("C8");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("D7") == "NotFree")
			{
				AITarget = GameObject.Find("D7");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("B7") == "Free")
			{
				ai.MoveTurn(AIControl.name, "B7");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("C6") == "Free")
			{
				ai.MoveTurn(AIControl.name, "C6");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("C8") == "Free")
			{
				ai.MoveTurn(AIControl.name, "C8");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("D7") == "Free")
			{
				ai.MoveTurn(AIControl.name, "D7");
				AI_GameManager.PlayerTurn = true;
			}
			else 
			{
				Reshuffle = true;
				print("wl tira");
			}
		}
		else if (BoardName == "C8")
		{
			// C8 tests B8, C7, C9 and D8. Like the other four-neighbour branches, it falls through
			// to Reshuffle only after eight failed tests.
			BoardPick = GameObject.Find(BoardName);
			AI_Transfer boardname = BoardPick.GetComponent<AI_Transfer>();
			AIControl = GameObject.Find(boardname.ObjName);
			if (AI_Function.CheckNotFree("B8") == "NotFree")
			{
				AITarget = GameObject.Find("B8");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("C7") == "NotFree")
			{
				AITarget = GameObject.Find("C7");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("C9") == "NotFree")
			{
				AITarget = GameObject.Find("C9");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("D8") == "NotFree")
			{
				AITarget = GameObject.Find("D8");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("B8") == "Free")
			{
				ai.MoveTurn(AIControl.name, "B8");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("C7") == "Free")
			{
				ai.MoveTurn(AIControl.name, "C7");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("C9") == "Free")
			{
				ai.MoveTurn(AIControl.name, "C9");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("D8") == "Free")
			{
				ai.MoveTurn(AIControl.name, "D8");
				AI_GameManager.PlayerTurn = true;
			}
			else 
			{
				Reshuffle = true;
				print("wl tira");
			}
		}
		else if (BoardName == "C9")
		{
			// C9 tests B9, C8 and D9. The lower-number square is tested but no higher one, because
			// 9 is the last number.
			BoardPick = GameObject.Find(BoardName);
			AI_Transfer boardname = BoardPick.GetComponent<AI_Transfer>();
			AIControl = GameObject.Find(boardname.ObjName);
			if (AI_Function.CheckNotFree("B9") == "NotFree")
			{
				AITarget = GameObject.Find("B9");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("C8") == "NotFree")
			{
				AITarget = GameObject.Find("C8");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("D9") == "NotFree")
			{
				AITarget = GameObject.Find("D9");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("B9") == "Free")
			{
				ai.MoveTurn(AIControl.name, "B9");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("C8") == "Free")
			{
				ai.MoveTurn(AIControl.name, "C8");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("D9") == "Free")
			{
				ai.MoveTurn(AIControl.name, "D9");
				AI_GameManager.PlayerTurn = true;
			}
			else 
			{
				Reshuffle = true;
				print("wl tira");
			}
		}
		else if (BoardName == "B1")
		{
			// B1 tests A1, B2 and C1. A1 is the only neighbour with letter A, and it comes first
			// in both walks.
			BoardPick = GameObject.Find(BoardName);
			AI_Transfer boardname = BoardPick.GetComponent<AI_Transfer>();
			AIControl = GameObject.Find(boardname.ObjName);
			if (AI_Function.CheckNotFree("A1") == "NotFree")
			{
				AITarget = GameObject.Find("A1");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("B2") == "NotFree")
			{
				AITarget = GameObject.Find("B2");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("C1") == "NotFree")
			{
				AITarget = GameObject.Find("C1");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("A1") == "Free")
			{
				ai.MoveTurn(AIControl.name, "A1");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("B2") == "Free")
			{
				ai.MoveTurn(AIControl.name, "B2");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("C1") == "Free")
			{
				ai.MoveTurn(AIControl.name, "C1");
				AI_GameManager.PlayerTurn = true;
			}
			else 
			{
				Reshuffle = true;
				print("wl tira");
			}
		}
		else if (BoardName == "B2")
		{
			// B2 tests A2, B1, B3 and C2. Example: A2 and B1 report "Free" and C2 reports
			// "NotFree". The result is a capture on C2.
			BoardPick = GameObject.Find(BoardName);
			AI_Transfer boardname = BoardPick.GetComponent<AI_Transfer>();
			AIControl = GameObject.Find(boardname.ObjName);
			if (AI_Function.CheckNotFree("A2") == "NotFree")
			{
				AITarget = GameObject.Find("A2");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("B1") == "NotFree")
			{
				AITarget = GameObject.Find("B1");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("B3") == "NotFree")
			{
				AITarget = GameObject.Find("B3");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("C2") == "NotFree")
			{
				AITarget = GameObject.Find("C2");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("A2") == "Free")
			{
				ai.MoveTurn(AIControl.name, "A2");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("B1") == "Free")
			{
				ai.MoveTurn(AIControl.name, "B1");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("B3") == "Free")
			{
				ai.MoveTurn(AIControl.name, "B3");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("C2") == "Free")
			{
				ai.MoveTurn(AIControl.name, "C2");
				AI_GameManager.PlayerTurn = true;
			}
			else 
			{
				Reshuffle = true;
				print("wl tira");
			}
		}
		else if (BoardName == "B3")
		{
			// B3 tests A3, B2, B4 and C3. The found piece is stored in AIControl before any test,
			// so even a dead end leaves it there.
			BoardPick = GameObject.Find(BoardName);
			AI_Transfer boardname = BoardPick.GetComponent<AI_Transfer>();
			AIControl = GameObject.Find(boardname.ObjName);
			if (AI_Function.CheckNotFree("A3") == "NotFree")
			{
				AITarget = GameObject.Find("A3");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("B2") == "NotFree")
			{
				AITarget = GameObject.Find("B2");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("B4") == "NotFree")
			{
				AITarget = GameObject.Find("B4");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("C3") == "NotFree")
			{
				AITarget = GameObject.Find("C3");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("A3") == "Free")
			{
				ai.MoveTurn(AIControl.name, "A3");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("B2") == "Free")
			{
				ai.MoveTurn(AIControl.name, "B2");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("B4") == "Free")
			{
				ai.MoveTurn(AIControl.name, "B4");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("C3") == "Free")
			{
				ai.MoveTurn(AIControl.name, "C3");
				AI_GameManager.PlayerTurn = true;
			}
			else 
			{
				Reshuffle = true;
				print("wl tira");
			}
		}
		else if (BoardName == "B4")
		{
			// B4 tests A4, B3, B5 and C4. When the move test passes for A4, the turn passes to the
			// player straight away.
			BoardPick = GameObject.Find(BoardName);
			AI_Transfer boardname = BoardPick.GetComponent<AI_Transfer>();
			AIControl = GameObject.Find(boardname.ObjName);
			if (AI_Function.CheckNotFree("A4") == "NotFree")
			{
				AITarget = GameObject.Find("A4");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("B3") == "NotFree")
			{
				AITarget = GameObject.Find("B3");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("B5") == "NotFree")
			{
				AITarget = GameObject.Find("B5");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("C4") == "NotFree")
			{
				AITarget = GameObject.Find("C4");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("A4") == "Free")
			{
				ai.MoveTurn(AIControl.name, "A4");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("B3") == "Free")
			{
				ai.MoveTurn(AIControl.name, "B3");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("B5") == "Free")
			{
				ai.MoveTurn(AIControl.name, "B5");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("C4") == "Free")
			{
				ai.MoveTurn(AIControl.name, "C4");
				AI_GameManager.PlayerTurn = true;
			}
			else 
			{
				Reshuffle = true;
				print("wl tira");
			}
		}
		else if (BoardName == "B5")
		{
			// B5 tests A5, B4, B6 and C5. The capture tests stop at the first "NotFree" neighbour,
			// so at most one piece is captured per AI turn.
			BoardPick = GameObject.Find(BoardName);
			AI_Transfer boardname = BoardPick.GetComponent<AI_Transfer>();
			AIControl = GameObject.Find(boardname.ObjName);
			if (AI_Function.CheckNotFree("A5") == "NotFree")
			{
				AITarget = GameObject.Find("A5");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("B4") == "NotFree")
			{
				AITarget = GameObject.Find("B4");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("B6") == "NotFree")
			{
				AITarget = GameObject.Find("B6");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("C5") == "NotFree")
			{
				AITarget = GameObject.Find("C5");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("A5") == "Free")
			{
				ai.MoveTurn(AIControl.name, "A5");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("B4") == "Free")
			{
				ai.MoveTurn(AIControl.name, "B4");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("B6") == "Free")
			{
				ai.MoveTurn(AIControl.name, "B6");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("C5") == "Free")
			{
				ai.MoveTurn(AIControl.name, "C5");
				AI_GameManager.PlayerTurn = true;
			}
			else 
			{
				Reshuffle = true;
				print("wl tira");
			}
		}
		else if (BoardName == "B6")
		{
			// B6 tests A6, B5, B7 and C6. Trace: all four report "Free". No capture is possible,
			// and the first move test sends the piece to A6.
			BoardPick = GameObject.Find(BoardName);
			AI_Transfer boardname = BoardPick.GetComponent<AI_Transfer>();
			AIControl = GameObject.Find(boardname.ObjName);
			if (AI_Function.CheckNotFree("A6") == "NotFree")
			{
				AITarget = GameObject.Find("A6");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("B5") == "NotFree")
			{
				AITarget = GameObject.Find("B5");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("B7") == "NotFree")
			{
				AITarget = GameObject.Find("B7");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("C6") == "NotFree")
			{
				AITarget = GameObject.Find("C6");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("A6") == "Free")
			{
				ai.MoveTurn(AIControl.name, "A6");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("B5") == "Free")
			{
				ai.MoveTurn(AIControl.name, "B5");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("B7") == "Free")
			{
				ai.MoveTurn(AIControl.name, "B7");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("C6") == "Free")
			{
				ai.MoveTurn(AIControl.name, "C6");
				AI_GameManager.PlayerTurn = true;
			}
			else 
			{
				Reshuffle = true;
				print("wl tira");
			}
		}
		else if (BoardName == "B7")
		{
			// B7 tests A7, B6, B8 and C7. Its list has the same shape as the other B squares
			// numbered 2 to 8.
			BoardPick = GameObject.Find(BoardName);
			AI_Transfer boardname = BoardPick.GetComponent<AI_Transfer>();
			AIControl = GameObject.Find(boardname.ObjName);
			if (AI_Function.CheckNotFree("A7") == "NotFree")
			{
				AITarget = GameObject.Find("A7");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("B6") == "NotFree")
			{
				AITarget = GameObject.Find("B6");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("B8") == "NotFree")
			{
				AITarget = GameObject.Find("B8");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("C7") == "NotFree")
			{
				AITarget = GameObject.Find("C7");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("A7") == "Free")
			{
				ai.MoveTurn(AIControl.name, "A7");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("B6") == "Free")
			{
				ai.MoveTurn(AIControl.name, "B6");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("B8") == "Free")
			{
				ai.MoveTurn(AIControl.name, "B8");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("C7") == "Free")
			{
				ai.MoveTurn(AIControl.name, "C7");
				AI_GameManager.PlayerTurn = true;
			}
			else 
			{
				Reshuffle = true;
				print("wl tira");
			}
		}
		else if (BoardName == "B8")
		{
			// B8 tests A8, B7, B9 and C8. Example: B9 reports "NotFree" and every other neighbour
			// reports "Free". The capture on B9 wins over a move to A8.
			BoardPick = GameObject.Find(BoardName);
			AI_Transfer boardname = BoardPick.GetComponent<AI_Transfer>();
			AIControl = GameObject.Find(boardname.ObjName);
			if (AI_Function.CheckNotFree("A8") == "NotFree")
			{
				AITarget = GameObject.Find("A8");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("B7") == "NotFree")
			{
				AITarget = GameObject.Find("B7");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("B9") == "NotFree")
			{
				AITarget = GameObject.Find("B9");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("C8") == "NotFree")
			{
				AITarget = GameObject.Find("C8");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("A8") == "Free")
			{
				ai.MoveTurn(AIControl.name, "A8");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("B7") == "Free")
			{
				ai.MoveTurn(AIControl.name, "B7");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("B9") == "Free")
			{
				ai.MoveTurn(AIControl.name, "B9");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("C8") == "Free")
			{
				ai.MoveTurn(AIControl.name, "C8");
				AI_GameManager.PlayerTurn = true;
			}
			else 
			{
				Reshuffle = true;
				print("wl tira");
			}
		}
		else if (BoardName == "B9")
		{
			// B9 tests A9, B8 and C9. It is a corner-adjacent square, so it has three neighbours
			// because its number is 9.
			BoardPick = GameObject.Find(BoardName);
			AI_Transfer boardname = BoardPick.GetComponent<AI_Transfer>();
			AIControl = GameObject.Find(boardname.ObjName);
			if (AI_Function.CheckNotFree("A9") == "NotFree")
			{
				AITarget = GameObject.Find("A9");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("B8") == "NotFree")
			{
				AITarget = GameObject.Find("B8");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("C9") == "NotFree")
			{
				AITarget = GameObject.Find("C9");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("A9") == "Free")
			{
				ai.MoveTurn(AIControl.name, "A9");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("B8") == "Free")
			{
				ai.MoveTurn(AIControl.name, "B8");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("C9") == "Free")
			{
				ai.MoveTurn(AIControl.name, "C9");
				AI_GameManager.PlayerTurn = true;
			}
			else 
			{
				Reshuffle = true;
				print("wl tira");
			}
		}
		else if (BoardName == "A1")
		{
			// A1 has only two neighbours, A2 and B1, because there is no letter before A and no
			// number below 1. At most four CheckNotFree calls are made before Reshuffle is set.
			BoardPick = GameObject.Find(BoardName);
			AI_Transfer boardname = BoardPick.GetComponent<AI_Transfer>();
			AIControl = GameObject.Find(boardname.ObjName);
			if (AI_Function.CheckNotFree("A2") == "NotFree")
			{
				AITarget = GameObject.Find("A2");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("B1") == "NotFree")
			{
				AITarget = GameObject.Find("B1");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("A2") == "Free")
			{
				ai.MoveTurn(AIControl.name, "A2");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("B1") == "Free")
			{
				ai.MoveTurn(AIControl.name, "B1");
				AI_GameManager.PlayerTurn = true;
			}
			else 
			{
				Reshuffle = true;
				print("wl tira");
			}
		}
		else if (BoardName == "A2")
		{
			// A2 tests A1, A3 and B2. The A squares have no letter-before neighbour, so the
			// lower-number A square comes first.
			BoardPick = GameObject.Find(BoardName);
			AI_Transfer boardname = BoardPick.GetComponent<AI_Transfer>();
			AIControl = GameObject.Find(boardname.ObjName);
			if (AI_Function.CheckNotFree("A1") == "NotFree")
			{
				AITarget = GameObject.Find("A1");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("A3") == "NotFree")
			{
				AITarget = GameObject.Find("A3");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("B2") == "NotFree")
			{
				AITarget = GameObject.Find("B2");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("A1") == "Free")
			{
				ai.MoveTurn(AIControl.name, "A1");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("A3") == "Free")
			{
				ai.MoveTurn(AIControl.name, "A3");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("B2") == "Free")
			{
				ai.MoveTurn(AIControl.name, "B2");
				AI_GameManager.PlayerTurn = true;
			}
			else 
			{
				Reshuffle = true;
				print("wl tira");
			}
		}
		else if (BoardName == "A3")
		{
			// A3 tests A2, A4 and B3. Trace: A2 "NotFreeAlly", A4 "Free", B3 "NotFree". The piece
			// captures on B3 before the A4 move test is reached.
			BoardPick = GameObject.Find(BoardName);
			AI_Transfer boardname = BoardPick.GetComponent<AI_Transfer>();
			AIControl = GameObject.Find(boardname.ObjName);
			if (AI_Function.CheckNotFree("A2") == "NotFree")
			{
				AITarget = GameObject.Find("A2");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("A4") == "NotFree")
			{
				AITarget = GameObject.Find("A4");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("B3") == "NotFree")
			{
				AITarget = GameObject.Find("B3");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("A2") == "Free")
			{
				ai.MoveTurn(AIControl.name, "A2");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("A4") == "Free")
			{
				ai.MoveTurn(AIControl.name, "A4");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("B3") == "Free")
			{
				ai.MoveTurn(AIControl.name, "B3");
				AI_GameManager.PlayerTurn = true;
			}
			else 
			{
				Reshuffle = true;
				print("wl tira");
			}
		}
		else if (BoardName == "A4")
		{
			// A4 tests A3, A5 and B4. Only three neighbours are tested, as for every A square
			// numbered 2 to 8.
			BoardPick = GameObject.Find(BoardName);
			AI_Transfer boardname = BoardPick.GetComponent<AI_Transfer>();
			AIControl = GameObject.Find(boardname.ObjName);
			if (AI_Function.CheckNotFree("A3") == "NotFree")
			{
				AITarget = GameObject.Find("A3");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("A5") == "NotFree")
			{
				AITarget = GameObject.Find("A5");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("B4") == "NotFree")
			{
				AITarget = GameObject.Find("B4");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("A3") == "Free")
			{
				ai.MoveTurn(AIControl.name, "A3");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("A5") == "Free")
			{
				ai.MoveTurn(AIControl.name, "A5");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("B4") == "Free")
			{
				ai.MoveTurn(AIControl.name, "B4");
				AI_GameManager.PlayerTurn = true;
			}
			else 
			{
				Reshuffle = true;
				print("wl tira");
			}
		}
		else if (BoardName == "A5")
		{
			// A5 tests A4, A6 and B5. When all three report "Free", the piece moves to A4.
			BoardPick = GameObject.Find(BoardName);
			AI_Transfer boardname = BoardPick.GetComponent<AI_Transfer>();
			AIControl = GameObject.Find(boardname.ObjName);
			if (AI_Function.CheckNotFree("A4") == "NotFree")
			{
				AITarget = GameObject.Find("A4");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("A6") == "NotFree")
			{
				AITarget = GameObject.Find("A6");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("B5") == "NotFree")
			{
				AITarget = GameObject.Find("B5");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("A4") == "Free")
			{
				ai.MoveTurn(AIControl.name, "A4");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("A6") == "Free")
			{
				ai.MoveTurn(AIControl.name, "A6");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("B5") == "Free")
			{
				ai.MoveTurn(AIControl.name, "B5");
				AI_GameManager.PlayerTurn = true;
			}
			else 
			{
				Reshuffle = true;
				print("wl tira");
			}
		}
		else if (BoardName == "A6")
		{
			// A6 tests A5, A7 and B6. A dead end here sets Reshuffle, and Update then leaves
			// PlayerTurn false for another draw.
			BoardPick = GameObject.Find(BoardName);
			AI_Transfer boardname = BoardPick.GetComponent<AI_Transfer>();
			AIControl = GameObject.Find(boardname.ObjName);
			if (AI_Function.CheckNotFree("A5") == "NotFree")
			{
				AITarget = GameObject.Find("A5");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("A7") == "NotFree")
			{
				AITarget = GameObject.Find("A7");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("B6") == "NotFree")
			{
				AITarget = GameObject.Find("B6");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("A5") == "Free")
			{
				ai.MoveTurn(AIControl.name, "A5");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("A7") == "Free")
			{
				ai.MoveTurn(AIControl.name, "A7");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("B6") == "Free")
			{
				ai.MoveTurn(AIControl.name, "B6");
				AI_GameManager.PlayerTurn = true;
			}
			else 
			{
				Reshuffle = true;
				print("wl tira");
			}
		}
		else if (BoardName == "A7")
		{
			// A7 tests A6, A8 and B7. Example: A6 and A8 report "NotFreeAlly" and B7 reports
			// "Free". The piece moves to B7.
			BoardPick = GameObject.Find(BoardName);
			AI_Transfer boardname = BoardPick.GetComponent<AI_Transfer>();
			AIControl = GameObject.Find(boardname.ObjName);
			if (AI_Function.CheckNotFree("A6") == "NotFree")
			{
				AITarget = GameObject.Find("A6");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("A8") == "NotFree")
			{
				AITarget = GameObject.Find("A8");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("B7") == "NotFree")
			{
				AITarget = GameObject.Find("B7");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("A6") == "Free")
			{
				ai.MoveTurn(AIControl.name, "A6");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("A8") == "Free")
			{
				ai.MoveTurn(AIControl.name, "A8");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("B7") == "Free")
			{
				ai.MoveTurn(AIControl.name, "B7");
				AI_GameManager.PlayerTurn = true;
			}
			else 
			{
				Reshuffle = true;
				print("wl tira");
			}
		}
		else if (BoardName == "A8")
		{
			// A8 tests A7, A9 and B8. Its list has the same three-neighbour shape as the other A
			// squares that are not corners.
			BoardPick = GameObject.Find(BoardName);
			AI_Transfer boardname = BoardPick.GetComponent<AI_Transfer>();
			AIControl = GameObject.Find(boardname.ObjName);
			if (AI_Function.CheckNotFree("A7") == "NotFree")
			{
				AITarget = GameObject.Find("A7");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("A9") == "NotFree")
			{
				AITarget = GameObject.Find("A9");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("B8") == "NotFree")
			{
				AITarget = GameObject.Find("B8");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("A7") == "Free")
			{
				ai.MoveTurn(AIControl.name, "A7");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("A9") == "Free")
			{
				ai.MoveTurn(AIControl.name, "A9");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("B8") == "Free")
			{
				ai.MoveTurn(AIControl.name, "B8");
				AI_GameManager.PlayerTurn = true;
			}
			else 
			{
				Reshuffle = true;
				print("wl tira");
			}
		}
		else if (BoardName == "A9")
		{
			// A9 is the last branch in the chain and, like A1, has only two neighbours: A8 and B9.
			// A BoardName matching none of the 72 branches skips past here with Reshuffle
			// untouched, so Update hands over the turn without a move.
			BoardPick = GameObject.Find(BoardName);
			AI_Transfer boardname = BoardPick.GetComponent<AI_Transfer>();
			AIControl = GameObject.Find(boardname.ObjName);
			if (AI_Function.CheckNotFree("A8") == "NotFree")
			{
				AITarget = GameObject.Find("A8");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("B9") == "NotFree")
			{
				AITarget = GameObject.Find("B9");
				AI_Transfer boardtarget = AITarget.GetComponent<AI_Transfer>();
				ai.EatPieceAI(AIControl.name, boardtarget.ObjName);
				
			}
			else if (AI_Function.CheckNotFree("A8") == "Free")
			{
				ai.MoveTurn(AIControl.name, "A8");
				AI_GameManager.PlayerTurn = true;
			}
			else if (AI_Function.CheckNotFree("B9") == "Free")
			{
				ai.MoveTurn(AIControl.name, "B9");
				AI_GameManager.PlayerTurn = true;
			}
			else 
			{
				// Reached only when both A8 and B9 report something other than "NotFree" or
				// "Free".
				Reshuffle = true;
				print("wl tira");
			}
		}
	}
}
