/*
 * Exposes one inspector-set SingleActionIconType, read-only from code.
 */
using UnityEngine;

public class SingleActionTypeOverrideOnHotSpot : MonoBehaviour
{
    [SerializeField]
    private SingleActionIconType type;
    public SingleActionIconType Type => type;
}
