// Starts the game, then taps the objects named on the command line, in order.
using System;

var scene = new Scene ();
foreach (var name in args)
	Console.WriteLine (scene.Tap (name));
