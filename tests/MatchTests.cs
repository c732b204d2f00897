/*
 * Plays networked matches between two Peer processes: Connect hosts on A, joins from B on a free
 * loopback port and waits until both reach preparation, and SetUp drags each army onto its own
 * rows and polls until each screen shows the other's last piece. The tests check hidden ranks,
 * cameras, refused drags, ready buttons, turn order and leaving.
 */
using Xunit;

namespace Tests
{
	public class MatchTests
	{
		static readonly string[] Pieces = Example.Scenes.Pieces;

		/// <summary>A hosts, B joins, on a free loopback port.</summary>
		internal static (Peer, Peer) Connect()
		{
			// Both peers type the same port, so B connects to the listener A opens.
			string port = Peer.FreePort().ToString();
			Peer a = new Peer(), b = new Peer();
			a.Do("click GoBluetooth", "type 1 " + port, "click Host");
			// A must be listening, as its waiting label shows, before B is told to connect.
			a.Expect("TurnLabel: Waiting for your Opponent...");
			b.Do("click GoBluetooth", "type 1 " + port, "click Connect");
			a.Expect("gui: Connections: 1");
			b.Expect("gui: Connections: 1");
			a.Expect("TurnLabel: Preparation For Battle");
			b.Expect("TurnLabel: Preparation For Battle");
			return (a, b);
		}

		/// <summary>Each side drags its 21 pieces onto its own rows: A onto A1 to C3, B onto F1 to H3.</summary>
		internal static void SetUp(Peer a, Peer b)
		{
			for (int i = 0; i < 21; i++)
			{
				// The same row rule as the single-player setup: i = 20 lands on C3 for A and H3
				// for B.
				a.Do("drag Player1_" + Pieces[i] + "Icon " + "ABC"[i / 9] + (i % 9 + 1));
				b.Do("drag Player2_" + Pieces[i] + "Icon " + "FGH"[i / 9] + (i % 9 + 1));
			}
			// Each side polls for the other's last placed piece, so both armies have crossed the
			// network before the test goes on.
			a.Poll("board", "H3 Player2_1stLieu(Clone)");
			b.Poll("board", "C3 Player1_1stLieu(Clone)");
		}

		[Fact]
		public void PlayersConnectGetTheirArmiesWithHiddenRanksSetUpAndGetReady()
		{
			(Peer a, Peer b) = Connect();
			using (a)
			using (b)
			{
				Assert.Contains("active True", a.Poll("show Player1_1stLieu(Clone)", "Player1_1stLieu(Clone) position"));
				// Each screen shows one of the two spy objects under its own sprite name and the
				// other as sprite "a"; A and B swap which is which.
				a.Poll("show Spy1_2", "sprite a");
				a.Poll("show Spy1", "sprite Spy1");
				Assert.Contains("euler (330, 0, 0)", b.Poll("show Spy1", "sprite a"));
				Assert.Contains("euler (330, 0, 0)", b.Poll("show Spy1_2", "sprite Spy1_2"));
				Assert.Contains("camera on", a.Poll("show Cam1", "Cam1 position"));
				Assert.Contains("camera on", b.Poll("show Cam2", "Cam2 position"));

				// A9 and H9 are on the opponent's side, so these drags are refused and the icons
				// stay active.
				a.Do("drag Player1_Spy1Icon H9");
				b.Do("drag Player2_Spy1Icon A9");
				Assert.Contains("active True", a.Poll("show Player1_Spy1Icon", "Player1_Spy1Icon position"));
				Assert.Contains("active True", b.Poll("show Player2_Spy1Icon", "Player2_Spy1Icon position"));
				SetUp(a, b);
				// Once placed, A's icon is gone from its screen.
				a.Poll("show Player1_Spy1Icon", "not found: Player1_Spy1Icon");
				Assert.Contains("active True", a.Poll("show Button1", "Button1 position"));
				Assert.Contains("active True", b.Poll("show Button2", "Button2 position"));
				a.Do("click Button1");
				b.Do("click Button2");
				// After both ready buttons, A moves first.
				a.Expect("TurnLabel: Your Turn");
				b.Expect("TurnLabel: Opponent Turn");
			}
		}
	
		[Fact]
		public void BackLeavesBeforeConnectingAndAPeerLeavingSendsTheOtherToTheMenu()
		{
			Play.Begin();
			// Back and BackMenu each load Main and then return to Menu.
			Assert.Equal(new[] { "level Main", "level Menu" }, Play.Do("click GoBluetooth", "click Back"));
			Assert.Equal(new[] { "level Main", "level Menu" }, Play.Do("click GoBluetooth", "click BackMenu"));

			(Peer a, Peer b) = Connect();
			using (a)
			using (b)
			{
				b.Do("quit");
				// Ended waits up to ten seconds for B's process to exit; A must then fall back to
				// the menu.
				Assert.True(b.Ended(10));
				a.Expect("level Menu");
			}
		}
	}
}
