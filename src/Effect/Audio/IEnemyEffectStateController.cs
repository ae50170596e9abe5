/*
 * Enemy effect-state control: state changes with an optional time, slow-down, the current state
 * and blindness.
 */
using Undying;

public interface IEnemyEffectStateController
{
    void TryChangeState(EnemyState _toState, float time = 0f);

    void SetSlowDown(float time, float factor);

    EnemyState GetCurrentState { get; }

    bool IsBlind { get; }
}
