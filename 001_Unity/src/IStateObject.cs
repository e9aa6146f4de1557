/// <summary>
/// IStateObject
/// </summary>
public interface IStateObject<StateType>
{
    public void EnterState();
    public void ExitState();
    public void UpdateDuringState();
    public void FixedUpdateDuringState();
    public void LateUpdateDuringState();
    /// <summary>
    /// setFsm and setRequest give this object its owning machine and a state-change request, both
    /// typed to the same state type.
    /// </summary>
    public void setFsm(IFsm<StateType> myFsm);
    public void setRequest(RequestStateChange<StateType> request);
    public bool canChangeStateFrom(StateType stateType);
    /// <summary>
    /// Returns the state value this object stands for.
    /// </summary>
    public StateType GetMyState();
}
