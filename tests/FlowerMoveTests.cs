using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

public class FlowerMoveTests
{
	// Nine destinations on a circle of the given radius around the flower at the origin, none on
	// the way to another; Start is called as the engine calls it, with 0.02-second frames.
	static FlowerMove Scene (float radius)
	{
		FlowerMove flower = new FlowerMove ();
		flower.destination = new Transform [9];
		for (int i = 0; i < 9; i++)
			flower.destination [i] = new Transform { position = new Vector3 (radius * MathF.Cos (i * 0.7f), radius * MathF.Sin (i * 0.7f), 0f) };
		Time.deltaTime = 0.02f;
		Call (flower, "Start");
		return flower;
	}

	static void Call (FlowerMove flower, string method)
	{
		typeof (FlowerMove).GetMethod (method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke (flower, null);
	}

	static float Distance (Vector3 a, Vector3 b)
	{
		return MathF.Sqrt ((a.x - b.x) * (a.x - b.x) + (a.y - b.y) * (a.y - b.y) + (a.z - b.z) * (a.z - b.z));
	}

	[Fact]
	public void PausesThenGlidesOntoThePickedPointAndPicksAgain ()
	{
		FlowerMove flower = Scene (1f);
		for (int frame = 0; frame < 5; frame++) {
			Call (flower, "Update");
			Assert.Equal (new Vector3 (0f, 0f, 0f), flower.transform.position);
		}
		float picked = flower._switching;
		Vector3 target = flower.destination [(int) picked].position;
		float left = Distance (flower.transform.position, target);
		for (int frame = 0; frame < 20 && flower.transform.position != target; frame++) {
			Call (flower, "Update");
			float now = Distance (flower.transform.position, target);
			Assert.InRange (left - now, now == 0f ? 0f : 0.0999f, 0.1001f);
			Assert.Equal (picked, flower._switching);
			left = now;
		}
		Assert.Equal (target, flower.transform.position);
		Call (flower, "Update");
		Call (flower, "Update");
		Assert.False (flower.move);
		Assert.Equal (target, flower.transform.position);
	}

	[Fact]
	public void PicksEveryIndexFromZeroToEight ()
	{
		// Every point at the flower's own spot: it has landed as soon as it may move, so picks come fast.
		FlowerMove flower = Scene (0f);
		HashSet<float> picked = new HashSet<float> ();
		for (int frame = 0; frame < 3000; frame++) {
			Call (flower, "Update");
			picked.Add (flower._switching);
		}
		Assert.Equal (new float[] { 0, 1, 2, 3, 4, 5, 6, 7, 8 }, picked.OrderBy (index => index));
	}
}
