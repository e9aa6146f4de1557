/*
 * Shared base for the main state machine's states. Entering and leaving a state log its id, and
 * entering also sends an UpdateCursorEvent after the base entry runs. Helpers compare this state
 * with the machine's current one and pass stop and activate calls on to the player.
 */
using ZenbeNia;
using UnityEngine;

public abstract class AbstractMainState : AbstractStateGameObject<MainStateId>
{
    #region Structure/GameLoop
    public override void EnterState()
    {
        Debug.Log("EnterState: " + GetMyState().ToString());
        base.EnterState();
        Events.instance.Call<UpdateCursorEvent>(new UpdateCursorEvent());
    }

    public override void ExitState()
    {
        Debug.Log("ExitState: " + GetMyState().ToString());
        base.ExitState();
    }

    #endregion

    protected bool isCurrentState()
    {
        // Compares state ids, not object references, so this is true whenever the current state
        // object reports the same id.
        return Fsm.getCurrentStateObject().GetMyState() == GetMyState();
    }
    protected void stopPlayer()
    {
        MyPlayer.stopPlayer();
    }

    protected void activatePlayer(bool shouldBeActivated)
    {
        MyPlayer.activatePlayer(shouldBeActivated);
    }

    protected PlayerInputActions InputActions { get => GameCommon.Instance.PlayerInputActions; }
    private PlayerCharacterOwn player;

    public PlayerCharacterOwn MyPlayer
    {
        get
        {
            // The player is read from MainStateHandler on first use and cached; it is looked up
            // again only if the cached reference is null.
            if (player == null)
            {
                player = MainStateHandler.instance.PlayerCharacter;
            }
            return player;


        }
    }

    protected virtual void OnEnable()
    {
    }


    protected virtual void OnDisable()
    {
    }

}
