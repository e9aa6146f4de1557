// Input wrapper in the form the Input System generates from the game's .inputactions asset: one class with
// a map struct per action map and an InputAction property per action. The asset is built in code here.
using UnityEngine;
using UnityEngine.InputSystem;

public partial class @PlayerInputActions
{
    /// <summary>
    /// Created once in the constructor and never replaced. Every map and action the structs below
    /// hand out belongs to this asset.
    /// </summary>
    public InputActionAsset asset { get; }

    /// <summary>
    /// Builds the eight maps in a fixed sequence. Each map is created, given its actions, and then
    /// added to the asset, so the asset only ever holds complete maps. The actions get names, types
    /// and, for Reload, interactions; the constructor adds no bindings.
    /// </summary>
    public @PlayerInputActions()
    {
        // CreateInstance makes an asset that lives only in memory and is not saved as a project
        // file.
        asset = ScriptableObject.CreateInstance<InputActionAsset>();

        // PlayerControls
        m_PlayerControls = new InputActionMap("PlayerControls");
        // Button actions use a press threshold and are performed on press, while Value actions
        // (CameraRotationOwn, ScrollWheelAction, Zoom and every Navigate) report a continuous
        // value whenever it changes.
        m_PlayerControls_AutoAimActionMode = m_PlayerControls.AddAction("AutoAimActionMode", InputActionType.Button);
        m_PlayerControls_CameraRotationOwn = m_PlayerControls.AddAction("CameraRotationOwn", InputActionType.Value);
        m_PlayerControls_MoveToNextChosenItem = m_PlayerControls.AddAction("MoveToNextChosenItem", InputActionType.Button);
        m_PlayerControls_MoveToPreviousChosenItem = m_PlayerControls.AddAction("MoveToPreviousChosenItem", InputActionType.Button);
        m_PlayerControls_OpenInventory = m_PlayerControls.AddAction("OpenInventory", InputActionType.Button);
        m_PlayerControls_QuickInventory_Pos1 = m_PlayerControls.AddAction("QuickInventory_Pos1", InputActionType.Button);
        m_PlayerControls_QuickInventory_Pos2 = m_PlayerControls.AddAction("QuickInventory_Pos2", InputActionType.Button);
        m_PlayerControls_QuickInventory_Pos3 = m_PlayerControls.AddAction("QuickInventory_Pos3", InputActionType.Button);
        m_PlayerControls_QuickInventory_Pos4 = m_PlayerControls.AddAction("QuickInventory_Pos4", InputActionType.Button);
        m_PlayerControls_QuickInventory_Pos5 = m_PlayerControls.AddAction("QuickInventory_Pos5", InputActionType.Button);
        // Reload has two interactions, and the Input System checks them in the listed order. A
        // quick press and release is performed as Tap; holding past the hold time is performed as
        // Hold. Listeners can tell the two apart through the callback context's interaction.
        m_PlayerControls_Reload = m_PlayerControls.AddAction("Reload", InputActionType.Button, interactions: "Tap,Hold");
        m_PlayerControls_RotateActivated = m_PlayerControls.AddAction("RotateActivated", InputActionType.Button);
        m_PlayerControls_RotateClockwiseButton = m_PlayerControls.AddAction("RotateClockwiseButton", InputActionType.Button);
        m_PlayerControls_RotateCounterClockwiseButton = m_PlayerControls.AddAction("RotateCounterClockwiseButton", InputActionType.Button);
        m_PlayerControls_ScrollWheelAction = m_PlayerControls.AddAction("ScrollWheelAction", InputActionType.Value);
        m_PlayerControls_ToggleActionMode = m_PlayerControls.AddAction("ToggleActionMode", InputActionType.Button);
        m_PlayerControls_ToggleRun = m_PlayerControls.AddAction("ToggleRun", InputActionType.Button);
        m_PlayerControls_Zoom = m_PlayerControls.AddAction("Zoom", InputActionType.Value);
        // Adding the map to the asset means asset-wide calls such as Enable, Disable and
        // bindingMask reach it too.
        asset.AddActionMap(m_PlayerControls);

        // Inventory
        m_Inventory = new InputActionMap("Inventory");
        m_Inventory_AutoMove = m_Inventory.AddAction("AutoMove", InputActionType.Button);
        m_Inventory_CloseInventory = m_Inventory.AddAction("CloseInventory", InputActionType.Button);
        m_Inventory_DropItem = m_Inventory.AddAction("DropItem", InputActionType.Button);
        m_Inventory_MoveToNextInventory = m_Inventory.AddAction("MoveToNextInventory", InputActionType.Button);
        m_Inventory_MoveToPreviousInventory = m_Inventory.AddAction("MoveToPreviousInventory", InputActionType.Button);
        // Navigate, DropItem and CloseView occur in more than one map. Each AddAction call creates
        // a separate action with its own state, so enabling one map's Navigate leaves the others
        // alone.
        m_Inventory_Navigate = m_Inventory.AddAction("Navigate", InputActionType.Value);
        m_Inventory_ShowInfo = m_Inventory.AddAction("ShowInfo", InputActionType.Button);
        m_Inventory_StartToMoveItem = m_Inventory.AddAction("StartToMoveItem", InputActionType.Button);
        asset.AddActionMap(m_Inventory);

        // InventoryInfo
        m_InventoryInfo = new InputActionMap("InventoryInfo");
        m_InventoryInfo_CloseInfo = m_InventoryInfo.AddAction("CloseInfo", InputActionType.Button);
        m_InventoryInfo_RightMouseButton = m_InventoryInfo.AddAction("RightMouseButton", InputActionType.Button);
        asset.AddActionMap(m_InventoryInfo);

        // InventoryMovingItem
        m_InventoryMovingItem = new InputActionMap("InventoryMovingItem");
        m_InventoryMovingItem_AbortMove = m_InventoryMovingItem.AddAction("AbortMove", InputActionType.Button);
        m_InventoryMovingItem_DropItem = m_InventoryMovingItem.AddAction("DropItem", InputActionType.Button);
        m_InventoryMovingItem_Navigate = m_InventoryMovingItem.AddAction("Navigate", InputActionType.Value);
        asset.AddActionMap(m_InventoryMovingItem);

        // LootView
        m_LootView = new InputActionMap("LootView");
        m_LootView_CloseLootView = m_LootView.AddAction("CloseLootView", InputActionType.Button);
        m_LootView_Navigate = m_LootView.AddAction("Navigate", InputActionType.Value);
        m_LootView_TakeSelected = m_LootView.AddAction("TakeSelected", InputActionType.Button);
        asset.AddActionMap(m_LootView);

        // MultipleActionMenu
        m_MultipleActionMenu = new InputActionMap("MultipleActionMenu");
        m_MultipleActionMenu_ActivateNegative = m_MultipleActionMenu.AddAction("ActivateNegative", InputActionType.Button);
        m_MultipleActionMenu_ActivatePositive = m_MultipleActionMenu.AddAction("ActivatePositive", InputActionType.Button);
        m_MultipleActionMenu_CloseView = m_MultipleActionMenu.AddAction("CloseView", InputActionType.Button);
        m_MultipleActionMenu_Navigate = m_MultipleActionMenu.AddAction("Navigate", InputActionType.Value);
        asset.AddActionMap(m_MultipleActionMenu);

        // SelectItemMenu
        m_SelectItemMenu = new InputActionMap("SelectItemMenu");
        m_SelectItemMenu_ChooseItem = m_SelectItemMenu.AddAction("ChooseItem", InputActionType.Button);
        m_SelectItemMenu_CloseView = m_SelectItemMenu.AddAction("CloseView", InputActionType.Button);
        m_SelectItemMenu_Navigate = m_SelectItemMenu.AddAction("Navigate", InputActionType.Value);
        asset.AddActionMap(m_SelectItemMenu);

        // Developer
        m_Developer = new InputActionMap("Developer");
        m_Developer_ToggleDevPanel = m_Developer.AddAction("ToggleDevPanel", InputActionType.Button);
        // Developer is the last map added, so it comes last in the asset's list of maps.
        asset.AddActionMap(m_Developer);
    }

    /// <summary>
    /// Forwards to the asset, so a mask applies to the bindings of all eight maps at once. Setting
    /// null removes the filter.
    /// </summary>
    public InputBinding? bindingMask
    {
        get => asset.bindingMask;
        set => asset.bindingMask = value;
    }

    /// <summary>
    /// Enables every map together. To switch between the player and menu maps, callers use the
    /// Enable and Disable of each map struct instead.
    /// </summary>
    public void Enable()
    {
        asset.Enable();
    }

    /// <summary>
    /// Disables all maps, whatever their separate enabled states were.
    /// </summary>
    public void Disable()
    {
        asset.Disable();
    }

    // PlayerControls
    private readonly InputActionMap m_PlayerControls;
    /// <summary>
    /// Readonly and set only in the constructor, so each property of the PlayerControls struct
    /// returns the same InputAction object every time.
    /// </summary>
    private readonly InputAction m_PlayerControls_AutoAimActionMode;
    private readonly InputAction m_PlayerControls_CameraRotationOwn;
    private readonly InputAction m_PlayerControls_MoveToNextChosenItem;
    private readonly InputAction m_PlayerControls_MoveToPreviousChosenItem;
    private readonly InputAction m_PlayerControls_OpenInventory;
    private readonly InputAction m_PlayerControls_QuickInventory_Pos1;
    private readonly InputAction m_PlayerControls_QuickInventory_Pos2;
    private readonly InputAction m_PlayerControls_QuickInventory_Pos3;
    private readonly InputAction m_PlayerControls_QuickInventory_Pos4;
    private readonly InputAction m_PlayerControls_QuickInventory_Pos5;
    private readonly InputAction m_PlayerControls_Reload;
    private readonly InputAction m_PlayerControls_RotateActivated;
    private readonly InputAction m_PlayerControls_RotateClockwiseButton;
    private readonly InputAction m_PlayerControls_RotateCounterClockwiseButton;
    private readonly InputAction m_PlayerControls_ScrollWheelAction;
    private readonly InputAction m_PlayerControls_ToggleActionMode;
    private readonly InputAction m_PlayerControls_ToggleRun;
    private readonly InputAction m_PlayerControls_Zoom;
    /// <summary>
    /// A thin view over the wrapper. It holds nothing but the wrapper reference, so any copy
    /// reaches the same actions and map.
    /// </summary>
    public struct PlayerControlsActions
    {
        /// <summary>
        /// The only state of the struct. The default struct has it null, so any member call on a
        /// default instance throws.
        /// </summary>
        private @PlayerInputActions m_Wrapper;
        public PlayerControlsActions(@PlayerInputActions wrapper) { m_Wrapper = wrapper; }
        public InputAction @AutoAimActionMode => m_Wrapper.m_PlayerControls_AutoAimActionMode;
        public InputAction @CameraRotationOwn => m_Wrapper.m_PlayerControls_CameraRotationOwn;
        public InputAction @MoveToNextChosenItem => m_Wrapper.m_PlayerControls_MoveToNextChosenItem;
        public InputAction @MoveToPreviousChosenItem => m_Wrapper.m_PlayerControls_MoveToPreviousChosenItem;
        public InputAction @OpenInventory => m_Wrapper.m_PlayerControls_OpenInventory;
        public InputAction @QuickInventory_Pos1 => m_Wrapper.m_PlayerControls_QuickInventory_Pos1;
        public InputAction @QuickInventory_Pos2 => m_Wrapper.m_PlayerControls_QuickInventory_Pos2;
        public InputAction @QuickInventory_Pos3 => m_Wrapper.m_PlayerControls_QuickInventory_Pos3;
        public InputAction @QuickInventory_Pos4 => m_Wrapper.m_PlayerControls_QuickInventory_Pos4;
        public InputAction @QuickInventory_Pos5 => m_Wrapper.m_PlayerControls_QuickInventory_Pos5;
        /// <summary>
        /// Returns the action with both Tap and Hold, so subscribers of performed can be called for
        /// either interaction.
        /// </summary>
        public InputAction @Reload => m_Wrapper.m_PlayerControls_Reload;
        public InputAction @RotateActivated => m_Wrapper.m_PlayerControls_RotateActivated;
        public InputAction @RotateClockwiseButton => m_Wrapper.m_PlayerControls_RotateClockwiseButton;
        public InputAction @RotateCounterClockwiseButton => m_Wrapper.m_PlayerControls_RotateCounterClockwiseButton;
        public InputAction @ScrollWheelAction => m_Wrapper.m_PlayerControls_ScrollWheelAction;
        public InputAction @ToggleActionMode => m_Wrapper.m_PlayerControls_ToggleActionMode;
        public InputAction @ToggleRun => m_Wrapper.m_PlayerControls_ToggleRun;
        public InputAction @Zoom => m_Wrapper.m_PlayerControls_Zoom;
        /// <summary>
        /// Returns the same map instance every time, so Enable, Disable and enabled all act on
        /// shared state.
        /// </summary>
        public InputActionMap Get() { return m_Wrapper.m_PlayerControls; }
        public void Enable() { Get().Enable(); }
        public void Disable() { Get().Disable(); }
        /// <summary>
        /// Shows the map's own state. After the wrapper's Enable or Disable it is true or false for
        /// every map.
        /// </summary>
        public bool enabled => Get().enabled;
    }
    /// <summary>
    /// Builds a new struct on each access. This is cheap, since it only copies the wrapper
    /// reference.
    /// </summary>
    public PlayerControlsActions @PlayerControls => new PlayerControlsActions(this);

    // Inventory
    private readonly InputActionMap m_Inventory;
    /// <summary>
    /// The Inventory map's actions, assigned once in the constructor.
    /// </summary>
    private readonly InputAction m_Inventory_AutoMove;
    private readonly InputAction m_Inventory_CloseInventory;
    private readonly InputAction m_Inventory_DropItem;
    private readonly InputAction m_Inventory_MoveToNextInventory;
    private readonly InputAction m_Inventory_MoveToPreviousInventory;
    private readonly InputAction m_Inventory_Navigate;
    private readonly InputAction m_Inventory_ShowInfo;
    private readonly InputAction m_Inventory_StartToMoveItem;
    /// <summary>
    /// Same pattern as PlayerControlsActions, limited to the Inventory map.
    /// </summary>
    public struct InventoryActions
    {
        private @PlayerInputActions m_Wrapper;
        public InventoryActions(@PlayerInputActions wrapper) { m_Wrapper = wrapper; }
        public InputAction @AutoMove => m_Wrapper.m_Inventory_AutoMove;
        public InputAction @CloseInventory => m_Wrapper.m_Inventory_CloseInventory;
        public InputAction @DropItem => m_Wrapper.m_Inventory_DropItem;
        public InputAction @MoveToNextInventory => m_Wrapper.m_Inventory_MoveToNextInventory;
        public InputAction @MoveToPreviousInventory => m_Wrapper.m_Inventory_MoveToPreviousInventory;
        /// <summary>
        /// Belongs to the Inventory map only. The Navigate of other maps are separate actions.
        /// </summary>
        public InputAction @Navigate => m_Wrapper.m_Inventory_Navigate;
        public InputAction @ShowInfo => m_Wrapper.m_Inventory_ShowInfo;
        public InputAction @StartToMoveItem => m_Wrapper.m_Inventory_StartToMoveItem;
        public InputActionMap Get() { return m_Wrapper.m_Inventory; }
        public void Enable() { Get().Enable(); }
        public void Disable() { Get().Disable(); }
        public bool enabled => Get().enabled;
    }
    /// <summary>
    /// A new view each access, backed by the same Inventory map.
    /// </summary>
    public InventoryActions @Inventory => new InventoryActions(this);

    // InventoryInfo
    private readonly InputActionMap m_InventoryInfo;
    private readonly InputAction m_InventoryInfo_CloseInfo;
    private readonly InputAction m_InventoryInfo_RightMouseButton;
    /// <summary>
    /// View over the InventoryInfo map, with its two buttons.
    /// </summary>
    public struct InventoryInfoActions
    {
        private @PlayerInputActions m_Wrapper;
        public InventoryInfoActions(@PlayerInputActions wrapper) { m_Wrapper = wrapper; }
        public InputAction @CloseInfo => m_Wrapper.m_InventoryInfo_CloseInfo;
        public InputAction @RightMouseButton => m_Wrapper.m_InventoryInfo_RightMouseButton;
        public InputActionMap Get() { return m_Wrapper.m_InventoryInfo; }
        public void Enable() { Get().Enable(); }
        public void Disable() { Get().Disable(); }
        public bool enabled => Get().enabled;
    }
    /// <summary>
    /// A new view each access, backed by the same InventoryInfo map.
    /// </summary>
    public InventoryInfoActions @InventoryInfo => new InventoryInfoActions(this);

    // InventoryMovingItem
    private readonly InputActionMap m_InventoryMovingItem;
    private readonly InputAction m_InventoryMovingItem_AbortMove;
    private readonly InputAction m_InventoryMovingItem_DropItem;
    private readonly InputAction m_InventoryMovingItem_Navigate;
    /// <summary>
    /// View over the InventoryMovingItem map. Its DropItem and Navigate are separate from the
    /// Inventory map's actions of the same names.
    /// </summary>
    public struct InventoryMovingItemActions
    {
        private @PlayerInputActions m_Wrapper;
        public InventoryMovingItemActions(@PlayerInputActions wrapper) { m_Wrapper = wrapper; }
        public InputAction @AbortMove => m_Wrapper.m_InventoryMovingItem_AbortMove;
        public InputAction @DropItem => m_Wrapper.m_InventoryMovingItem_DropItem;
        public InputAction @Navigate => m_Wrapper.m_InventoryMovingItem_Navigate;
        public InputActionMap Get() { return m_Wrapper.m_InventoryMovingItem; }
        public void Enable() { Get().Enable(); }
        public void Disable() { Get().Disable(); }
        public bool enabled => Get().enabled;
    }
    /// <summary>
    /// A new view each access, backed by the same InventoryMovingItem map.
    /// </summary>
    public InventoryMovingItemActions @InventoryMovingItem => new InventoryMovingItemActions(this);

    // LootView
    private readonly InputActionMap m_LootView;
    private readonly InputAction m_LootView_CloseLootView;
    private readonly InputAction m_LootView_Navigate;
    private readonly InputAction m_LootView_TakeSelected;
    /// <summary>
    /// View over the LootView map.
    /// </summary>
    public struct LootViewActions
    {
        private @PlayerInputActions m_Wrapper;
        public LootViewActions(@PlayerInputActions wrapper) { m_Wrapper = wrapper; }
        public InputAction @CloseLootView => m_Wrapper.m_LootView_CloseLootView;
        public InputAction @Navigate => m_Wrapper.m_LootView_Navigate;
        public InputAction @TakeSelected => m_Wrapper.m_LootView_TakeSelected;
        public InputActionMap Get() { return m_Wrapper.m_LootView; }
        public void Enable() { Get().Enable(); }
        public void Disable() { Get().Disable(); }
        public bool enabled => Get().enabled;
    }
    /// <summary>
    /// A new view each access, backed by the same LootView map.
    /// </summary>
    public LootViewActions @LootView => new LootViewActions(this);

    // MultipleActionMenu
    private readonly InputActionMap m_MultipleActionMenu;
    private readonly InputAction m_MultipleActionMenu_ActivateNegative;
    private readonly InputAction m_MultipleActionMenu_ActivatePositive;
    private readonly InputAction m_MultipleActionMenu_CloseView;
    private readonly InputAction m_MultipleActionMenu_Navigate;
    /// <summary>
    /// View over the MultipleActionMenu map. Its CloseView is a different action from the CloseView
    /// of SelectItemMenu.
    /// </summary>
    public struct MultipleActionMenuActions
    {
        private @PlayerInputActions m_Wrapper;
        public MultipleActionMenuActions(@PlayerInputActions wrapper) { m_Wrapper = wrapper; }
        public InputAction @ActivateNegative => m_Wrapper.m_MultipleActionMenu_ActivateNegative;
        public InputAction @ActivatePositive => m_Wrapper.m_MultipleActionMenu_ActivatePositive;
        public InputAction @CloseView => m_Wrapper.m_MultipleActionMenu_CloseView;
        public InputAction @Navigate => m_Wrapper.m_MultipleActionMenu_Navigate;
        public InputActionMap Get() { return m_Wrapper.m_MultipleActionMenu; }
        public void Enable() { Get().Enable(); }
        public void Disable() { Get().Disable(); }
        public bool enabled => Get().enabled;
    }
    /// <summary>
    /// A new view each access, backed by the same MultipleActionMenu map.
    /// </summary>
    public MultipleActionMenuActions @MultipleActionMenu => new MultipleActionMenuActions(this);

    // SelectItemMenu
    private readonly InputActionMap m_SelectItemMenu;
    private readonly InputAction m_SelectItemMenu_ChooseItem;
    private readonly InputAction m_SelectItemMenu_CloseView;
    private readonly InputAction m_SelectItemMenu_Navigate;
    /// <summary>
    /// View over the SelectItemMenu map.
    /// </summary>
    public struct SelectItemMenuActions
    {
        private @PlayerInputActions m_Wrapper;
        public SelectItemMenuActions(@PlayerInputActions wrapper) { m_Wrapper = wrapper; }
        public InputAction @ChooseItem => m_Wrapper.m_SelectItemMenu_ChooseItem;
        public InputAction @CloseView => m_Wrapper.m_SelectItemMenu_CloseView;
        public InputAction @Navigate => m_Wrapper.m_SelectItemMenu_Navigate;
        public InputActionMap Get() { return m_Wrapper.m_SelectItemMenu; }
        public void Enable() { Get().Enable(); }
        public void Disable() { Get().Disable(); }
        public bool enabled => Get().enabled;
    }
    /// <summary>
    /// A new view each access, backed by the same SelectItemMenu map.
    /// </summary>
    public SelectItemMenuActions @SelectItemMenu => new SelectItemMenuActions(this);

    // Developer
    private readonly InputActionMap m_Developer;
    private readonly InputAction m_Developer_ToggleDevPanel;
    /// <summary>
    /// View over the Developer map, which holds a single action.
    /// </summary>
    public struct DeveloperActions
    {
        private @PlayerInputActions m_Wrapper;
        public DeveloperActions(@PlayerInputActions wrapper) { m_Wrapper = wrapper; }
        public InputAction @ToggleDevPanel => m_Wrapper.m_Developer_ToggleDevPanel;
        public InputActionMap Get() { return m_Wrapper.m_Developer; }
        public void Enable() { Get().Enable(); }
        public void Disable() { Get().Disable(); }
        public bool enabled => Get().enabled;
    }
    /// <summary>
    /// A new view each access, backed by the same Developer map.
    /// </summary>
    public DeveloperActions @Developer => new DeveloperActions(this);
}
