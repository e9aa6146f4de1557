/*
 * Event telling the equipment stats panel to show or hide its children; it shows by default.
 */
using UnityEngine;
using ZenbeNia;

public class ShowEquipmentStatsEvent : GameEvent
{
	private bool shouldShowPanel;

	public ShowEquipmentStatsEvent(bool shouldShowPanel = true)
	{
		this.shouldShowPanel = shouldShowPanel;
	}

	public bool ShouldShowPanel { get => shouldShowPanel; set => shouldShowPanel = value; }
}
