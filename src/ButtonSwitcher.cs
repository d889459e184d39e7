/*
 * Shows one of two states of a toggle button. Switch turns on one of two objects and turns off the
 * other, picks the matching background sprite, and writes the same translated on or off caption
 * into both text fields.
 */
using UnityEngine;
using UnityEngine.UI;
using Dordevel;

public class ButtonSwitcher : MonoBehaviour
{
    [SerializeField] Image backImageOfButton;
    [SerializeField] Sprite spriteOfActivatedButton;
    [SerializeField] Sprite spriteOfDisabledButton;
    [SerializeField] GameObject GameObjectOn;
    [SerializeField] GameObject GameObjectOff;
    [SerializeField] Text textInfoAboutSwitch;
    [SerializeField] Text textInfoAboutSwitchCopy;
    public void Switch(bool value, string eventName, bool sendEvent = false)
    {
        GameObjectOn.SetActive(value);
        GameObjectOff.SetActive(!value);
        backImageOfButton.sprite = value == false ? spriteOfDisabledButton : spriteOfActivatedButton;
        string textValue = Localizator.Translate(!value ? "switchOff" : "switchOn");
        textInfoAboutSwitchCopy.text = textValue;
        textInfoAboutSwitch.text = textValue;
        // eventName is read only here, so it is ignored unless sendEvent is true.
        if (sendEvent) {
            Analitics.IndicatorIsUsed(eventName, value);
        }
    }
}
