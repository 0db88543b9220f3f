// A stand-in for the Unity engine, not Unity: only what this code calls.
using System;

namespace UnityEngine
{
	public class MonoBehaviour
	{
	}

	public static class Debug
	{
		public static void LogError(object message)
		{
			Console.Error.WriteLine(message);
		}
	}

	public static class Time
	{
		public static Single unscaledDeltaTime;
	}
}
