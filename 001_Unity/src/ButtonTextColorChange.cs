/*
 * Colours a button label: hoverColor while the pointer is over the button, normalColor otherwise.
 * Press and release also restore normalColor, so after a click the label stays normal until the
 * pointer leaves and enters again. If no text is assigned, the first TextMeshProUGUI in the
 * children is used, and if there is none, every colour change is skipped.
 */
using TMPro;
using UnityEngine;
using UnityEngine.EventSystems;

public class ButtonTextColorChange : MonoBehaviour, IPointerEnterHandler, IPointerExitHandler, IPointerDownHandler, IPointerUpHandler
{
    [SerializeField] private TextMeshProUGUI buttonText;
    [SerializeField] private Color normalColor = Color.white;
    [SerializeField] private Color hoverColor = Color.red;

    private void Start()
    {
        if (buttonText == null)
        {
            buttonText = GetComponentInChildren<TextMeshProUGUI>();
        }
        setButtonColor(normalColor);
    }

    public void resetColorText()
    {
        setButtonColor(normalColor);
    }

    public void OnPointerEnter(PointerEventData eventData)
    {
        setButtonColor(hoverColor);
    }

    public void OnPointerExit(PointerEventData eventData)
    {
        setButtonColor(normalColor);
    }

    private void setButtonColor(Color color)
    {
        if (buttonText != null)
        {
            buttonText.color = color;
        }
    }

    public void OnPointerDown(PointerEventData eventData)
    {
        setButtonColor(normalColor);
    }

    public void OnPointerUp(PointerEventData eventData)
    {
        setButtonColor(normalColor);
    }
}
