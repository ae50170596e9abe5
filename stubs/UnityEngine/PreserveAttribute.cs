// Stand-in for the Unity engine (UnityEngine), which is not rebuilt: only what src/ uses.
using System;

namespace UnityEngine.Scripting
{
	public class PreserveAttribute : Attribute
	{
	}
}
