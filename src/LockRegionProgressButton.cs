/*
 * Keeps a region image, a button image and a percentage label matching one 0-to-1 progress value,
 * also in the editor.
 */
using UnityEngine;
using UnityEngine.UI;

[ExecuteInEditMode]
public class LockRegionProgressButton : MonoBehaviour
{
    [SerializeField, Range(0f, 1f)] private float progress;
    [SerializeField] private Image regionImage;
    [SerializeField] private Image buttonImage;
    [SerializeField] private Text progressTextInfo;

    /// <summary>
    /// Stores the value only; the images and label update only through SetProgress.
    /// </summary>
    public float Progress { get => progress; set => progress = value; }

    public void SetProgress(float progress)
    {
        this.progress = progress;
        regionImage.fillAmount = buttonImage.fillAmount = progress;
        // Rounds to a whole percent, e.g. 0.456 shows "46%".
        progressTextInfo.text = string.Format("{0:0}%", progress * 100);
    }

    public void SetRegionSprite(Sprite sprite)
    {
        regionImage.sprite = sprite;
    }

    private void OnValidate()
    {
        SetProgress(progress);
    }
}
