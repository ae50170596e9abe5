using System;
using System.Threading;
using System.Threading.Tasks;
using Cysharp.Threading.Tasks;

namespace Undying.Example
{
	/// <summary>
	/// The caller's part: an animation that ends after a fixed time, or is cancelled through its token.
	/// </summary>
	public class TimedAnimationPlayer : AnimationPlayer
	{
		private static readonly TimeSpan Duration = TimeSpan.FromMilliseconds(200);

		protected override UniTask OnPlay(CancellationToken token)
		{
			RaiseAnimationStartPlayEvent();
			token.Register(Cancel);
			// OnlyOnRanToCompletion keeps End from running after a cancelled delay, so a cancelled
			// animation only raises AnimationCancel.
			Task.Delay(Duration, token).ContinueWith(delay => End(), TaskContinuationOptions.OnlyOnRanToCompletion);
			return UniTask.CompletedTask;
		}
	}
}
