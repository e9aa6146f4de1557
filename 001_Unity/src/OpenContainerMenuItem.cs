/*
 * Action menu entry using the base item behaviour unchanged.
 */
using ZenbeNia;
using UnityEngine;

public class OpenContainerMenuItem : MultipleActionMenuItem
{
    
}
