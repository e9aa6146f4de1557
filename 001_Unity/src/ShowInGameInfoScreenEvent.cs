/*
 * Names which info screen to show; InGameInfoScreenHandler.updateTextsFromEvent activates the
 * child with this Id.
 */
using ZenbeNia;
using UnityEngine;

public class ShowInGameInfoScreenEvent : GameEvent
{
    private InGameInfoScreenId id;

    public ShowInGameInfoScreenEvent(InGameInfoScreenId id)
    {
        this.id = id;
    }

    public InGameInfoScreenId Id
    {
        get => id;
        set => id = value;
    }
}
