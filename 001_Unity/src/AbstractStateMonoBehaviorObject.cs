/*
 * Implements IStateObject as a MonoBehaviour whose machine can be set through setFsm or the
 * protected Fsm setter. Every hook is an empty virtual. OwnStateMachine.addAllChildStateObjects
 * only collects AbstractStateGameObject components, so this type must be registered with
 * AddStateObject.
 */
using UnityEngine;

public abstract class AbstractStateMonoBehaviorObject<StateType> : MonoBehaviour, IStateObject<StateType>
{
    protected IFsm<StateType> Fsm { 
        get { return fsm; } 
        set {
            fsm = value;
        } 
    }

    private IFsm<StateType> fsm;
    protected RequestStateChange<StateType> request;

    public abstract StateType GetMyState();

    public void setFsm(IFsm<StateType> myFsm)
    {
        fsm = myFsm;
    }
    
    public virtual void EnterState()
    {
    }

    public virtual void ExitState()
    {

    }

    public virtual void UpdateDuringState()
    {

    }

    public virtual void FixedUpdateDuringState()
    {

    }

    public virtual void LateUpdateDuringState()
    {

    }

    public void setRequest(RequestStateChange<StateType> request)
    {
        this.request = request;
    }

    /// <summary>
    /// This method is not virtual, so subclasses cannot override it to veto a transition.
    /// </summary>
    public bool canChangeStateFrom(StateType stateType)
    {
        return true;
    }

    
}
