using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
	/// <summary>Runs the example in this process, as a player typing the commands would.</summary>
	static class Play
	{
		public static string[] Run(params string[] commands)
		{
			StringWriter output = new StringWriter();
			Example.Runner.Run(new StringReader(string.Join("\n", commands) + "\n"), output);
			return output.ToString().Split('\n', System.StringSplitOptions.RemoveEmptyEntries | System.StringSplitOptions.TrimEntries);
		}
	}
}
