/*
 * Drives a TimedAnimationPlayer through three Play calls and prints each event it raises, along
 * with what UntilFinish returns: one run that ends on its own timer, a repeated Play during that
 * run, and one run cancelled through a token source.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Undying.Example
{
	internal static class Program
	{
		private static async Task Main()
		{
			// In Unity the engine adds the component; with the stand-in it is created here.
			var player = new TimedAnimationPlayer();
			player.AnimationStartPlay += () => Console.WriteLine("event: AnimationStartPlay");
			player.AnimationEnd += () => Console.WriteLine("event: AnimationEnd");
			player.AnimationCancel += () => Console.WriteLine("event: AnimationCancel");

			await player.Play(CancellationToken.None);
			Console.WriteLine("Play called again while playing (ignored: no second start)");
			await player.Play(CancellationToken.None);
			Console.WriteLine($"played to its end, UntilFinish: {await player.UntilFinish()}");

			using var cancellation = new CancellationTokenSource();
			await player.Play(cancellation.Token);
			// This fires the callback that OnPlay registered, which calls Cancel on the player;
			// the cancelled delay then skips End, because that continuation runs only on
			// completion.
			cancellation.Cancel();
			Console.WriteLine($"cancelled, UntilFinish: {await player.UntilFinish()}");
		}
	}
}
