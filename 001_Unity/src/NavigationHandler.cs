/*
 * Turns the pause-time Navigate input into discrete direction steps with key repeat. A press
 * rounds the input vector to a whole direction and fires the callback at once. While the input is
 * held, Update repeats it after initialRepeatDelay and then every repeatRate in unscaled time, so
 * it still runs when timeScale is 0. setCallback must be called before input arrives, and
 * enableEvents subscribes to or unsubscribes from the input action.
 */
using MoreMountains.Tools;
using UnityEngine;
using UnityEngine.InputSystem;

public class NavigationHandler : MonoBehaviour
{
    public delegate void HandleNavigationDelegate(Vector2Int dir);

    public float initialRepeatDelay = 0.5f; // Tidigare krav innan repeat
    public float repeatRate = 0.2f;         // Tid mellan repeat

    private Vector2Int currentDirection = Vector2Int.zero;
    private HandleNavigationDelegate handleNavigationDelegate;
    private bool isHolding = false;
    private float nextRepeatTime = 0f;
    
    public void setCallback(HandleNavigationDelegate handleNavigationDelegate)
    {
        this.handleNavigationDelegate = handleNavigationDelegate;
    }

    protected void OnNavigateStarted(InputAction.CallbackContext context)
    {
        Vector2 dir = context.ReadValue<Vector2>();
        // Rounding snaps each axis; for example, (0.7, 0.3) becomes (1, 0) and (0.6, 0.6) becomes
        // (1, 1).
        Vector2Int currentDir = new Vector2Int(Mathf.RoundToInt(dir.x), Mathf.RoundToInt(dir.y));
        
        // A new start in the same direction is ignored, so it doesn't reset the repeat timer.
        if (currentDir != currentDirection)
        {
            currentDirection = currentDir;
            handleNavigationDelegate(currentDir);
            nextRepeatTime = Time.unscaledTime + initialRepeatDelay;
            isHolding = true;
        }
    }

    void Update()
    {
        if (isHolding && currentDirection != Vector2Int.zero)
        {
            // With the defaults, a press at t=0 fires, then repeats at 0.5, 0.7, 0.9 and so on.
            if (Time.unscaledTime >= nextRepeatTime)
            {
                handleNavigationDelegate(currentDirection);
                nextRepeatTime = Time.unscaledTime + repeatRate;
            }
        }
    }
    
    /// <summary>
    /// Clears the direction so the next press fires even in the same direction.
    /// </summary>
    protected void OnNavigateCanceled(InputAction.CallbackContext context)
    {
        currentDirection = Vector2Int.zero;
        isHolding = false;
    }

    /// <summary>
    /// Each true call adds the handlers once more, so calls should alternate with false.
    /// </summary>
    public void enableEvents(bool shouldListenToEvents)
    {
        if (shouldListenToEvents)
        {
            GameCommon.Instance.PauseInputActions.DuringPause.Navigate.started += OnNavigateStarted;
            GameCommon.Instance.PauseInputActions.DuringPause.Navigate.canceled += OnNavigateCanceled;
        }
        else
        {
            GameCommon.Instance.PauseInputActions.DuringPause.Navigate.started -= OnNavigateStarted;
            GameCommon.Instance.PauseInputActions.DuringPause.Navigate.canceled -= OnNavigateCanceled;
        }
    }
}
