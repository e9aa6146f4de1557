/*
 * Pairs an ItemPile with a PositionObjectId; since ItemPile has no Equals override, equality needs
 * the very same pile object and an equal position.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class ItemPileInContainer
{
    public ItemPile itemPile;
    public PositionObjectId positionObjectId;

    public ItemPileInContainer(ItemPile itemPile, PositionObjectId positionObjectId) {
        this.itemPile = itemPile;
        this.positionObjectId = positionObjectId;
    }

    public override bool Equals(object obj)
    {
        return obj is ItemPileInContainer container &&
               EqualityComparer<ItemPile>.Default.Equals(itemPile, container.itemPile) &&
               positionObjectId == container.positionObjectId;
    }

    public override int GetHashCode()
    {
        return HashCode.Combine(itemPile, positionObjectId);
    }
}
