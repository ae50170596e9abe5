/*
 * Contract for enemy characters, adding to ICharacter shooting, target detected and found checks,
 * a paralysis enter/exit pair with a progress-bar value, stealth and speed-scale readings, a
 * patrol root, head and foot transforms, effect-state and AI controllers, and a hook that takes an
 * event name as a string.
 */
using UnityEngine;

namespace Undying.GameCharacter.Enemy
{
    public interface IEnemyController : ICharacter
    {
        EnemyType GetEnemyType { get; }
        void GunShot();
        bool CheckTargetIsDetected(GameObject target);
        bool CheckTargetIsFound(GameObject target);
        void OnEnterParalyzed();
        void OnExitParalyzed();
        void SetParalyzedProgressBarValue(float value);
        bool IsStealth { get; }
        float MoveSpeedScale { get; }
        void SetPatrolRoot(Transform root);
        Transform GetPatrolRoot();
        Transform GetTransform_Head();
        Transform GetTransform_Foot();
        IEnemyEffectStateController GetEffectStateController { get; }
        void SetEnableLook(bool enable);
        GameObject PickableItem { get; }
        void CallEvent(string eventName);
        IEnemyAiController GetEnemyAiController { get; } 
    }
}
