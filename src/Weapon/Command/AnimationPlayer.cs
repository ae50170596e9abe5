/*
 * Abstract MonoBehaviour base that plays one animation run at a time. Play sets _playing, clears
 * _interrupt and hands off to the subclass's OnPlay. The subclass finishes a run through End or
 * aborts it through Cancel, and only Cancel also sets _interrupt. Stop clears _playing without
 * raising any event. UntilFinish polls _playing and then reports !_interrupt, so awaiting it tells
 * a finished run from a cancelled one.
 */
using System;
using Cysharp.Threading.Tasks;
using Undying.GameCharacter.Player;
using UnityEngine;

namespace Undying
{
    public abstract class AnimationPlayer : MonoBehaviour
    {
        /// <summary>
        /// Play's guard and UntilFinish read this field directly, so overriding Playing changes
        /// neither of them.
        /// </summary>
        protected bool _playing;
        /// <summary>
        /// Set only by Cancel and cleared by each accepted Play; UntilFinish returns its negation.
        /// </summary>
        protected bool _interrupt;

        public event Action AnimationStartPlay;
        public event Action AnimationEnd;
        public event Action AnimationCancel;
        public event Action AnimationHold;

        protected abstract UniTask OnPlay(System.Threading.CancellationToken token);

        public IPlayer AnimatedPlayer { get; private set; }

        public virtual bool Playing => _playing;

        /// <summary>
        /// A call made while already playing returns a completed task without running OnPlay or
        /// changing AnimatedPlayer, so awaiting it returns at once.
        /// </summary>
        public UniTask Play(System.Threading.CancellationToken token, IPlayer role)
        {
            if (_playing)
            {
                return UniTask.CompletedTask;
            }

            AnimatedPlayer = role;
            _playing       = true;
            _interrupt     = false;
            return OnPlay(token);
        }

        /// <summary>
        /// Works like the overload above but leaves AnimatedPlayer at whatever an earlier call set,
        /// or null if none did.
        /// </summary>
        public UniTask Play(System.Threading.CancellationToken token)
        {
            if (_playing)
            {
                return UniTask.CompletedTask;
            }

            _playing   = true;
            _interrupt = false;
            return OnPlay(token);
        }

        /// <summary>
        /// Raises no event and leaves _interrupt untouched; exceptions from OnStop are logged and
        /// swallowed.
        /// </summary>
        public void Stop()
        {
            _playing = false;
            try
            {
                OnStop();
            }
            catch (Exception e)
            {
                Debug.LogException(e);
            }
        }

        protected void End()
        {
            // Cleared before AnimationEnd is raised, so handlers already see Playing as false and
            // may start a new Play.
            _playing = false;
            try
            {
                RaiseAnimationEndEvent();
            }
            catch (Exception e)
            {
                Debug.LogException(e);
            }
        }

        protected void Cancel()
        {
            _playing   = false;
            _interrupt = true;
            // Unlike End, a handler exception here is logged and rethrown to Cancel's caller,
            // after both flags have already been set.
            try
            {
                RaiseAnimationCancelEvent();
            }
            catch (Exception e)
            {
                Debug.LogException(e);
                throw;
            }
        }

        public IPlayer GetPlayer() => AnimatedPlayer;

        /// <summary>
        /// 等待播完完整动画 -> true
        /// 手动打断 -> false
        /// </summary>
        public async System.Threading.Tasks.Task<bool> UntilFinish()
        {
            // Example: Play followed by Cancel gives false; Play followed by End gives true; a
            // call before any Play returns true at once.
            while (_playing)
            {
                if (!Application.isPlaying)
                {
                    return false;
                }

                await System.Threading.Tasks.Task.Yield();
            }

            return !_interrupt;
        }

        protected virtual void OnStop()
        {
        }

        /// <summary>
        /// The base class never raises StartPlay or Hold itself; these raisers are public so that
        /// subclasses and other callers can.
        /// </summary>
        public void RaiseAnimationStartPlayEvent()
        {
            AnimationStartPlay?.Invoke();
        }

        public void RaiseAnimationEndEvent()
        {
            AnimationEnd?.Invoke();
        }

        public void RaiseAnimationCancelEvent()
        {
            AnimationCancel?.Invoke();
        }

        public void RaiseAnimationHoldEvent()
        {
            AnimationHold?.Invoke();
        }

        public void ClearAnimationEndEvent()
        {
            // Drops every AnimationEnd subscriber; the other three events keep theirs.
            AnimationEnd = null;
        }

        public virtual void SetAnimationSpeed(float speed)
        {
        }

        /// <summary>
        /// Pause and Resume only forward to their hooks and leave _playing as it is, so UntilFinish
        /// keeps waiting while paused.
        /// </summary>
        public void Pause()
        {
            OnPause();
        }

        protected virtual void OnPause()
        {
        }
        
        public void Resume()
        {
            OnResume();
        }

        protected virtual void OnResume()
        {
        }

        public virtual void SetAnchor(Transform anchor)
        {
        }

        /// <summary>
        /// The default reports 0 progress; subclasses that track real progress override it.
        /// </summary>
        public virtual float GetProgress()
        {
            return 0f;
        }
    }
}
