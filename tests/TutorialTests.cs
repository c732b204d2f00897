/*
 * Checks that tutorial drags land only on free setup squares, and that each icon is used once.
 */
using System.Linq;
using Xunit;

namespace Tests
{
	public class TutorialTests
	{
		[Fact]
		public void DraggedPiecesLandOnlyOnFreeSetupSquares()
		{
			Play.Begin();
			// A1 is taken and D1 is outside the setup rows, so only the first drag lands.
			Play.Do("click GoTutorial", "drag Player1_Spy1Icon A1", "drag Player1_Spy2Icon A1", "drag Player1_Spy2Icon D1");
			Assert.Equal(new[] { "A1 Player1_Spy1(Clone)" }, Play.Do("board"));
			// A placed icon no longer exists, so dragging it again finds nothing.
			Assert.Equal(new[] { "not found: Player1_Spy1Icon" }, Play.Do("drag Player1_Spy1Icon A2"));
			Assert.StartsWith("Player1_Spy2Icon position", Play.Do("show Player1_Spy2Icon").Single());
			Play.Do("drag Player1_Spy2Icon C9");
			Assert.Equal(new[] { "A1 Player1_Spy1(Clone)", "C9 Player1_Spy2(Clone)" }, Play.Do("board"));
		}
	}
}
