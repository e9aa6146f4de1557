/*
 * Runs queued iTween MoveTo steps one after another on a temporary object. Each step's completion
 * starts the next, with optional per-step start and done callbacks. After the last step it calls
 * the final callback and destroys itself.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using ZenbeNia.external.iTween;

public class iTweenQueueMoveToObject : MonoBehaviour
{

    private Queue<iTweenObject> queueOfMoveTo = new Queue<iTweenObject>();
    private System.Action callback;
    private System.Action singleMoveDoneCallback;
    private System.Action singleMoveStartCallback;

    public void startMoveToQueue(Queue<iTweenObject> queueOfMoveTo, System.Action callback, System.Action singleMoveStartCallback = null, System.Action singleMoveDoneCallback = null)
    {
        this.callback = callback;
        this.singleMoveDoneCallback = singleMoveDoneCallback;
        this.singleMoveStartCallback = singleMoveStartCallback;
        // The caller's queue is used directly and emptied by Dequeue.
        this.queueOfMoveTo = queueOfMoveTo;
        this.runNextMoveToInQueue();
    }

    private void runNextMoveToInQueue()
    {
        if (this.queueOfMoveTo.Count > 0)
        {
            if (this.singleMoveStartCallback != null)
            {
                this.singleMoveStartCallback();
            }
            var singleMoveTo = this.queueOfMoveTo.Dequeue();
            // Hashtable.Add throws on an existing key, so a step's table must not already hold
            // oncomplete or be run twice.
            singleMoveTo.HashTable.Add("oncomplete", "singleITweenDone");
            singleMoveTo.HashTable.Add("oncompletetarget", this.gameObject);
            iTween.MoveTo(singleMoveTo.GameObject, singleMoveTo.HashTable);
        }
        else
        {
            if (this.callback != null)
            {
                this.callback();
            }
            // The runner's own game object is destroyed half a second after the final callback.
            Destroy(this.gameObject, 0.5f);
        }
    }


    /// <summary>
    /// Called by name through iTween's oncomplete on this object.
    /// </summary>
    private void singleITweenDone()
    {
        if (this.singleMoveDoneCallback != null)
        {
            this.singleMoveDoneCallback();
        }
        this.runNextMoveToInQueue();
    }
}
