// Stands in for the Unity engine's Time, Debug, Random, Screen, Input, SystemInfo, Profiler, RenderSettings, LayerMask, exceptions and attributes.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	// Advanced by the loop by a fixed step (1/30 s), summed in double so frame times stay exact.
	public static class Time
	{
		internal const double Step = 1.0 / 30.0;
		// the engine's default physics step
		internal const double FixedStep = 0.02;

		internal static double s_Time;
		internal static double s_FixedTime;
		internal static float s_DeltaTime;
		internal static double s_RealTime;
		internal static int s_FrameCount;
		internal static float s_TimeScale = 1f;

		public static float time { get { return (float)s_Time; } }
		public static float deltaTime { get { return s_DeltaTime; } }
		public static float unscaledDeltaTime { get { return (float)Step; } }
		public static float realtimeSinceStartup { get { return (float)s_RealTime; } }
		internal static int frameCount { get { return s_FrameCount; } }

		public static float timeScale
		{
			get { return s_TimeScale; }
			set { s_TimeScale = value < 0f ? 0f : value; }
		}

		internal static void Advance()
		{
			s_FrameCount++;
			s_DeltaTime = (float)(Step * s_TimeScale);
			s_Time += Step * s_TimeScale;
			s_RealTime += Step;
		}

		// One fixed step if the fixed clock is behind the frame's time; deltaTime is the fixed step meanwhile.
		internal static bool NextFixedStep()
		{
			if (s_TimeScale <= 0f || s_FixedTime + FixedStep * s_TimeScale > s_Time + 1E-9) { return false; }
			s_FixedTime += FixedStep * s_TimeScale;
			s_DeltaTime = (float)(FixedStep * s_TimeScale);
			return true;
		}

		internal static void EndFixedSteps()
		{
			s_DeltaTime = (float)(Step * s_TimeScale);
		}

		internal static void Reset()
		{
			s_Time = 0;
			s_FixedTime = 0;
			s_DeltaTime = 0f;
			s_RealTime = 0;
			s_FrameCount = 0;
			s_TimeScale = 1f;
		}
	}

	public static class Debug
	{
		public static void Log(object message) { Console.WriteLine(Text(message)); }
		public static void Log(object message, Object context) { Log(message); }
		public static void LogWarning(object message) { Console.WriteLine("Warning: " + Text(message)); }
		public static void LogError(object message) { Console.WriteLine("Error: " + Text(message)); }
		public static void LogException(Exception exception) { Console.WriteLine("Exception: " + exception); }
		public static void Break() { Console.WriteLine("Debug.Break"); }

		// a development player
		public static bool isDebugBuild { get { return true; } }

		public static void Assert(bool condition)
		{
			if (!condition) { Console.WriteLine("Error: Assertion failed"); }
		}

		private static string Text(object message) { return message == null ? "Null" : message.ToString(); }
	}

	public static class Random
	{
		private static System.Random s_Random = new System.Random(0);
		private static int s_Seed;

		public static int seed
		{
			get { return s_Seed; }
			set { s_Seed = value; s_Random = new System.Random(value); }
		}

		public static float value { get { return (float)s_Random.NextDouble(); } }

		// max exclusive; an empty range gives min
		public static int Range(int min, int max)
		{
			if (max <= min) { return min; }
			return s_Random.Next(min, max);
		}

		// from min to max
		public static float Range(float min, float max)
		{
			return min + (float)s_Random.NextDouble() * (max - min);
		}

		internal static void Reset() { seed = 0; }
	}

	// the size the game's screens are laid out for
	public static class Screen
	{
		public static int width { get { return 960; } }
		public static int height { get { return 640; } }
		public static bool showCursor { get; set; }
	}

	public enum KeyCode
	{
		Escape = 27,
		F1 = 282,
		F4 = 285
	}

	public enum TouchPhase
	{
		Began = 0,
		Moved = 1,
		Stationary = 2,
		Ended = 3,
		Canceled = 4
	}

	public struct Touch
	{
		public int fingerId;
		public Vector2 position;
		public Vector2 deltaPosition;
		public float deltaTime;
		public int tapCount;
		public TouchPhase phase;
	}

	// No input device here: no keys or buttons; touches only those a caller raises for the coming frame.
	public static class Input
	{
		internal static List<Touch> s_Touches = new List<Touch>();

		// A finger on the screen during the next frame (the loop forgets it after that frame).
		public static void RaiseTouch(Touch touch) { s_Touches.Add(touch); }

		public static bool GetKey(KeyCode key) { return false; }
		public static bool GetKeyDown(KeyCode key) { return false; }
		public static bool GetMouseButton(int button) { return false; }
		public static bool GetMouseButtonDown(int button) { return false; }
		public static bool GetMouseButtonUp(int button) { return false; }
		public static Vector3 mousePosition { get { return Vector3.zero; } }
		public static int touchCount { get { return s_Touches.Count; } }
		public static Touch GetTouch(int index)
		{
			if (index < 0 || index >= s_Touches.Count) { throw new ArgumentOutOfRangeException("index", "Index out of bounds."); }
			return s_Touches[index];
		}
	}

	public static class SystemInfo
	{
		public static string operatingSystem { get { return Environment.OSVersion.ToString(); } }
	}

	public static class Profiler
	{
		public static uint GetTotalAllocatedMemory() { return (uint)Math.Min(GC.GetTotalMemory(false), uint.MaxValue); }
	}

	public static class RenderSettings
	{
		public static Color ambientLight { get; set; }
	}

	// The project's layer names live in its settings, which are not here: the engine's own layers are
	// fixed, and any other name gets the next free user layer (8..31) the first time it is asked for.
	public struct LayerMask
	{
		private static readonly string[] s_Names = { "Default", "TransparentFX", "Ignore Raycast", "", "Water", "UI", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "" };

		public static int NameToLayer(string layerName)
		{
			if (string.IsNullOrEmpty(layerName)) { return -1; }
			for (int i = 0; i < s_Names.Length; i++)
			{
				if (s_Names[i] == layerName) { return i; }
			}
			for (int i = 8; i < s_Names.Length; i++)
			{
				if (s_Names[i].Length == 0) { s_Names[i] = layerName; return i; }
			}
			return -1;
		}

		public static string LayerToName(int layer)
		{
			return layer >= 0 && layer < s_Names.Length ? s_Names[layer] : string.Empty;
		}
	}

	public class UnityException : Exception
	{
		public UnityException(string message) : base(message) { }
	}

	public class MissingReferenceException : Exception
	{
		public MissingReferenceException(string message) : base(message) { }
	}

	[AttributeUsage(AttributeTargets.Field)]
	public sealed class SerializeField : Attribute
	{
	}

	[AttributeUsage(AttributeTargets.Field)]
	public sealed class RangeAttribute : Attribute
	{
		public RangeAttribute(float min, float max) { }
	}

	[AttributeUsage(AttributeTargets.Class)]
	public sealed class ExecuteInEditMode : Attribute
	{
	}
}
