/*
 * Main inventory display that, after the base drawing, shows the equipped backpack's icon and name
 * in the first Image and Text component objects among its children.
 */
using MoreMountains.InventoryEngine;
using MoreMountains.Tools;
using ZenbeNia;
using ZenbeNia.ComponentObject;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class MainInventoryDisplay : InventoryDisplay
{
    private Image backpackImage;
    private TMP_Text inventoryName;
    private bool isInited;

    protected override void Awake()
    {
        base.Awake();
        initStuff();
    }

    private void initStuff()
    {
        // Guarded so the lookup runs once, whether Awake or a draw comes first.
        if (!isInited)
        {
            backpackImage = ComponentObject.getFirstInChildren(this.transform, ComponentId.Image).GetComponent<Image>();
            inventoryName = ComponentObject.getFirstInChildren(this.transform, ComponentId.Text).GetComponent<TMP_Text>();
            isInited = true;
        }
    }

    /// <summary>
    /// Empty override skips the base class resizing.
    /// </summary>
    protected override void ResizeInventoryDisplay()
    {

    }

    protected override void DrawInventoryContent()
    {
        base.DrawInventoryContent();
        // With no backpack, or one without a definition, the image and name keep their previous
        // values.
        if (GameCommon.Instance.GameState.CurrentBackpackType != ItemId.None)
        {
            var backpack = MMSingleton<ItemManager>.Instance.getInventoryItem(GameCommon.Instance.GameState.CurrentBackpackType);
            if (backpack != null)
            {
                initStuff();
                backpackImage.sprite = backpack.Icon;
                inventoryName.text = backpack.ItemName;

            }
        }

    }

    public void ForceRedraw()
    {
        // Public entry to the protected base redraw.
        RedrawInventoryDisplay();
    }
}
