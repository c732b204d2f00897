/*
 * Drives the single-player scene in this process through Play: each test resets the world, enters
 * the Ai scene, places the player's army with the Setup drags, then taps squares or calls AI_Brain
 * and AI_Function directly. Results are read back from the board printout and from the static
 * AI_GameManager flags Preparation, PlayerTurn and Stop. Tests that call the computer's methods
 * themselves switch its script off first, so only the calls they make move pieces.
 */
using System.Linq;
using UnityEngine;
using Xunit;

namespace Tests
{
	public class AiTests
	{
		/// <summary>
		/// Piece i goes to row "ABC"[i / 9] and column i % 9 + 1: i = 0 gives A1, i = 9 gives B1
		/// and i = 20 gives C3, so rows A and B fill and C gets the rest.
		/// </summary>
		static readonly string[] Setup = Example.Scenes.Pieces.Select((p, i) => "drag Player1_" + p + "Icon " + "ABC"[i / 9] + (i % 9 + 1)).ToArray();

		/// <summary>The Ai scene with the player's 21 pieces on rows A to C; the computer is switched off where a test plays its part.</summary>
		static AI_Function SetUp(bool computerPlays = false)
		{
			// A fixed seed for Unity's random generator makes the computer's random choices repeat
			// from run to run.
			UnityEngine.Random.InitState(7);
			Play.Begin();
			Play.Do("click AIEnter");
			Play.Do(Setup);
			GameObject manager = GameObject.Find("GameManagerObj");
			if (!computerPlays) manager.GetComponent<AI_Brain>().AIScript = "off";
			return manager.GetComponent<AI_Function>();
		}

		static string At(string square)
		{
			// Board lines read "square piece"; the square plus a space is stripped, so "A1
			// Player1_Spy1(Clone)" gives "Player1_Spy1(Clone)", and an empty square gives null.
			return Play.Do("board").Where(l => l.StartsWith(square + " ")).Select(l => l.Substring(square.Length + 1)).FirstOrDefault();
		}

		[Fact]
		public void SetupThenTheComputerOpensAndThePlayerMoves()
		{
			Play.Begin();
			// D1 lies outside the setup rows and A1 is taken by then, so only the first drag onto
			// A1 lands.
			Play.Do("click AIEnter", "drag Player1_Spy1Icon D1", "drag Player1_Spy1Icon A1", "drag Player1_Spy2Icon A1");
			Assert.Null(At("D1"));
			Assert.Equal("Player1_Spy1(Clone)", At("A1"));
			Assert.True(AI_GameManager.Preparation);
			// Spy1 is already down, so the other 20 drags complete the army and end preparation.
			Play.Do(Setup.Skip(1).ToArray());
			Assert.False(AI_GameManager.Preparation);
			Assert.Equal(21, Play.Do("board").Count(l => l.Contains("Player1_")));

			// C1 is the square of piece 18; one step forward to D1 is accepted.
			Play.Do("tap C1", "tap D1");
			Assert.Equal("Player1_5StarGen(Clone)", At("D1"));
			Assert.True(AI_GameManager.Stop);
			Play.Do("wait 1.5");
			// Single also asserts that exactly one piece stands on row E after the computer's
			// opening; its square, such as "E4", gives the column "4".
			string opened = Play.Do("board").Single(l => l.StartsWith("E")).Split(' ')[0];
			Assert.True(AI_GameManager.PlayerTurn);

			Play.Do("tap D1", "tap D2", "wait 1.5");
			string column = opened.Substring(1);
			// After the second reply, F and the opened square in that column hold computer pieces
			// and G is empty.
			Assert.StartsWith("Player2_", At("F" + column));
			Assert.Equal("Player2_", At(opened).Substring(0, 8));
			Assert.Null(At("G" + column));
		}

		[Fact]
		public void PlayerChallengesAreSettledByRank()
		{
			SetUp();
			Play.Place("Player1_5StarGen(Clone)", "E1");
			// A challenge runs for several seconds before the board settles, hence the wait; here
			// the piece on F1 wins and E1 is cleared.
			string[] shot = Play.Do("tap E1", "tap F1", "wait 4");
			Assert.Contains("sound: Shoot 0.5", shot);
			Assert.Null(At("E1"));
			Assert.Equal("Player2_Spy1(Clone)", At("F1"));

			// Each challenge passes the turn to the computer, which is off, so the turn is handed
			// back by hand before the next one.
			AI_GameManager.PlayerTurn = true;
			Play.Place("Player1_Private1(Clone)", "E2");
			Play.Do("tap E2", "tap F2", "wait 4");
			Assert.Equal("Player1_Private1(Clone)", At("F2"));
			Assert.DoesNotContain(Play.Do("board"), l => l.Contains("Player2_Spy2"));

			AI_GameManager.PlayerTurn = true;
			Play.Place("Player1_Sergeant(Clone)", "E3");
			Play.Do("tap E3", "tap F3", "wait 4");
			Assert.Null(At("E3"));
			// Both squares end empty: neither piece survives this challenge.
			Assert.Null(At("F3"));

			AI_GameManager.PlayerTurn = true;
			Play.Place("Player1_Major(Clone)", "H6");
			// Moving onto H5 ends the game at once, with no wait needed for the label.
			string[] won = Play.Do("tap H6", "tap H5");
			Assert.Contains("WinLabelAI: You Win", won);
			Assert.True(AI_GameManager.Stop);
		}

		[Fact]
		public void ComputerCapturesBeforeMovingAndIsSettledByRank()
		{
			AI_Function function = SetUp();
			AI_Brain brain = GameObject.Find("GameManagerObj").GetComponent<AI_Brain>();
			Play.Place("Player1_Private1(Clone)", "E1");
			// The computer's piece on F1 challenges the player's piece beside it and loses: F1
			// empties and E1 keeps the Private.
			brain.CheckPossibleMoved("F1");
			Play.Do("wait 5");
			Assert.Equal("Player1_Private1(Clone)", At("E1"));
			Assert.Null(At("F1"));

			Play.Place("Player1_Major(Clone)", "E2");
			brain.CheckPossibleMoved("F2");
			Play.Do("wait 5");
			// The computer's piece moves into E2 after winning.
			Assert.Equal("Player2_Spy2(Clone)", At("E2"));

			Play.Place("Player1_Sergeant(Clone)", "E3");
			function.EatPieceAI("Player2_Sergeant(Clone)", "Player1_Sergeant(Clone)");
			Play.Do("wait 5");
			Assert.Null(At("E3"));
			Assert.Null(At("F3"));

			// Only output printed after this mark is searched, so earlier log lines cannot satisfy
			// the check.
			int from = Engine.Printed.Count;
			brain.CheckPossibleMoved("H1");
			Assert.Contains("log: wl tira", Engine.Printed.Skip(from));
			Assert.Equal("Player2_4StarGen(Clone)", At("H1"));

			// Each equal pair removes both pieces; Stop holds until the wait lets the challenge
			// finish.
			foreach (string rank in new[] { "5StarGen", "2ndLieu" })
			{
				function.EatPieceAI("Player2_" + rank + "(Clone)", "Player1_" + rank + "(Clone)");
				Assert.True(AI_GameManager.Stop);
				Play.Do("wait 5");
				Assert.DoesNotContain(Play.Do("board"), l => l.Contains("_" + rank + "("));
			}

			Play.Place("Player1_Flag(Clone)", "E4");
			brain.CheckPossibleMoved("F4");
			// Challenging the player's flag prints the computer's win within the wait.
			Assert.Contains("WinLabelAI: Computer Win", Play.Do("wait 3.5"));
		}

		[Fact]
		public void TapsThatMustNotCount()
		{
			Play.Begin();
			Play.Do("click AIEnter");
			Play.Do(Setup.Take(20).ToArray());
			// With one piece still unplaced, preparation is on and the tap pair moves nothing.
			Play.Do("tap C2", "tap D2");
			Assert.Null(At("D2"));

			Play.Do(Setup.Skip(20).ToArray());
			// C1 to E1 is two rows and C1 to D2 is diagonal; both are refused and the turn stays
			// with the player.
			Play.Do("tap C1", "tap E1", "tap C1", "tap D2");
			Assert.Null(At("E1"));
			Assert.Null(At("D2"));
			Assert.True(AI_GameManager.PlayerTurn);

			GameObject.Find("GameManagerObj").GetComponent<AI_Brain>().AIScript = "off";
			AI_GameManager.PlayerTurn = false;
			// With the turn taken from the player, the tap pair moves nothing.
			Play.Do("tap C1", "tap D1");
			Assert.Null(At("D1"));
		}
	
		[Fact]
		public void SliderMovesTheCameraByHalfTheChangeReversed()
		{
			Play.Begin();
			// [^1] is the last printed line, the one from "show Camera".
			Assert.Contains("Camera position (4.5, 10, -4)", Play.Do("click AIEnter", "slide Slider 0.6", "show Camera")[^1]);
		}
	}
}
