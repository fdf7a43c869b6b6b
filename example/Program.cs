// Does the engine's part for FlowerMove, as the README tells.
using System;
using System.Reflection;
using UnityEngine;

FlowerMove flower = new FlowerMove ();
flower.destination = new Transform [args.Length];
for (int i = 0; i < args.Length; i++) {
	string[] xyz = args [i].Split (',');
	// Each argument is "x,y,z" split on commas into one destination, so "1,0,2" gives (1, 0, 2).
	flower.destination [i] = new Transform { position = new Vector3 (float.Parse (xyz [0]), float.Parse (xyz [1]), float.Parse (xyz [2])) };
}
Time.deltaTime = 0.02f;
// Start runs once, before any Update, as the engine would.
Call ("Start");
for (int frame = 1; frame <= 200; frame++) {
	Call ("Update");
	Vector3 p = flower.transform.position;
	Console.WriteLine ($"frame {frame} target {flower._switching} position {p.x} {p.y} {p.z}");
}

void Call (string method)
{
	// The lookup asks only for non-public instance methods, so a public Start or Update would not
	// be found.
	typeof (FlowerMove).GetMethod (method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke (flower, null);
}
