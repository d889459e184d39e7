/*
 * A passive cat behaviour that, on each state change, picks a random state and starts the idle
 * process, which ends after a random one to three second delay.
 */
using DG.Tweening;
using UnityEngine;

public class PassiveBehaviourCatAILogic : BaseAILogic
{
    public PassiveBehaviourCatAILogic(Transform catTransform) : base(catTransform)
    {
        TypeAILogic = TypeAI.PassiveBehaviour;
    }

    public override void TryChangeState()
    {
        base.TryChangeState();
        // Integer Random.Range excludes the upper bound, so the cast state value is only 1 or 2.
        State = (StateAI) Random.Range(1, 3);
        if (State == StateAI.Idle)
        {
            StartIdleProcess();
        }
        else
        {
            StartIdleProcess();
        }
    }

    protected override void StartIdleProcess()
    {
        ProcessOfStateTween = DOTween.Sequence();
        ProcessOfStateTween.Append(DOVirtual.DelayedCall(Random.Range(1f, 3f),
            EndIdleProcess));
    }

    protected override void StartWalkProcess()
    {
    }

    public override float GetTimeNextUpdate()
    {
        return float.MaxValue;
    }
}
