/*
 * Component whose only job is to tag its GameObject with a PositionObjectId.
 */
using UnityEngine;

public class PositionObject : MonoBehaviour
{
    public PositionObjectId id;
}
