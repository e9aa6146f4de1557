/*
 * State machine keyed by state value that forwards Update, FixedUpdate and LateUpdate to the
 * current state while running. Deferred requests are stored and applied at the end of LateUpdate;
 * immediate requests apply at once. A granted change runs Granted_Before, the new state's
 * canChangeStateFrom veto, the old state's ExitState, setRequest, the new state's EnterState, then
 * Granted_After. A vetoed change runs Rejected instead. For example, ChangeState(B) during Update
 * leaves A running its LateUpdate hook before B enters.
 */
using System.Collections.Generic;
using UnityEngine;

public class OwnStateMachine<StateType> : MonoBehaviour, IFsm<StateType>
{
    public IStateObject<StateType> CurrentStateObject { get { return currentStateObject; } }

    private Dictionary<StateType, IStateObject<StateType>> allStates = new Dictionary<StateType, IStateObject<StateType>>();

    private bool isRunning;
    private bool shouldLogChanges;
    private IStateObject<StateType> currentStateObject;
    private bool forceChangeIfSameState;

    protected RequestStateChange<StateType> requestedChange;



    public void AddStateObject(IStateObject<StateType> newStateObject)
    {
        newStateObject.setFsm(this);
        // Keyed by the state's own GetMyState; Dictionary.Add throws on a duplicate state.
        allStates.Add(newStateObject.GetMyState(), newStateObject);
    }

    public void addAllChildStateObjects()
    {
        // Only active AbstractStateGameObject components on this object and its children are
        // found.
        IStateObject<StateType>[] allStateObjects = GetComponentsInChildren<AbstractStateGameObject<StateType>>();
        foreach (IStateObject<StateType> s in allStateObjects)
        {
            AddStateObject(s);
        }
    }

    public void initState(StateType state)
    {
        // The immediate path ignores isRunning, so this works before setRunning(true).
        ChangeStateImmediately(new RequestStateChange<StateType>(state), false);
    }

    public void ChangeState(StateType state)
    {
        // Silently dropped when not running or the state is unregistered; a later call before
        // LateUpdate overwrites a pending one.
        ChangeStateInLateUpdate(new RequestStateChange<StateType>(state), false);
    }

    public void ChangeStateImmediately(StateType state)
    {
        ChangeStateImmediately(new RequestStateChange<StateType>(state), false);
    }

    public T getStateObject<T>(StateType stateType) where T : IStateObject<StateType>
    {
        if (allStates.ContainsKey(stateType))
        {
            // The cast throws if T does not match; an unregistered state returns default.
            return (T)allStates[stateType];
        }

        return default;
    }

    protected virtual void Start()
    {
    }

    void Update()
    {
        if (isRunning)
        {
            currentStateObject?.UpdateDuringState();
        }
    }

    private void FixedUpdate()
    {
        if (isRunning)
        {
            currentStateObject?.FixedUpdateDuringState();
        }
    }

    void LateUpdate()
    {
        if (isRunning)
        {
            currentStateObject?.LateUpdateDuringState();
        }
        // Runs even when not running, so a request queued before setRunning(false) is still
        // applied.
        handleChangeStateObject();
    }

    protected virtual void handleChangeStateObject()
    {
        if (requestedChange != null)
        {
            var request = requestedChange;
            if (allStates.TryGetValue(requestedChange.RequestedState, out var e))
            {            
                // A request for the current state does nothing and fires no callbacks unless
                // forced.
                if (e != currentStateObject || forceChangeIfSameState)
                {
                    // Fires before the veto, so a request can receive both Granted_Before and
                    // Rejected.
                    requestedChange.Granted_Before?.Invoke();

                    // The first state entered is never vetoed.
                    if (currentStateObject == null || e.canChangeStateFrom(currentStateObject.GetMyState()))
                    {
                        currentStateObject?.ExitState();
                        currentStateObject = e;
                        currentStateObject.setRequest(requestedChange);
                        e.EnterState();
                        request.Granted_After?.Invoke();
                    }
                    else
                    {
                        requestedChange.Rejected?.Invoke();
                    }
                }
            }
            else
            {
                // Only reachable through the immediate path, since the deferred path checks
                // registration first; Rejected is not invoked.
                Debug.LogError("State: " + requestedChange.RequestedState + " is not added to state machine.");
            }
            // Clears only if no callback queued a newer request, which then waits for the next
            // pass.
            if (requestedChange == request) requestedChange = null;
            // Called after every processed request, including ignored, vetoed and unknown ones.
            stateHasChanged();
        }
    }
    protected virtual void stateHasChanged()
    {
        
    }

    

    protected virtual void ChangeStateInLateUpdate(RequestStateChange<StateType> request, bool forceChangeIfSameState = false)
    {
        if (isRunning && allStates.ContainsKey(request.RequestedState))
        {
            UnityEngine.Debug.Log($"{gameObject.name} - Request state change: {request}");
            requestedChange = request;         
            this.forceChangeIfSameState = forceChangeIfSameState;
        }
        
    }

    protected void ChangeStateImmediately(RequestStateChange<StateType> request, bool forceChangeIfSameState = false)
    {
        // Applies at once with no running or registration check.
        this.forceChangeIfSameState = forceChangeIfSameState;
        UnityEngine.Debug.Log($"{gameObject.name} - Request state change: {request}");
        requestedChange = request;
        handleChangeStateObject();
    }


    /// <summary>
    /// Does nothing when not running, without calling Rejected; a canChangeToState veto calls
    /// Rejected.
    /// </summary>
    public virtual void RequestStateChange(RequestStateChange<StateType> request)
    {
        if (isRunning)
        {
            if(canChangeToState(request.RequestedState))
            {
                if (request.ChangeImmediately)
                {
                    ChangeStateImmediately(request);
                }
                else
                {
                    ChangeStateInLateUpdate(request);
                }                
            }
            else
            {
                request.Rejected?.Invoke();
            }            
        }
    }


    public void setRunning(bool shouldBeRunning)
    {
        isRunning = shouldBeRunning;
    }

    protected virtual bool canChangeToState(StateType wantedState)
    {
        return true;
    }



    public GameObject getGameObject()
    {
        return gameObject;
    }

    public IStateObject<StateType> getCurrentStateObject()
    {
        return CurrentStateObject;
    }

    public RequestStateChange<StateType> getRequestStateChange()
    {
        return requestedChange;
    }



    /// <summary>
    /// Throws before any state is current.
    /// </summary>
    public StateType CurrentState { get { return getCurrentStateObject().GetMyState(); } }
}
