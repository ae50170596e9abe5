// Stand-in for the Unity engine (UnityEngine), which is not rebuilt: only what src/ uses.
namespace UnityEngine
{
	public static class Application
	{
		/// <summary>
		/// True while the program runs; a host sets it to false when play stops.
		/// </summary>
		public static bool isPlaying { get; set; } = true;
	}
}
