/*
 * Hot spot whose interaction only runs the base HotSpot behaviour.
 */
using UnityEngine;

public class BlackBoardHotSpot : HotSpot
{
    public override void interactWithHotSpot()
    {
        base.interactWithHotSpot();
    }
}
