// Stand-in for the Unity engine: only the members this helper calls, so it builds and runs
// outside Unity. Debug writes each message on its own line to standard output, after its log type.
using System;

namespace UnityEngine
{
	public class Object
	{
	}

	public static class Debug
	{
		public static void Log (object message, Object context)
		{
			Console.WriteLine ("Log: " + message);
		}

		public static void LogWarning (object message, Object context)
		{
			Console.WriteLine ("Warning: " + message);
		}

		public static void LogError (object message, Object context)
		{
			Console.WriteLine ("Error: " + message);
		}

		public static void LogException (Exception exception, Object context)
		{
			Console.WriteLine ("Exception: " + exception);
		}
	}

	public class MonoBehaviour : Object
	{
		public static void print (object message)
		{
			Debug.Log (message, null);
		}
	}
}
