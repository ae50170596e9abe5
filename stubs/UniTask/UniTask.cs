// Small replacement for Cysharp's UniTask, which no registry here serves: a UniTask that is
// always complete, awaited through System.Threading.Tasks.
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

namespace Cysharp.Threading.Tasks
{
	public struct UniTask
	{
		public static UniTask CompletedTask => default;

		public TaskAwaiter GetAwaiter()
		{
			return Task.CompletedTask.GetAwaiter();
		}
	}
}
