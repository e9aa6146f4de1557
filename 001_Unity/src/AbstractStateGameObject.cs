/*
 * Base MonoBehaviour for one state of a state machine. The machine injects itself through setFsm
 * and passes the granting request through setRequest just before EnterState. It then calls the
 * empty virtual hooks while this state is current.
 */
using UnityEngine;

public abstract class AbstractStateGameObject<StateType> : MonoBehaviour, IStateObject<StateType>
{
    protected StateType OldState { get { return oldState; } }

    protected IFsm<StateType> Fsm { get { return fsm; } }

    private IFsm<StateType> fsm;
    protected RequestStateChange<StateType> request;
    private StateType oldState;

    public abstract StateType GetMyState();


    protected virtual void Awake()
    {
    }

    protected virtual void Start()
    {
    }

    public void setFsm(IFsm<StateType> fsm)
    {
        this.fsm = fsm;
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

    public virtual bool canChangeStateFrom(StateType stateType)
    {
        // OwnStateMachine calls this only while another state is current, so OldState keeps its
        // default value until the first change away from an existing state.
        oldState = stateType;
        return true;
    }

}
