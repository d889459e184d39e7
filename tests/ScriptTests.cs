/*
 * xUnit checks of the game scripts. Each script is built with Scene.Load from field name and value
 * pairs, DOTween is ticked by hand, and analytics output is caught by redirecting the console. The
 * cat test uses a subclass that counts TryChangeState calls, so it can see how many state changes
 * the tweens trigger.
 */
using System;
using System.IO;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class ScriptTests
{
    [Fact]
    public void SwitchShowsTheLookAndSendsTheEventOnlyWhenAsked()
    {
        GameObject on = new GameObject(), off = new GameObject();
        Sprite onLook = new Sprite(), offLook = new Sprite();
        Text label = new Text(), copy = new Text();
        var back = new Image();
        var button = Scene.Load<ButtonSwitcher>("backImageOfButton", back, "spriteOfActivatedButton", onLook,
            "spriteOfDisabledButton", offLook, "GameObjectOn", on, "GameObjectOff", off,
            "textInfoAboutSwitch", label, "textInfoAboutSwitchCopy", copy);
        var console = new StringWriter();
        // Output is captured before the first switch, so the empty string below shows that a
        // switch without the third argument prints no analytics line.
        Console.SetOut(console);
        button.Switch(false, "sound");
        Assert.Equal((false, true, offLook, "Off", "Off", ""),
            (on.activeSelf, off.activeSelf, back.sprite, label.text, copy.text, console.ToString()));
        button.Switch(true, "sound", true);
        Assert.Equal((true, false, onLook, "On", "On"), (on.activeSelf, off.activeSelf, back.sprite, label.text, copy.text));
        Assert.Contains("sound True", console.ToString());
    }

    [Fact]
    public void CoinAlphaIsClampedAndKeepsTheColour()
    {
        var icon = new SpriteRenderer { color = new Color { r = 1f } };
        var coin = Scene.Load<CoinObjectInfoAlpha>("coinIco", icon, "text", new TextMesh());
        // 1.7 is above the range: the test expects 1, with r still 1 and only a changed.
        coin.Alpha = 1.7f;
        Assert.Equal((1f, new Color { r = 1f, a = 1f }), (coin.Alpha, icon.color));
    }

    [Fact]
    public void BarsFillTheirImagesAndShowTheWholePercent()
    {
        Image fill = new Image(), region = new Image(), buttonImage = new Image();
        var label = new Text();
        Scene.Load<FillImageBar>("imageFill", fill).SetFill(0.8f);
        var lockButton = Scene.Load<LockRegionProgressButton>("regionImage", region, "buttonImage", buttonImage,
            "progressTextInfo", label);
        lockButton.SetProgress(0.456f);
        // 0.456 is 45.6 percent, shown rounded to the whole percent as "46%".
        Assert.Equal((0.8f, 0.456f, 0.456f, "46%", 0.456f),
            (fill.fillAmount, region.fillAmount, buttonImage.fillAmount, label.text, lockButton.Progress));
    }

    class CountingCat : PassiveBehaviourCatAILogic
    {
        public int changes;
        public CountingCat() : base(new Transform()) { }
        public override void TryChangeState() { changes++; base.TryChangeState(); }
    }

    [Fact]
    public void PassiveCatRestsOneToThreeSecondsThenChangesState()
    {
        var cat = new CountingCat();
        cat.TryChangeState();
        cat.TryChangeState(); // replaces the first rest, which must not end too
        // A rest lasts at least 1 s, so after 0.99 s none has ended and the count stays at the two
        // direct calls.
        DOTween.ManualUpdate(0.99f, 0.99f);
        Assert.Equal(2, cat.changes);
        // By 3.01 s in total, a rest of up to 3 s has ended and added one change. If the killed
        // first rest also fired, the count would be 4.
        DOTween.ManualUpdate(2.02f, 2.02f);
        Assert.Equal(3, cat.changes);
    }
}
