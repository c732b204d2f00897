/*
 * Each menu button loads its own level, and AppExit ends the run.
 */
using Xunit;

namespace Tests
{
	public class MenuTests
	{
		[Fact]
		public void EachButtonLoadsItsLevelAndAppExitEndsTheProgram()
		{
			foreach ((string button, string level) in new[] { ("GoTutorial", "Tutorial"), ("GoBluetooth", "Main"), ("AIEnter", "Ai"), ("Credits", "Credits"), ("Ads", "AdMobTestScene") })
				Assert.Equal(new[] { "level Menu", "level " + level, "not shown: " + button }, Play.Run("click " + button, "click " + button));
			Assert.Equal(new[] { "level Menu" }, Play.Run("click AppExit", "show MenuObj"));
		}
	}
}
