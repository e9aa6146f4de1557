/*
 * Component with no members; it carries no state or behaviour of its own.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class ChosenEquipmentMarker : MonoBehaviour
{
}
