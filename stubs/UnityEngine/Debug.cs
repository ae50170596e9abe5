// Stand-in for the Unity engine (UnityEngine), which is not rebuilt: only what src/ uses.
using System;

namespace UnityEngine
{
	public static class Debug
	{
		/// <summary>
		/// Writes to Console.Error, not Unity's log.
		/// </summary>
		public static void LogException(Exception exception)
		{
			Console.Error.WriteLine(exception);
		}
	}
}
