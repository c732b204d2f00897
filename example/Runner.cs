/*
 * Runs the example as a command loop. A background thread queues each line of standard input, and
 * the main loop takes a command whenever one arrives before the next frame is due, and otherwise
 * runs a frame. Each command is turned into a call on the scene's objects or the engine, and most
 * commands then run one frame so their effects show. Begin must run before Execute. untilMark is
 * shared between Begin, which resets it, and Until, which moves it forward.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using UnityEngine;

namespace Example
{
	/// <summary>Reads commands one a line and runs frames; while it waits for input, frames run in real time.</summary>
	public static class Runner
	{
		/// <summary>
		/// Index in Engine.Printed where the next until search starts, so a line matched once is
		/// not matched again.
		/// </summary>
		static int untilMark;

		public static void Run(TextReader input, TextWriter output)
		{
			BlockingCollection<string> lines = new BlockingCollection<string>();
			// The thread is a background thread so it cannot keep the process alive while ReadLine
			// blocks. CompleteAdding at end of input lets the loop below tell a timeout from the
			// end.
			Thread reader = new Thread(() =>
			{
				string line;
				while ((line = input.ReadLine()) != null) lines.Add(line);
				lines.CompleteAdding();
			}) { IsBackground = true };
			// The world is built and given its first frame before any input is read.
			Begin(output);
			reader.Start();
			Stopwatch clock = Stopwatch.StartNew();
			double next = 0;
			try
			{
				while (!Engine.Quitting)
				{
					string command;
					// Seconds left until the next frame is due, never negative. For example, with
					// next at 0.05 and 0.03 elapsed, it waits up to 0.02 s for a command.
					double wait = Math.Max(0, next - clock.Elapsed.TotalSeconds);
					if (lines.TryTake(out command, TimeSpan.FromSeconds(wait)))
					{
						if (command.Trim() == "quit") break;
						Execute(command.Trim());
						// The frame schedule restarts from now after a command, so the time a
						// command took is not made up with a burst of frames.
						next = clock.Elapsed.TotalSeconds;
						continue;
					}
					// TryTake also gives false once the queue is completed and empty, and that
					// ends the loop instead of running frames forever.
					if (lines.IsCompleted) break;
					Engine.Frame();
					// Frames stay paced in real time; if they run slower than frameTime, wait
					// clamps to 0 and frames run back to back.
					next += Time.frameTime;
				}
			}
			finally { Network.Shutdown(); }
		}

		/// <summary>A fresh world at the menu, printing to output.</summary>
		public static void Begin(TextWriter output)
		{
			// Resets the engine, sets its output and scene builder, loads Menu, then runs one
			// frame so the menu's objects are awake and started before the first command.
			Engine.Reset();
			Engine.Out = output;
			Engine.SceneBuilder = Scenes.Build;
			untilMark = 0;
			Engine.Load("Menu");
			Engine.Frame();
		}

		public static void Execute(string command)
		{
			// At most three parts, so the last keeps its spaces: "type 0 hello world" gives verb
			// "type", name "0", rest "hello world".
			string[] words = command.Split(new[] { ' ' }, 3, StringSplitOptions.RemoveEmptyEntries);
			if (words.Length == 0) return;
			string verb = words[0], name = words.Length > 1 ? words[1] : "", rest = words.Length > 2 ? words[2] : "";
			switch (verb)
			{
				case "click": Click(name); break;
				case "type": Engine.Type(int.Parse(name), rest); Engine.Frame(); break;
				case "drag": Drag(name, rest); break;
				case "tap":
					GameObject tapped = GameObject.Find(name);
					if (tapped == null) { Engine.Print("not found: " + name); return; }
					EasyTouch.Tap(tapped);
					Engine.Frame();
					break;
				case "slide":
					GameObject slid = GameObject.Find(name);
					UISlider slider = slid == null ? null : slid.GetComponent<UISlider>();
					if (slider == null) { Engine.Print("not found: " + name); return; }
					slider.value = float.Parse(rest, CultureInfo.InvariantCulture);
					if (slider.onChange != null) Engine.Guard(name, () => slider.onChange(slider.value));
					Engine.Frame();
					break;
				case "wait":
					// Seconds become a whole number of frames, so with a frameTime of 0.02, "wait
					// 1" runs 50 frames. It stops early if the game quits.
					int frames = (int)Math.Round(double.Parse(name, CultureInfo.InvariantCulture) / Time.frameTime);
					for (int i = 0; i < frames && !Engine.Quitting; i++) Engine.Frame();
					break;
				// Name and rest are joined again, so the awaited text may contain spaces.
				case "until": Until((name + " " + rest).Trim()); break;
				case "board": Board(); break;
				case "show": Show(name); break;
				default: Engine.Print("unknown command: " + command); break;
			}
		}

		static void Click(string name)
		{
			GameObject found = GameObject.Find(name);
			UIButton button = found == null ? null : found.GetComponent<UIButton>();
			if (button != null)
			{
				// A UIButton on the named object takes precedence over an OnGUI button of the same
				// name. A UIButton with no handler still gets a frame.
				if (button.onClick != null) Engine.Guard(name, button.onClick);
			}
			else if (Engine.GuiButtons.Contains(name)) Engine.ClickGui(name);
			else { Engine.Print("not shown: " + name); return; }
			Engine.Frame();
		}

		static void Drag(string itemName, string surfaceName)
		{
			GameObject item = GameObject.Find(itemName), surface = GameObject.Find(surfaceName);
			UIDragDropItem drag = item == null ? null : item.GetComponent<UIDragDropItem>();
			if (drag == null) { Engine.Print("not found: " + itemName); return; }
			if (surface == null) { Engine.Print("not found: " + surfaceName); return; }
			Engine.Guard(itemName, () => drag.Drop(surface));
			Engine.Frame();
		}

		static void Until(string text)
		{
			Stopwatch clock = Stopwatch.StartNew();
			while (!Engine.Quitting)
			{
				// Searches only lines printed since the last match. On success, the mark moves
				// just past the matched line.
				int at = Engine.Printed.FindIndex(untilMark, line => line.Contains(text));
				if (at >= 0) { untilMark = at + 1; return; }
				// Gives up after 60 real seconds and moves the mark to the end, so older lines
				// cannot satisfy a later until.
				if (clock.Elapsed.TotalSeconds > 60) { Engine.Print("until: gave up waiting for " + text); untilMark = Engine.Printed.Count; return; }
				Engine.Frame();
				Thread.Yield();
			}
		}

		static void Board()
		{
			// Squares are named A1 to H9. A square is printed only if some piece tagged Player1 or
			// Player2 touches it.
			for (char row = 'A'; row <= 'H'; row++)
				for (int column = 1; column <= 9; column++)
				{
					GameObject square = GameObject.Find(row.ToString() + column);
					if (square == null) continue;
					string pieces = string.Join(" ", Engine.Touching(square).Where(o => o.tag == "Player1" || o.tag == "Player2").Select(o => o.name));
					if (pieces != "") Engine.Print(square.name + " " + pieces);
				}
		}

		static void Show(string name)
		{
			// When GameObject.Find gives null, this scans every scene object for an exact name
			// match.
			GameObject o = GameObject.Find(name) ?? Engine.Objects.FirstOrDefault(x => x.name == name);
			if (o == null) { Engine.Print("not found: " + name); return; }
			string line = o.name + " position " + o.transform.position + " euler " + o.transform.eulerAngles + " scale " + o.transform.localScale
				+ " active " + o.activeInHierarchy;
			UISprite sprite = o.GetComponent<UISprite>();
			UILabel label = o.GetComponent<UILabel>();
			Behaviour halo = o.GetComponent("Halo") as Behaviour;
			Camera camera = o.GetComponent<Camera>();
			if (sprite != null) line += " sprite " + sprite.spriteName;
			if (label != null) line += " label \"" + label.text + "\"";
			if (halo != null) line += " halo " + (halo.enabled ? "on" : "off");
			if (camera != null) line += " camera " + (camera.enabled ? "on" : "off");
			Engine.Print(line);
		}
	}
}
