/*
 * Replaces CharacterPause's trigger without calling the base. It is ignored while dead or
 * unauthorized; otherwise it plays the start feedbacks and broadcasts a PauseEvent for the pause
 * menu.
 */
using MoreMountains.TopDownEngine;
using MoreMountains.Tools;
using ZenbeNia.StageUI;
using UnityEngine;
using ZenbeNia;
using UnityEngine.Windows;

public class CharacterPauseOwn : CharacterPause
{
    protected override void TriggerPause()
    {
        if (_condition.CurrentState == CharacterStates.CharacterConditions.Dead)
        {
            return;
        }
        if (!AbilityAuthorized)
        {
            return;
        }
        PlayAbilityStartFeedbacks();
        Events.instance.Call(new PauseEvent(StageUIType.PauseMenu, true, true));
    }
}
