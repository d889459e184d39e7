/*
 * Keeps a coin sprite and its text mesh at one shared alpha, applied through Alpha at runtime or
 * by OnValidate when edited in the Inspector.
 */
using UnityEngine;

[ExecuteInEditMode]
public class CoinObjectInfoAlpha : MonoBehaviour
{
    [SerializeField]
    private SpriteRenderer coinIco;

    [SerializeField]
    private TextMesh text;

    [SerializeField]
    [Range(0f, 1f)]
    private float alpha = 1f;

    public float Alpha
    {
        get { return alpha; }

        set
        {
            // Clamped so that, for example, 1.4 becomes 1, which matches the Inspector's 0 to 1
            // range.
            alpha = Mathf.Clamp01(value);
            SetNewAlpha(alpha);
        }
    }

    private void SetNewAlpha(float alpha)
    {
        var newColor = coinIco.color;
        var textColor = text.color;
        newColor.a = textColor.a = alpha;
        coinIco.color = newColor;
        text.color = textColor;
    }

    private void OnValidate()
    {
        SetNewAlpha(alpha);
    }
}
