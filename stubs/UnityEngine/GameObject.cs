// Stand-in for the Unity engine (UnityEngine), which is not rebuilt: only what src/ uses.
namespace UnityEngine
{
	public class GameObject
	{
	}
}
