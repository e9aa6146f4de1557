/*
 * Takes pointer-down events on its object with an empty handler, so they stop here.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class DropAreaObject : MonoBehaviour, IPointerDownHandler
{
    public void OnPointerDown(PointerEventData eventData)
    {
     
    }
}
