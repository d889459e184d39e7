// Plain stand-in for DOTween: delayed calls and sequences, ticked by ManualUpdate.
using System.Collections.Generic;

namespace DG.Tweening;

public delegate void TweenCallback();

public class Tween
{
    internal float delay;
    internal TweenCallback onComplete;
    internal bool killed;

    internal Tween() => DOTween.running.Add(this);

    public void Kill() => killed = true;

    internal virtual bool Step(float deltaTime)
    {
        delay -= deltaTime;
        if (!killed && delay <= 0) onComplete();
        return killed || delay <= 0;
    }
}

public class Sequence : Tween
{
    readonly Queue<Tween> tweens = new();

    public void Append(Tween tween)
    {
        DOTween.running.Remove(tween);
        tweens.Enqueue(tween);
    }

    internal override bool Step(float deltaTime)
    {
        for (; !killed && tweens.Count > 0 && tweens.Peek().Step(deltaTime); deltaTime = 0) tweens.Dequeue();
        return killed || tweens.Count == 0;
    }
}

public static class DOTween
{
    internal static readonly List<Tween> running = new();

    public static Sequence Sequence() => new();

    /// <summary>
    /// unscaledDeltaTime is ignored and every running tween is stepped, unlike DOTween, which
    /// updates only tweens set to manual updates.
    /// </summary>
    public static void ManualUpdate(float deltaTime, float unscaledDeltaTime)
    {
        foreach (var tween in running.ToArray())
            if (tween.Step(deltaTime)) running.Remove(tween);
    }
}

public static class DOVirtual
{
    public static Tween DelayedCall(float delay, TweenCallback callback) =>
        new() { delay = delay, onComplete = callback };
}
