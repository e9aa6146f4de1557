using UnityEngine;
using UnityEngine.UI;

namespace ZenbeNia.Buttons
{
  /// <summary>
  /// Base for buttons: a click on the Button of the same object calls handleClick.
  /// </summary>
  public abstract class AbstractCommonButton : MonoBehaviour
  {
    private Button myButton;

    protected virtual void Awake()
    {
      myButton = GetComponent<Button>();
      if (myButton != null)
      {
        myButton.onClick.AddListener(handleClick);
      }
    }

    protected abstract void handleClick();

    protected Button MyButton
    {
      get { return myButton; }
    }
  }
}
