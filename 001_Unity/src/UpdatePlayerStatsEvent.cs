/*
 * Data-free event that PlayerHealth raises after damage so PlayerStatsHandler redraws the health
 * text.
 */
using UnityEngine;
using ZenbeNia;

public class UpdatePlayerStatsEvent : GameEvent {
   
}
