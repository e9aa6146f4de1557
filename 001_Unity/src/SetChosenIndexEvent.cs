/*
 * GameEvent carrying one read-only index, WantedIndex, set at construction.
 */
using ZenbeNia;
using UnityEngine;

public class SetChosenIndexEvent : GameEvent
{
    private readonly int wantedIndex;
    public SetChosenIndexEvent(int wantedIndex)
    {
        this.wantedIndex = wantedIndex;
    }

    public int WantedIndex { get => wantedIndex;}
}
