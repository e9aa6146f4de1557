/*
 * State-machine contract over a state type: registered state objects are switched by ChangeState,
 * ChangeStateImmediately or a RequestStateChange, and getters return the current object, the
 * request and the GameObject.
 */
using UnityEngine;

/// <summary>
/// IFsm
/// </summary>
public interface IFsm<StateType>
{
    public void AddStateObject(IStateObject<StateType> newStateObject);
    public void ChangeState(StateType newState);
    public void ChangeStateImmediately(StateType newState);
    public void RequestStateChange(RequestStateChange<StateType> e);
    public IStateObject<StateType> getCurrentStateObject();
    public RequestStateChange<StateType> getRequestStateChange();
    public GameObject getGameObject();
}
