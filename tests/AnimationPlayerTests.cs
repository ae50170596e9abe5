/*
 * Checks AnimationPlayer through a subclass that counts OnPlay calls and can make OnStop throw.
 * The tests expect a second Play during a run to be ignored, End to give true and Cancel false
 * from UntilFinish, Stop to log rather than throw, and UntilFinish to give false once
 * Application.isPlaying turns false.
 */
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Cysharp.Threading.Tasks;
using UnityEngine;
using Xunit;

namespace Undying.Tests
{
	public class AnimationPlayerTests
	{
		private class TestAnimationPlayer : AnimationPlayer
		{
			public int PlayCount;
			public bool Stopped;
			public Exception StopError;

			protected override UniTask OnPlay(CancellationToken token)
			{
				PlayCount++;
				return UniTask.CompletedTask;
			}

			protected override void OnStop()
			{
				Stopped = true;
				if (StopError != null)
				{
					throw StopError;
				}
			}

			/// <summary>
			/// The new End and Cancel wrappers make the base methods callable from the tests.
			/// </summary>
			public new void End() => base.End();

			public new void Cancel() => base.Cancel();
		}

		[Fact]
		public async Task PlayedToItsEnd_RaisesEndAndFinishesTrue()
		{
			var player = new TestAnimationPlayer();
			var ended = false;
			player.AnimationEnd += () => ended = true;

			await player.Play(CancellationToken.None);
			await player.Play(CancellationToken.None);
			var finish = player.UntilFinish();
			// After this short wait, UntilFinish is still expected to be pending until End runs.
			await Task.Delay(50);
			Assert.False(finish.IsCompleted);
			player.End();

			Assert.True(await finish);
			Assert.True(ended);
			Assert.Equal(1, player.PlayCount);
		}

		[Fact]
		public async Task Cancelled_RaisesCancelAndFinishesFalse_RethrowsHandlerError()
		{
			var player = new TestAnimationPlayer();
			var cancelled = false;
			player.AnimationCancel += () => cancelled = true;

			await player.Play(CancellationToken.None);
			player.Cancel();

			Assert.True(cancelled);
			Assert.False(await player.UntilFinish());

			player.AnimationCancel += () => throw new InvalidOperationException("handler");
			// Unlike an OnStop error, a throwing AnimationCancel handler must surface from Cancel.
			Assert.Throws<InvalidOperationException>(() => player.Cancel());
		}

		[Fact]
		public async Task Stopped_RunsOnStop_LogsItsErrorWithoutThrowing()
		{
			var player = new TestAnimationPlayer { StopError = new InvalidOperationException("stop failed") };
			var log = new StringWriter();
			var error = Console.Error;
			// Debug.LogException writes to Console.Error, so it is redirected here and restored in
			// finally.
			Console.SetError(log);
			try
			{
				await player.Play(CancellationToken.None);
				player.Stop();
			}
			finally
			{
				Console.SetError(error);
			}

			Assert.True(player.Stopped);
			Assert.False(player.Playing);
			Assert.Contains("stop failed", log.ToString());
		}

		[Fact]
		public async Task ApplicationStopsPlaying_UntilFinishGivesFalse()
		{
			var player = new TestAnimationPlayer();
			await player.Play(CancellationToken.None);
			var finish = player.UntilFinish();
			// Application.isPlaying is static state shared by every test, so finally resets it.
			Application.isPlaying = false;
			try
			{
				Assert.False(await finish);
			}
			finally
			{
				Application.isPlaying = true;
			}
		}
	}
}
