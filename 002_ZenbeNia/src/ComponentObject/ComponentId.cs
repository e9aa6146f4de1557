namespace ZenbeNia.ComponentObject
{
  /// <summary>
  /// Names the part of a prefab a ComponentObject marks, so code finds it without a direct reference.
  /// </summary>
  public enum ComponentId
  {
    Icon,
    ItemName,
    Image,
    Text,
    MyInternalPower,
    ActivateText,
    DeactivateText,
    HaveAmount,
    ActivateInstructions,
    DeactivateInstructions
  }
}
