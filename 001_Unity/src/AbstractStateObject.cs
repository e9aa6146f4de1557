/// <summary>
/// Plain C# state object that gets its machine in the constructor; AddStateObject or setFsm can
/// replace it later. It has no Unity component, so it receives frame hooks only through the
/// machine, and canChangeStateFrom never vetoes a transition.
/// </summary>
public abstract class AbstractStateObject<StateType> : IStateObject<StateType>
{
    protected IFsm<StateType> Fsm { get { return fsm; } }

    private IFsm<StateType> fsm;
    protected RequestStateChange<StateType> request;

    public abstract StateType GetMyState();

    public AbstractStateObject(IFsm<StateType> fsm)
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

    public void setFsm(IFsm<StateType> myFsm)
    {
        fsm = myFsm;
    }

    public bool canChangeStateFrom(StateType stateType)
    {
        return true;
    }

    
}
