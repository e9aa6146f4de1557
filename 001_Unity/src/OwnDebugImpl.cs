/*
 * Static wrappers around Unity's Debug logging. In the editor they always log. In builds they log
 * only when GameSettings.instance.LogsActivatedInBuild is set, and they can add the current stack
 * trace. GameSettings is read only outside the editor, so editor logging works without it.
 */
using System.Diagnostics;
using UnityEngine;
using Debug = UnityEngine.Debug;

public class OwnDebugImpl : MonoBehaviour
{
    public static void Log(string message)
    {
        if(Application.isEditor)
        {
            Debug.Log(message);
            return;
        }
        // Outside the editor the call reaches Unity's Debug only when logging is turned on for
        // builds; otherwise the message is dropped.
        if(GameSettings.instance.LogsActivatedInBuild)
        {
            if(GameSettings.instance.UseStacktraceInLogsInBuild)
            {
                // The captured trace includes this Log method's own frame above the caller's.
                StackTrace stackTrace = new StackTrace();
                if(stackTrace != null)
                {
                    // The message and the trace are joined into a single log entry.
                    Debug.Log(message + stackTrace);
                }
                else
                {
                    Debug.Log(message);
                }
            }
            else
            {
                Debug.Log(message);
            }
        }
    }

    public static void Log(object message)
    {
        if(Application.isEditor)
        {
            Debug.Log(message);
            return;
        }
        if(GameSettings.instance.LogsActivatedInBuild)
        {
            // Unlike the string overloads, this overload logs the message and the trace as two
            // separate entries, the message first.
            Debug.Log(message);
            if(GameSettings.instance.UseStacktraceInLogsInBuild)
            {
                StackTrace stackTrace = new StackTrace();
                if(stackTrace != null)
                {
                    Debug.Log(stackTrace);
                }
            }
        }
    }

    /// <summary>
    /// Follows the same rules as Log(string); the context object is passed on so the console entry
    /// links to it.
    /// </summary>
    public static void Log(string message, Object context)
    {
        if(Application.isEditor)
        {
            Debug.Log(message,context);
            return;
        }
        if(GameSettings.instance.LogsActivatedInBuild)
        {
            if(GameSettings.instance.UseStacktraceInLogsInBuild)
            {
                StackTrace stackTrace = new StackTrace();
                if(stackTrace != null)
                {
                    Debug.Log(message + stackTrace,context);
                }
                else
                {
                    Debug.Log(message,context);
                }
            }
            else
            {
                Debug.Log(message,context);
            }
        }
    }

    /// <summary>
    /// Follows the same gating as Log(string), at warning level.
    /// </summary>
    public static void LogWarning(string message)
    {
        if(Application.isEditor)
        {
            Debug.LogWarning(message);
            return;
        }
        if(GameSettings.instance.LogsActivatedInBuild)
        {
            if(GameSettings.instance.UseStacktraceInLogsInBuild)
            {
                StackTrace stackTrace = new StackTrace();
                if(stackTrace != null)
                {
                    Debug.LogWarning(message + stackTrace);
                }
                else
                {
                    Debug.LogWarning(message);
                }
            }
            else
            {
                Debug.LogWarning(message);
            }
        }
    }

    /// <summary>
    /// Follows the same gating as Log(string), at error level.
    /// </summary>
    public static void LogError(string message)
    {
        if(Application.isEditor)
        {
            Debug.LogError(message);
            return;
        }
        if(GameSettings.instance.LogsActivatedInBuild)
        {
            if(GameSettings.instance.UseStacktraceInLogsInBuild)
            {
                StackTrace stackTrace = new StackTrace();
                if(stackTrace != null)
                {
                    Debug.LogError(message + stackTrace);
                }
                else
                {
                    Debug.LogError(message);
                }
            }
            else
            {
                Debug.LogError(message);
            }
        }
    }
}
