using UnityEngine;

namespace ZenbeNia.StageUI
{
  /// <summary>
  /// A part of a stage screen that refreshes itself whenever its parent StageUI updates.
  /// </summary>
  public class StageUIChild : MonoBehaviour
  {
    public virtual void updateUI()
    {
    }
  }
}
