using System.Collections.Generic;
using MoreMountains.Tools;
using UnityEngine;

public class TempWallHandler : MMSingleton<TempWallHandler>
{
    public List<ReactOnProjectile> list = new List<ReactOnProjectile>();

    // Start is called once before the first execution of Update after the MonoBehaviour is created
    void Start()
    {
        // Drops Inspector entries and rebuilds from children, inactive ones included.
        list.Clear();
        foreach (var child in GetComponentsInChildren<ReactOnProjectile>(true))
        {
            list.Add(child);
        }
        Debug.Log($"NbrOfWalls found: {list.Count}"); 
    }

    /// <summary>
    /// Walls stay in the list, so SetActive(true) on them brings them back.
    /// </summary>
    public void killWall(){
        foreach (var temp in list)
        {
            temp.gameObject.SetActive(false);
        }
    }

}
