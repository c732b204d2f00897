/*
 * Runs the example as a separate dotnet process, writes commands to its standard input and gathers
 * each output line, from a background callback, into a locked list. Expect searches forward from a
 * mark, so each expected line is matched once and in order. Poll resends a command until its fresh
 * output holds the text. Both give up after thirty seconds and fail the test.
 */
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using Xunit;

namespace Tests
{
	/// <summary>One run of the example in its own process, as one player of a networked match.</summary>
	sealed class Peer : IDisposable
	{
		readonly Process process;
		readonly List<string> lines = new List<string>();
		int mark;

		public Peer()
		{
			ProcessStartInfo start = new ProcessStartInfo("dotnet", "\"" + typeof(Example.Runner).Assembly.Location + "\"")
			{ RedirectStandardInput = true, RedirectStandardOutput = true, UseShellExecute = false };
			process = Process.Start(start);
			// The callback runs on another thread, hence the lock; a null line marks the end of
			// output.
			process.OutputDataReceived += (sender, e) => { if (e.Data != null) lock (lines) lines.Add(e.Data); };
			process.BeginOutputReadLine();
		}

		public static int FreePort()
		{
			// Port 0 lets the system pick a free port, which is read back and released for the
			// example to bind.
			TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
			probe.Start();
			int port = ((IPEndPoint)probe.LocalEndpoint).Port;
			probe.Stop();
			return port;
		}

		public void Do(params string[] commands)
		{
			foreach (string command in commands) process.StandardInput.WriteLine(command);
			process.StandardInput.Flush();
		}

		/// <summary>Waits for a line holding the text, printed after the last one expected.</summary>
		public string Expect(string text)
		{
			Stopwatch clock = Stopwatch.StartNew();
			while (clock.Elapsed.TotalSeconds < 30)
			{
				lock (lines)
				{
					// Example: a match at index 5 moves the mark to 6, so the next Expect for the
					// same text needs a newer line.
					int at = lines.FindIndex(mark, l => l.Contains(text));
					if (at >= 0) { mark = at + 1; return lines[at]; }
				}
				Thread.Sleep(20);
			}
			// Assert.Fail throws, so the return below is never reached.
			lock (lines) Assert.Fail("no line with \"" + text + "\" in:\n" + string.Join("\n", lines));
			return null;
		}

		/// <summary>Repeats a command until what it prints holds the text.</summary>
		public string Poll(string command, string text)
		{
			Stopwatch clock = Stopwatch.StartNew();
			while (true)
			{
				int from;
				// The count is taken before sending, so only output that arrives from then on is
				// searched.
				lock (lines) from = lines.Count;
				Do(command);
				Thread.Sleep(100);
				lock (lines)
				{
					string hit = lines.Skip(from).FirstOrDefault(l => l.Contains(text));
					if (hit != null) return hit;
					// The time limit is only checked after a miss, so the command is always sent
					// at least once.
					if (clock.Elapsed.TotalSeconds > 30) Assert.Fail("\"" + command + "\" never printed \"" + text + "\":\n" + string.Join("\n", lines.Skip(from)));
				}
			}
		}

		public bool Ended(int seconds) { return process.WaitForExit(seconds * 1000); }

		public void Dispose()
		{
			if (!process.HasExited) process.Kill();
			process.Dispose();
		}
	}
}
