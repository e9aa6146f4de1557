/*
 * Runs a queue of iTween MoveTo animations one after another on a temporary GameObject.
 * startMoveToQueue stores the callbacks and starts the first move. Each move's completion reaches
 * singleITweenDone through iTween's oncomplete message, which runs the per-move done callback and
 * starts the next move. When the queue is empty, the final callback runs and the runner destroys
 * itself after half a second.
 */
using ZenbeNia.external.iTween;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace ZenbeNia.Utils
{
  public class iTweenQueueMoveToObject : MonoBehaviour
  {
    private Queue<iTweenObject> queueOfMoveTo = new Queue<iTweenObject>();

    private Action callback;
    private Action singleMoveDoneCallback;
    private Action singleMoveStartCallback;

    public void startMoveToQueue(Queue<iTweenObject> queueOfMoveTo, Action callback, Action singleMoveStartCallback = null, Action singleMoveDoneCallback = null)
    {
      this.callback = callback;
      this.singleMoveDoneCallback = singleMoveDoneCallback;
      this.singleMoveStartCallback = singleMoveStartCallback;
      // The caller's queue object is used directly and is emptied as the moves run.
      this.queueOfMoveTo = queueOfMoveTo;

      runNextMoveToInQueue();
    }

    private void runNextMoveToInQueue()
    {
      if (queueOfMoveTo.Count > 0)
      {
        if (singleMoveStartCallback != null)
        {
          // Runs once for each dequeued move, just before it starts.
          singleMoveStartCallback();
        }

        iTweenObject nextOperationObject = queueOfMoveTo.Dequeue();
        // iTween calls the named method on this runner when the move ends. Hashtable.Add throws if
        // the table already holds these keys, so each iTweenObject can be run only once.
        nextOperationObject.HashTable.Add("oncomplete", "singleITweenDone");
        nextOperationObject.HashTable.Add("oncompletetarget", this.gameObject);
        iTween.MoveTo(nextOperationObject.GameObject, nextOperationObject.HashTable);
      }
      else
      {
        if (callback != null)
        {
          callback();
        }

        // A queue that is empty at the start still runs the callback and destroys the runner.
        Destroy(this.gameObject, 0.5f);
      }
    }

    /// <summary>
    /// Private, but iTween reaches it by name through Unity's SendMessage when a move completes.
    /// </summary>
    private void singleITweenDone()
    {
      if (singleMoveDoneCallback != null)
      {
        singleMoveDoneCallback();
      }
      runNextMoveToInQueue();
    }
  }
}
