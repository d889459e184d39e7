/*
 * Keeps an image's fill amount and a serialized copy in step, and OnValidate reapplies the
 * inspector value to the image.
 */
using UnityEngine;
using UnityEngine.UI;

public class FillImageBar : MonoBehaviour
{
    [SerializeField] Image imageFill;
    /// <summary>
    /// The Range attribute limits only the inspector slider to 0–1, and SetFill passes values
    /// through unchanged.
    /// </summary>
    [SerializeField, Range(0, 1)] float ammount;
    public void SetFill(float value)
    {
        ammount = value;
        imageFill.fillAmount = value;
    }

    void OnValidate() => SetFill(ammount);
}
