// Plays Unity's part: loads each script as a scene would and ticks DOTween as frames would.
using System;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

static class Program
{
    static void Main()
    {
        // Kept in a variable so its activeSelf can be printed after each switch.
        var on = new GameObject();
        var label = new Text();
        // Scene.Load reads its arguments as field name and value pairs, so each name must be
        // followed by its value; label is kept so the switch text can be printed.
        var button = Scene.Load<ButtonSwitcher>("backImageOfButton", new Image(), "GameObjectOn", on,
            "GameObjectOff", new GameObject(), "textInfoAboutSwitch", label, "textInfoAboutSwitchCopy", new Text());
        foreach (var value in new[] { true, false })
        {
            button.Switch(value, "sound", value);
            Console.WriteLine($"ButtonSwitcher: {label.text}, on object active: {on.activeSelf}");
        }

        // r and g are set so the print can show that the colour channels stay as they were when
        // alpha changes; a starts at 0.
        var icon = new SpriteRenderer { color = new Color { r = 1f, g = 0.8f } };
        // 1.7 is above the 0 to 1 range, and the test expects the alpha to be clamped to 1.
        Scene.Load<CoinObjectInfoAlpha>("coinIco", icon, "text", new TextMesh(), "alpha", 0.5f).Alpha = 1.7f;
        Console.WriteLine($"CoinObjectInfoAlpha: alpha {icon.color.a}, colour {icon.color.r} {icon.color.g}");

        var money = new DataForAnimateValues(new MoneyVisual(), 250);
        Console.WriteLine($"DataForAnimateValues: {money.ValueFrom} to {money.ValueTo}");

        Image fill = new Image(), region = new Image();
        Scene.Load<FillImageBar>("imageFill", fill).SetFill(0.8f);
        // label is reused here, so it now shows the progress text; the test expects 0.456 to
        // display as "46%".
        Scene.Load<LockRegionProgressButton>("regionImage", region, "buttonImage", new Image(), "progressTextInfo", label)
            .SetProgress(0.456f);
        Console.WriteLine($"FillImageBar: {fill.fillAmount}; LockRegionProgressButton: {region.fillAmount}, {label.text}");

        var cat = new PassiveBehaviourCatAILogic(new Transform());
        cat.TryChangeState();
        // 200 frames of 0.05 s simulate 10 seconds, and a line is printed every 20 frames, which
        // is once per simulated second.
        for (int frame = 1; frame <= 200; frame++)
        {
            DOTween.ManualUpdate(0.05f, 0.05f);
            if (frame % 20 == 0) Console.WriteLine($"Cat at {frame / 20} s: {cat.State}");
        }
    }
}
