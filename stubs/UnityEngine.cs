// A plain stand-in for the Unity engine, the host of FlowerMove: only the members that
// src/ calls, and what a caller needs to set a scene up. The engine itself is not rebuilt.
using System;

namespace UnityEngine
{
	public record struct Vector3 (float x, float y, float z)
	{
		// A step toward target of at most maxDistanceDelta, never past it.
		public static Vector3 MoveTowards (Vector3 current, Vector3 target, float maxDistanceDelta)
		{
			float dx = target.x - current.x, dy = target.y - current.y, dz = target.z - current.z;
			float distance = (float) Math.Sqrt (dx * dx + dy * dy + dz * dz);
			if (distance == 0f || distance <= maxDistanceDelta)
				return target;
			float step = maxDistanceDelta / distance;
			return new Vector3 (current.x + dx * step, current.y + dy * step, current.z + dz * step);
		}
	}

	public class Transform
	{
		public Vector3 position;
	}

	public class MonoBehaviour
	{
		public Transform transform { get; } = new Transform ();
	}

	public static class Random
	{
		static readonly System.Random generator = new System.Random ();

		// min included, max excluded.
		public static int Range (int min, int max)
		{
			return generator.Next (min, max);
		}
	}

	public static class Time
	{
		// The seconds of the last frame, set by whatever drives the frames.
		public static float deltaTime;
	}
}
