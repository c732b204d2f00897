// The example plays the engine's part: it builds each scene's objects in code, runs frames and
// turns the commands typed on standard input into clicks, drags and taps (see README.md).
using System;
using UnityEngine;

namespace Example
{
	public static class Program
	{
		public static int Main(string[] args)
		{
			if (args.Length == 2 && args[0] == "--seed") UnityEngine.Random.InitState(int.Parse(args[1]));
			Runner.Run(Console.In, Console.Out);
			return 0;
		}
	}
}
