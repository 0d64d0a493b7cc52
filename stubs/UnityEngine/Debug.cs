// Stand-in for the game engine's UnityEngine.Debug: writes log lines to the console.
using System;

namespace UnityEngine
{
	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}
	}
}
