// The host: builds the two scenes, opens scene 0 and plays commands from standard input.
using System;
using UnityEngine;

Scenes.Start ();
string line;
while (!Engine.Quitting && (line = Console.ReadLine ()) != null) {
	if (!Play.Line (line))
		Console.WriteLine ("cannot read: " + line);
}
if (Engine.Quitting)
	Console.WriteLine ("quit");
