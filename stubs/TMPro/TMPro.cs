// Stand-in for TextMesh Pro (TMPro: TMP_Text, TextMeshProUGUI, TMP_Dropdown, TMP_InputValidator): UI text that
// keeps its string and colour (drawn by nothing), a dropdown that keeps its selected index, a validator base.
using UnityEngine;
using UnityEngine.UI;

namespace TMPro
{
    /// <summary>A UI text: keeps the text it shows (the host reads it to print the screen).</summary>
    public class TMP_Text : Graphic
    {
        [SerializeField] private string m_text = "";

        public string text
        {
            get => m_text;
            set => m_text = value ?? "";
        }
    }

    /// <summary>The UI (canvas) kind of text.</summary>
    public class TextMeshProUGUI : TMP_Text
    {
    }

    /// <summary>A dropdown: keeps the index of the picked option.</summary>
    public class TMP_Dropdown : Selectable
    {
        [SerializeField] private int m_Value;

        public int value
        {
            get => m_Value;
            set => m_Value = value;
        }
    }

    /// <summary>Base of the input-field validators: decides whether a typed character goes in.</summary>
    public abstract class TMP_InputValidator : ScriptableObject
    {
        public abstract char Validate(ref string text, ref int pos, char ch);
    }
}
