/*
 * Describes one queued iTween move: the object to move, its iTween argument hashtable, and an
 * optional done callback. iTweenQueueMoveToObject dequeues these objects and adds its own
 * oncomplete entries to the hashtable before it calls iTween.MoveTo.
 */
using System.Collections;
using UnityEngine;

namespace ZenbeNia.Utils
{
  public class iTweenObject
  {
    public delegate void iTweenDoneCallback();

    private GameObject gameObject;
    private System.Collections.Hashtable hashTable;
    private iTweenDoneCallback callback;

    public iTweenObject(GameObject gameObject, Hashtable hashTable, iTweenDoneCallback callback = null)
    {
      this.gameObject = gameObject;
      this.hashTable = hashTable;
      this.callback = callback;
    }

    public GameObject GameObject
    {
      get { return gameObject; }
      set { gameObject = value; }
    }

    public Hashtable HashTable
    {
      get { return hashTable; }
      set { hashTable = value; }
    }

    public iTweenDoneCallback Callback
    {
      get { return callback; }
      set { callback = value; }
    }
  }
}
