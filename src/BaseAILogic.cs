/*
 * Base for cat AI logics that keep the current state's tween in ProcessOfStateTween. The base
 * TryChangeState kills that tween, and EndIdleProcess calls the overridable TryChangeState, so the
 * end of an idle phase leads to the next state change.
 */
using DG.Tweening;
using UnityEngine;

public enum TypeAI { PassiveBehaviour }

public enum StateAI { None, Idle, Walk }

public abstract class BaseAILogic
{
    protected readonly Transform catTransform;
    protected Sequence ProcessOfStateTween;

    public TypeAI TypeAILogic { get; protected set; }
    public StateAI State { get; protected set; }

    protected BaseAILogic(Transform catTransform) => this.catTransform = catTransform;

    public virtual void TryChangeState() => ProcessOfStateTween?.Kill();

    protected abstract void StartIdleProcess();

    protected abstract void StartWalkProcess();

    protected void EndIdleProcess() => TryChangeState();

    public abstract float GetTimeNextUpdate();
}
