/*
 * Event that carries a state change request for the main state machine; the id-only constructor
 * wraps the id in a new request.
 */
using ZenbeNia;


public class ChangeMainStateEvent : GameEvent
{
    private RequestStateChange<MainStateId> request;

    public ChangeMainStateEvent(RequestStateChange<MainStateId> request)
    {
        this.request = request;
    }

    public ChangeMainStateEvent(MainStateId playing) : this(new RequestStateChange<MainStateId>(playing))
    {
    }

    public RequestStateChange<MainStateId> Request { get => request; set => request = value; }

}
