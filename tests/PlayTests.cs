/*
 * Plays full networked matches through two Peer processes and also checks the tutorial panel,
 * pop-up and camera in this process. Ready gives A a fixed layout with its flag on C9 and B a
 * spread over rows F to H, and it runs extra commands on A before the ready buttons. Move checks
 * that a move shows on both screens with the walking sound and that the turn passes. The tests
 * cover a flag crossing the board, refused moves and a flag that is held off.
 */
using System.Globalization;
using System.Text.RegularExpressions;
using Xunit;

namespace Tests
{
	public class PlayTests
	{
		static readonly string[] Pieces = Example.Scenes.Pieces;

		/// <summary>A on A1 to C3 with its flag on C9, B on F1 to F8, G1 to G8 and H1 to H5; both ready.</summary>
		static (Peer, Peer) Ready(params string[] beforeReady)
		{
			(Peer a, Peer b) = MatchTests.Connect();
			string[] bSquares = { "F1", "F2", "F3", "F4", "F5", "F6", "F7", "F8", "G1", "G2", "G3", "G4", "G5", "G6", "G7", "G8", "H1", "H2", "H3", "H4", "H5" };
			for (int i = 0; i < 21; i++)
			{
				// The flag goes to C9 instead of its row square, giving it a straight line up
				// column 9.
				a.Do("drag Player1_" + Pieces[i] + "Icon " + (Pieces[i] == "Flag" ? "C9" : "ABC"[i / 9] + "" + (i % 9 + 1)));
				b.Do("drag Player2_" + Pieces[i] + "Icon " + bSquares[i]);
			}
			// bSquares[20] is H5, B's last piece, so this waits until B's whole army shows on A.
			a.Poll("board", "H5 Player2_1stLieu(Clone)");
			b.Poll("board", "C9 Player1_Flag(Clone)");
			// These commands run while A is still in setup.
			a.Do(beforeReady);
			a.Do("click Button1");
			b.Do("click Button2");
			a.Expect("TurnLabel: Your Turn");
			b.Expect("TurnLabel: Opponent Turn");
			return (a, b);
		}

		/// <summary>The mover taps its piece and a square; the piece stands there on both screens and the turn passes, with the walking sound.</summary>
		static void Move(Peer mover, Peer other, string piece, string square)
		{
			mover.Do("tap " + piece, "tap " + square);
			// Expect matches in order, so the sound must come before the turn labels checked
			// below.
			mover.Expect("sound: Walking 0.5");
			other.Expect("sound: Walking 0.5");
			mover.Poll("board", square + " " + piece);
			other.Poll("board", square + " " + piece);
			mover.Expect("TurnLabel: Opponent Turn");
			other.Expect("TurnLabel: Your Turn");
		}

		[Fact]
		public void PiecesMoveOnBothScreensTurnsPassAndAFlagOnTheFarRowWins()
		{
			(Peer a, Peer b) = Ready();
			using (a)
			using (b)
			{
				Move(a, b, "Player1_Flag(Clone)", "D9");
				// B shuffles its spy along row E while A's flag walks from D9 to H9, the far row.
				string[] path = { "E9", "F9", "G9", "H9" }, other = { "E1", "E2", "E3", "E4" };
				for (int i = 0; i < 4; i++)
				{
					Move(b, a, "Player2_Spy1(Clone)", other[i]);
					Move(a, b, "Player1_Flag(Clone)", path[i]);
				}
				a.Poll("show WinLabel", "label \"Player 1 Win\"");
				b.Poll("show WinLabel", "label \"Player 1 Win\"");
				// After the win, B's move is refused and the spy stays on E4.
				b.Do("tap Player2_Spy1(Clone)", "tap E5", "wait 0.5");
				Assert.Contains("E4 Player2_Spy1(Clone)", b.Poll("board", "E4 "));

				a.Do("click BacktoMenu");
				a.Expect("level Menu");
				b.Expect("level Menu");
			}
		}

		[Fact]
		public void SetupReplacementMovesTooFarOrOutOfTurnAndAFlagHeldOff()
		{
			(Peer a, Peer b) = Ready("tap Player1_Spy1(Clone)", "tap C5");
			using (a)
			using (b)
			{
				// Retapping a piece during setup moved A's spy to C5, and B sees it there too.
				a.Poll("board", "C5 Player1_Spy1(Clone)");
				b.Poll("board", "C5 Player1_Spy1(Clone)");

				// C1 to E1 is two rows and C1 to D2 is diagonal; both are refused.
				a.Do("tap Player1_5StarGen(Clone)", "tap E1", "tap D2");
				// B taps during A's turn, so its spy stays on F1.
				b.Do("tap Player2_Spy1(Clone)", "tap E1", "wait 0.5");
				Assert.Contains("C1 Player1_5StarGen(Clone)", a.Poll("board", "C1 "));
				Assert.Contains("F1 Player2_Spy1(Clone)", b.Poll("board", "F1 "));

				string[] flag = { "D9", "E9", "F9", "G9", "H9" }, guard = { "H6", "H7", "H8" };
				for (int i = 0; i < 5; i++)
				{
					Move(a, b, "Player1_Flag(Clone)", flag[i]);
					// B's lieutenant walks H5 to H8 beside the flag's path; on the last pass B
					// does not move.
					if (i < 3) Move(b, a, "Player2_1stLieu(Clone)", guard[i]);
					else if (i == 3) Move(b, a, "Player2_Spy1(Clone)", "E1");
				}
				// With that piece at H8, the flag's arrival on H9 leaves Pop inactive on both
				// screens.
				Assert.Contains("active False", a.Poll("show Pop", "Pop position"));
				Assert.Contains("active False", b.Poll("show Pop", "Pop position"));
			}
		}
	
		static float Scale(string shown)
		{
			// Takes the first number of "scale (x, ...)", read with the invariant culture: "scale
			// (1.2, 1.2, 1)" gives 1.2.
			return float.Parse(Regex.Match(shown, @"scale \(([-0-9.]+),").Groups[1].Value, CultureInfo.InvariantCulture);
		}

		[Fact]
		public void TheTutorialPanelShowsTheBannerThePopUpGrowsAndTheCameraLooksAtItsTarget()
		{
			Play.Begin();
			Play.Do("click GoBluetooth");
			Assert.Equal(new[] { "ad: banner refreshed", "ad: banner shown" }, Play.Do("click ShowTutorial"));
			Assert.Contains("active True", Play.Do("show TutorialMenu")[0]);
			Assert.Equal(new[] { "ad: banner refreshed", "ad: banner hidden" }, Play.Do("click CloseTutorial"));
			Assert.Contains("active False", Play.Do("show TutorialMenu")[0]);

			Assert.Contains("scale (0, 0, 0) active False", Play.Do("show Pop")[0]);
			Assert.Equal(0, Scale(Play.Do("click ActivePop", "show Pop")[0]));
			// The pop-up grows past 1.15 by 0.33 s and has settled at exactly 1 by 0.43 s.
			Assert.True(Scale(Play.Do("wait 0.33", "show Pop")[0]) > 1.15f);
			Assert.Equal(1, Scale(Play.Do("wait 0.1", "show Pop")[0]));

			// Three seconds are given for Cam1 to settle at its expected angle.
			Assert.Contains("euler (48.65, 0, 0)", Play.Do("wait 3", "show Cam1")[0]);
		}
	}
}
