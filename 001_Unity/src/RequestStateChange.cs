/*
 * Describes a state change for OwnStateMachine: the target state, whether to apply it at once or
 * in LateUpdate, and optional callbacks. Granted_Before fires before the veto check, Granted_After
 * fires after the new state's EnterState, and Rejected fires on a veto. Only FromState can change
 * after construction.
 */
using System;

// A<State> -> B<State> ( Change state)
// X -> A[Exit]
// A<Exit> -> B<Enter>
// B<Enter> -> B[Enter]
public class RequestStateChange<StateType>
{
    public StateType RequestedState { get { return requestedState; } }

    public Action Granted_After {  get { return granted_After; } }


    public Action Rejected {  get { return rejected; } }

    public Action Granted_Before { get { return granted_Before; } }

    public bool ChangeImmediately { get { return changeImmediately;  } }

    public StateType FromState { get { return fromState; } set { fromState = value; } }

    private StateType requestedState;
    private readonly bool changeImmediately;
    private Action granted_Before;
    private Action granted_After;
    private Action rejected;
    private StateType fromState;

    public RequestStateChange(StateType requestedState,
        bool changeImmediately = false,
        Action granted_Before = null,
        Action granted_After = null,
        Action rejected = null)
    {
        this.requestedState = requestedState;
        this.changeImmediately = changeImmediately;
        this.granted_Before = granted_Before;
        this.granted_After = granted_After;
        this.rejected = rejected;
    }

    public override string ToString()
    {
        // Used by the machine's log lines; null callbacks print as empty, and the others print
        // their delegate type name.
        return $"{{{nameof(RequestedState)}={RequestedState}, {nameof(Granted_After)}={Granted_After}, {nameof(Rejected)}={Rejected}, {nameof(Granted_Before)}={Granted_Before}, {nameof(ChangeImmediately)}={ChangeImmediately.ToString()}, {nameof(FromState)}={FromState}}}";
    }
}
