/*
 * Sets the engine's output, registers the scenes and loads the saved prefs before the first scene
 * opens. It then runs one command per input line until a quit is requested or input ends, and
 * saves the prefs once after the loop.
 */
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;

// The start: opens a scene (Splash unless one is named) and plays it on the stand-in engine, reading
// one command a line from standard input until the input ends. shared/DESIGN.md lists the commands.
Engine.Output = Console.Out;
Scenes.Register();
PlayerPrefs.Load(Scenes.PrefsFile);
Engine.Open(args.Length > 0 ? args[0] : "Splash");

string line;
// The quit flag is checked before each read, so a "quit" command ends the loop without consuming
// another line.
while (!Engine.QuitRequested && (line = Console.ReadLine()) != null)
{
	// Removing empty entries lets runs of spaces separate words, and a blank line is skipped.
	var w = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
	if (w.Length == 0) continue;
	try
	{
		switch (w[0])
		{
			case "wait": Engine.Run(float.Parse(w[1], CultureInfo.InvariantCulture)); break;
			// A key press advances the engine by one step, so the press is seen for exactly one
			// frame.
			case "key": Input.Press(Enum.Parse<KeyCode>(w[1], true)); Engine.Step(); break;
			case "swipe": Commands.Swipe(w[1], w.Length > 2 ? float.Parse(w[2], CultureInfo.InvariantCulture) : 0.5f); break;
			// The default duration of two frames gives only the Began and Ended frames.
			case "touch": Commands.Hold(float.Parse(w[1], CultureInfo.InvariantCulture), float.Parse(w[2], CultureInfo.InvariantCulture), w.Length > 3 ? float.Parse(w[3], CultureInfo.InvariantCulture) : Engine.FrameSeconds * 2); break;
			case "send": Commands.Send(w[1], w[2], w.Length > 3 ? Commands.Arg(w[3]) : null); break;
			case "load": Engine.Open(w[1]); break;
			case "show": Commands.Show(w.Length > 1 ? w[1] : null); break;
			case "prefs": foreach (var p in PlayerPrefs.Lines()) Console.WriteLine(p); break;
			case "pause": Commands.Broadcast("OnApplicationPause", true); break;
			case "resume": Commands.Broadcast("OnApplicationPause", false); break;
			case "quit": Application.Quit(); break;
			default: Console.WriteLine("unknown command: " + w[0]); break;
		}
	}
	catch (Exception e) when (e is FormatException || e is ArgumentException || e is IndexOutOfRangeException || e is InvalidCastException)
	{
		// Only parse, argument, index and cast failures are reported this way; "wait" with no
		// number, for example, raises IndexOutOfRangeException. Any other exception is not caught
		// here.
		Console.WriteLine("bad command: " + line);
	}
}
// Prefs are saved after the loop ends, whether by quit or by the end of input.
PlayerPrefs.Save();
