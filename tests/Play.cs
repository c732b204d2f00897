using System.IO;
using UnityEngine;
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

		/// <summary>A fresh world at the menu; Do then runs commands in it and returns what they printed.</summary>
		public static void Begin() { Example.Runner.Begin(TextWriter.Null); }

		public static string[] Do(params string[] commands)
		{
			int from = Engine.Printed.Count;
			foreach (string command in commands) Example.Runner.Execute(command);
			return Engine.Printed.GetRange(from, Engine.Printed.Count - from).ToArray();
		}

		/// <summary>Sets a piece down on a square, as a hand moving it would, and lets a frame pass.</summary>
		public static void Place(string piece, string square)
		{
			GameObject.Find(piece).transform.position = GameObject.Find(square).transform.position;
			Engine.Frame();
		}
	}
}
