/*
 * Plain container pairing a target game object with an iTween argument table and an optional done
 * callback, one per queued move step.
 */
using System.Collections;
using UnityEngine;
public class iTweenObject
{
    private GameObject gameObject;
    private Hashtable hashTable;
    public delegate void iTweenDoneCallback();
    private iTweenObject.iTweenDoneCallback callback;


    public iTweenObject(GameObject gameObject, Hashtable hashTable, iTweenObject.iTweenDoneCallback callback = null)
    {
        this.gameObject = gameObject;
        // The table is kept by reference, so the queue runner's added completion keys go into the
        // caller's table.
        this.hashTable = hashTable;
        this.callback = callback;
    }

    public GameObject GameObject { get => this.gameObject; set => this.gameObject = value; }
    public Hashtable HashTable { get => this.hashTable; set => this.hashTable = value; }
    public iTweenDoneCallback Callback { get => this.callback; set => this.callback = value; }
}
