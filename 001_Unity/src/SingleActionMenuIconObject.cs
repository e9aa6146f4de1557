/*
 * Marks a child icon with the action type it stands for, for lookup by type.
 */
using UnityEngine;

public class SingleActionMenuIconObject : MonoBehaviour
{
    [SerializeField] private SingleActionIconType type;
    public SingleActionIconType Type => this.type;
}
