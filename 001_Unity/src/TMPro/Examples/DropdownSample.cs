/*
 * On a button click, writes the selected indices of both dropdowns to the label. If the
 * placeholder dropdown's value is -1 or lower, the label shows an error instead.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

namespace TMPro.Examples
{

    public class DropdownSample : MonoBehaviour
    {
        [SerializeField]
        private TextMeshProUGUI text;

        [SerializeField]
        private TMP_Dropdown dropdownWithoutPlaceholder;

        [SerializeField]
        private TMP_Dropdown dropdownWithPlaceholder;

        public void OnButtonClick()
        {
            text.text = dropdownWithPlaceholder.value > -1 ? $"Selected values:\n{dropdownWithoutPlaceholder.value} - {dropdownWithPlaceholder.value}" : "Error: Please make a selection";
        }
    }
}
