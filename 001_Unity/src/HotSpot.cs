/*
 * Makes a scene object interactable. It gathers the interact actions on its GameObject, the child
 * colliders, the feedback markers and any state objects, and the player side then calls
 * interactWithHotSpot, performInteractHoldAction or showOutline while the object is selected.
 * Setup runs in two guarded steps, initHotSpotInAwake and then initHotSpotInStart, which can also
 * be called directly on spawned objects; the second step relies on the state machine and the
 * outline made by the first. Container contents and per-hotspot state live in the game state under
 * HotSpotId, and this class only reads and writes that store. Collisions play a sound whose volume
 * scales with impact speed, and a projectile destruction turns off selection, colliders and
 * physics.
 */
using MoreMountains.Feedbacks;
using MoreMountains.Tools;
using MoreMountains.InventoryEngine;
using System.Collections.Generic;
using UnityEngine;
using ZenbeNia;
using Newtonsoft.Json.Utilities;
using Unity.VisualScripting;
using System;

public class HotSpot : MonoBehaviour, IPlayerColliderObject {

    /// <summary>
    /// Key into the game state for this hotspot's state, its inventory and its initial container
    /// items; initHotSpotState reports an empty id as an error.
    /// </summary>
    [SerializeField] private string hotSpotId;
    /// <summary>
    /// Passed through MaxDetectDistance as it is.
    /// </summary>
    [SerializeField] private float maxDetectDistance = -1;
    /// <summary>
    /// State the machine starts in; it is used only when child state objects exist.
    /// </summary>
    [SerializeField] private HotSpotStateId initialState;
    /// <summary>
    /// Impacts slower than minVelocity make no sound, and maxVelocity scales the volume; see
    /// OnCollisionEnter.
    /// </summary>
    [SerializeField] private float minVelocity = 1f;
    [SerializeField] private float maxVelocity = 10f;
    /// <summary>
    /// Both outline colors hold the same RGBA value. initHotSpotInStart picks one depending on
    /// whether the hotspot has actions or is movable.
    /// </summary>
    private Color outlineInteractColor = new Color(1f, 0.94f, 0.78f, 1f);
    private Color outlineMovableColor = new Color(1f, 0.94f, 0.78f, 1f);
    /// <summary>
    /// When set, the Outline component is added to this object instead of to the hotspot's own
    /// GameObject.
    /// </summary>
    [SerializeField] private GameObject overriddenObjectToOutline;
    /// <summary>
    /// Filled once in initHotSpotInAwake. enableHotSpotColliders toggles only these, so colliders
    /// added later are not affected.
    /// </summary>
    private List<Collider> myColliders = new List<Collider>();
    /// <summary>
    /// A non-empty list makes interact open the multiple-action menu instead of running the actions
    /// directly.
    /// </summary>
    [SerializeField] private List<HotSpotUseAction> multipleUseActions;
    /// <summary>
    /// Child feedback markers keyed by id. Ids must be unique, because Dictionary.Add throws on a
    /// repeated key.
    /// </summary>
    private Dictionary<FeedbackId, FeedbackObject> feedbackObjects = new Dictionary<FeedbackId, FeedbackObject>();
    [SerializeField] private string overriddenHotSpotName = "";
    /// <summary>
    /// Interact actions on this GameObject only, run in component order when the hotspot is used.
    /// </summary>
    private List<HotSpotInteractAction> actions = new List<HotSpotInteractAction>();
    /// <summary>
    /// Cleared by projectile destruction and by destroyHotSpot; canBeCollected returns this flag.
    /// </summary>
    private bool hotspotEnabled = true;
    /// <summary>
    /// Every IPlayerColliderObject in the hierarchy, including this hotspot itself, because
    /// GetComponentsInChildren also searches its own GameObject.
    /// </summary>
    private List<IPlayerColliderObject> playerColliderObjects = new List<IPlayerColliderObject>();
    /// <summary>
    /// Reused hit buffer for the free-space raycast. Only the hit count is read, so four entries
    /// are enough.
    /// </summary>
    private RaycastHit[] leftHits = new RaycastHit[4];
    /// <summary>
    /// One entry per action that reports a type other than None; repeated types are kept.
    /// </summary>
    private List<HotSpotInteractionType> hotSpotInteractionTypes = new List<HotSpotInteractionType>();
    private HotSpotCenterObject centerObject;
    private HotSpotInteractPosition interactPosition;

    [SerializeField] MMF_Player dropFeedback;
    [SerializeField] MMF_Player pickUpFeedback;
    [SerializeField] MMF_Player collisionFeedback;

    ReactOnProjectile reactOnProjectile;

    /// <summary>
    /// The accessors below treat a missing machine as state None and ignore change requests.
    /// </summary>
    private HotSpotStateMachine fsm;
    private ItemObject itemObject;
    private MovableObject movableObject;
    /// <summary>
    /// Looked up on the player in initHotSpotInStart; the Move hold action is offered only when it
    /// is found.
    /// </summary>
    private CharacterMoveObjectInWorldAbility characterMoveObjectInWorldAbility;
    /// <summary>
    /// First entry of collisionFeedback, cast to a sound feedback so that its volume can be set for
    /// each impact.
    /// </summary>
    private MMF_MMSoundManagerSound soundFeedback;
    private Outline outline;

    /// <summary>
    /// These flags make each init step run only once, even when it is called manually and then
    /// again from Awake or Start.
    /// </summary>
    private bool isInitedInAwake = false;
    private bool isInitedInStart = false;

    //this is always hotspot Identifier
    public string HotSpotId { get => hotSpotId; set => hotSpotId = value; }

    public virtual List<HotSpotUseAction> UseActions => multipleUseActions;

    public HotSpotStateId getCurrentState() {

        //fsm can be null if there are no states at awake
        if (fsm == null) {
            return HotSpotStateId.None;
        }
        return fsm.CurrentState;
    }
    public void RequestStateChange(RequestStateChange<HotSpotStateId> e)
    {

        //fsm can be null if there are no states at awake
        if (fsm != null)
		{
            fsm.RequestStateChange(e);
        }
    }

    public void ChangeState(HotSpotStateId newState)
    {
        //fsm can be null if there are no states at awake
        if (fsm != null)
        {
            fsm.ChangeState(newState);
        }
    }

    public HotSpotStateId CurrentState
    {
        get
        {
            return fsm == null ? HotSpotStateId.None : fsm.CurrentState;
        }
    }

    public ItemObject ItemObject => itemObject;

    protected virtual void Awake() {

        reactOnProjectile = GetComponent<ReactOnProjectile>();
        // GetComponentInChildren returns the first marker found, searching this object and then
        // its children.
        centerObject = GetComponentInChildren<HotSpotCenterObject>();
        interactPosition = GetComponentInChildren<HotSpotInteractPosition>();

        //needed because some objects are newly generated
        initHotSpotInAwake();


        collectFeedbackObjects();

        collectColliderObjects();

        //save sound feedback because it is often needed
        if (collisionFeedback != null)
		{
            // Requires the first feedback of collisionFeedback to be an MMF_MMSoundManagerSound;
            // otherwise the cast throws.
            soundFeedback = (MMF_MMSoundManagerSound)collisionFeedback.FeedbacksList[0];
        }
    }
    private void collectFeedbackObjects()
    {
        foreach (FeedbackObject feedbackObject in GetComponentsInChildren<FeedbackObject>())
        {
            feedbackObjects.Add(feedbackObject.feedbackId, feedbackObject);
        }
    }

    private void collectColliderObjects() {
        foreach (IPlayerColliderObject playerColliderObject in GetComponentsInChildren<IPlayerColliderObject>()) {
            playerColliderObjects.Add(playerColliderObject);
        }
    }

    //needed because some objects are newly generated
    public void initHotSpotInAwake() {
        if (!isInitedInAwake) {
            actions.Clear();
            // GetComponents searches only this GameObject, so actions on children are never run.
            actions.AddRange(GetComponents<HotSpotInteractAction>());

            myColliders.Clear();
            myColliders.AddRange(GetComponentsInChildren<Collider>());

            AbstractHotSpotState[] myStateObjects = GetComponentsInChildren<AbstractHotSpotState>();

            if (myStateObjects.Length > 0) {
                // The machine is only created here. Its states are added in initHotSpotInStart, so
                // that step must come after this one.
                fsm = gameObject.AddComponent<HotSpotStateMachine>();
            }

            itemObject = GetComponent<ItemObject>();

            movableObject = GetComponent<MovableObject>();
            if (overriddenObjectToOutline != null)
			{
                outline = overriddenObjectToOutline.AddComponent<Outline>();
            } else {

                outline = gameObject.AddComponent<Outline>();
            }
            // Runs after actions and movableObject are set, so hasInteraction and isMovableObject
            // already give their real answers.
            showOutline(false);
            determineHotSpotInteractionType();
        
            isInitedInAwake = true;
        }
    }

	protected virtual void Start() {
        initHotSpotInStart();
    }

    //needed because some objects are newly generated
    public void initHotSpotInStart() {

        if (!isInitedInStart) {
            AbstractHotSpotState[] myStateObjects = GetComponentsInChildren<AbstractHotSpotState>();
            if (myStateObjects.Length > 0) {
                // States are registered before initState so that the initial state can be found
                // among them, and the machine is set running only after that.
                foreach (AbstractHotSpotState hotSpotState in myStateObjects) {
                    fsm.AddStateObject(hotSpotState);
                }

                fsm.initState(initialState);
                fsm.setRunning(true);
            }

            // Requires MainStateHandler and its player character to exist by the time this runs.
            characterMoveObjectInWorldAbility = MainStateHandler.instance.PlayerCharacter.FindAbility<CharacterMoveObjectInWorldAbility>();


            // Interaction takes priority over movability. A hotspot with neither keeps the Outline
            // component's own color.
            if (hasInteraction()) {

                outline.OutlineColor = outlineInteractColor;
            } else {

                if (movableObject != null) {

                    outline.OutlineColor = outlineMovableColor;
                }

            }
            // Saved so that setOutlineOriginalColor can undo a temporary setOutlineColor.
            outline.OutlineOriginalColor = outline.OutlineColor;
            outline.OutlineWidth = 2f;
            // Stays hidden until showOutline(true) is called.
            outline.enabled = false;

            isInitedInStart = true;
        }
    }

    public void initHotSpotState() {

        if (itemObject != null)
        {
            ItemId itemId = itemObject.itemId;
        }

        // Without an id nothing can be stored, so the error logs the scene path to help find the
        // object.
        if (String.IsNullOrEmpty(HotSpotId))
        {
            OwnDebugImpl.LogError("HotSpot without id found on scene: " + GameObjectUtilExtra.getGameObjectPath(gameObject));
            return;
        }

        // Creates the entry only once per id, so an entry already in the game state is left as it
        // is.
        if (!GameCommon.Instance.GameState.HotSpotStates.ContainsKey(hotSpotId))
		{
            GameCommon.Instance.GameState.initHotSpotState(HotSpotId, itemObject);
        }
    }

    public virtual void updateDueToState()
    {

    }

    protected virtual void determineHotSpotInteractionType() {
        // Only actions that report a type other than None are recorded.
        foreach (HotSpotInteractAction action in actions) {
            HotSpotInteractionType hotSpotInteractionType = action.getHotSpotInteractionType();
            if(hotSpotInteractionType != HotSpotInteractionType.None) {
                
                hotSpotInteractionTypes.Add(hotSpotInteractionType);
            }
        }
    }

    //if we do not have an item, but we want an icon config this method
    public virtual SingleActionIconType getWantedSingleUseActionType() {
        return SingleActionIconType.None;
    }

    public PlayerColliderObjectType getPlayerColliderObjectType() {
        return PlayerColliderObjectType.HotSpot;
    }

    public virtual void interactWithHotSpot() {

        // With use actions, only the multiple-action menu is requested and no action runs here.
        // Otherwise every action on this GameObject runs in order.
        if (multipleUseActions.Count > 0) {

            Events.instance.Call(new ChangeMainStateEvent(new RequestChangeToMultipleActionMenuStateEvent(this)));
            return;
        }

        foreach (HotSpotInteractAction action in actions) {
            action.performAction();
        }

    }

    public virtual void useWith(InventorySlotOwn inventoryItemSlot) {
    }

    public virtual HotSpotInteractHoldActionType getHotSpotActivationType()
    {
        // Needs both the movable component and the player's move ability; if either is missing,
        // the result is None.
        if (movableObject != null && characterMoveObjectInWorldAbility != null) {
            
            return HotSpotInteractHoldActionType.Move;
        }

        return HotSpotInteractHoldActionType.None;
    }

    public virtual void performInteractHoldAction()
    {
        if(getHotSpotActivationType() == HotSpotInteractHoldActionType.Move ) {

            //start moving object
            Events.instance.Call(new ChangeMainStateEvent(new RequestChangeToStartsToMoveObjectState(movableObject.HotSpot)));
        }
    }

    public GameObject getGameObject()
    {
        return gameObject;
    }

    public ExtraInteractType getExtraInteractType()
    {
        if (isMovableObject())
        {
            return ExtraInteractType.MovableObject;
        }

        return ExtraInteractType.None;
    }

    public void showOutline(bool shouldShow) {

        // A hotspot with no actions that is not movable never shows an outline, and the call is
        // ignored.
        if (hasInteraction() || isMovableObject()) {

            showOutlineInternal(shouldShow);
        } 
    }

    private void showOutlineInternal(bool shouldShow) {

        // Switches the component's enabled flag and its own show state together.
        outline.enabled = shouldShow;
        outline.showOutline(shouldShow);
    }

    private bool isMovableObject()
    {
        return movableObject != null;
    }

    protected virtual bool hasInteraction() {
        return multipleUseActions.Count > 0 || actions.Count > 0;
    }

    public List<ItemPile> getInitialItemPiles() {
        return ContainerInitialData.instance.getItems(HotSpotId);
    }

    public virtual void notifiedByProjectile(ReactOnProjectileType type) {
        // Only DESTROYED is handled; other projectile reactions leave the hotspot unchanged.
        switch (type) {
            case ReactOnProjectileType.DESTROYED:

                //disable to be not sellectable/interactable
                HotspotEnabled = false;
                enableHotSpotColliders(false);
                // Disabling the rigidbody makes it kinematic, so the remains stop reacting to
                // physics.
                enableHotSpotRigidbody(false);
                break;
        }
    }

    public void saveHotSpotInventoryToGameState(InventoryOwn hotSpotInventory) {

        // Turns the live inventory into a SavedInventory snapshot stored under this hotspot's id.
        SavedInventory savedInventory = hotSpotInventory.createSavedInventory();
        string id = HotSpotId;

        GameCommon.Instance.GameState.setHotSpotInventory(HotSpotId, savedInventory);
    }

    public ItemPileInContainer getItemPileInContainer(ItemId itemId) {
        // Returns the first pile with a matching item id, or null when none match.
        foreach (ItemPileInContainer item in getContainingItems()) {
            if (item.itemPile.itemId == itemId) {


                return item; 
            }
        }
        return null;
    }

    public void removeItemPileInContainer(ItemPileInContainer itemPileInContainer) {
        GameCommon.Instance.GameState.removeItemPileInContainer(HotSpotId, itemPileInContainer);
    }

    public virtual HotSpotState getHotSpotState() {
        return GameCommon.Instance.GameState.getHotSpotState(HotSpotId);
    }

    public virtual List<ItemPileInContainer> getCurrentItemPiles() {

        return GameCommon.Instance.GameState.getItemPilesInContainer(HotSpotId);
    }

    public SavedInventory getSavedInventory() {
        // A saved inventory in the game state takes priority; the initial layout is built only
        // when none is stored.
        SavedInventory result = GameCommon.Instance.GameState.getHotSpotSavedInventory(HotSpotId);

        if (result != null) {
            return result;
        }

        // The array size is the item type's slot count, not the number of initial piles. For
        // example, 6 slots and 2 initial piles fill indices 0 and 1 and leave 4 entries at their
        // default value.
        int nbrOfItems = getNumberOfItemsDueToItemType(ItemObject.itemId);


        // Item types with no slots have no inventory, so null is returned.
        if (nbrOfItems <= 0) {
            return null;
        }

        SavedInventory newSavedInventory = new SavedInventory();

        List<ItemPile> initialItemPiles = getInitialItemPiles();

        newSavedInventory.Content = new ItemPile[nbrOfItems];

        int index = 0;
        foreach (ItemPile itemPile in initialItemPiles) {
            newSavedInventory.Content[index] = itemPile;
            index++;
        }

        return newSavedInventory;
    }

    private int getNumberOfItemsDueToItemType(ItemId itemId) {
        // Casts the item manager's entry to InventoryItemOwn to read its slot count.
        InventoryItemOwn itemOwn = (InventoryItemOwn)ItemManager.Instance.getInventoryItem(itemId);

        return itemOwn.nbrOfInventorySlots;
    }

    public void deleteHotSpotState() {
        //needed to not appear in scene again because it is already destroyed
        GameCommon.Instance.GameState.deleteHotSpotState(HotSpotId);
    }

    public virtual bool canBeCollected() {
        return hotspotEnabled;
    }

    internal List<ItemPileInContainer> getContainingItems()
    {
        return GameCommon.Instance.GameState.getItemPilesInContainer(HotSpotId);
    }

    internal List<InventoryItem> getContainingInventoryItems()
    {
        List<InventoryItem> result = new List<InventoryItem>();
        // Maps each stored pile to its inventory item, keeping the stored order.
        foreach (ItemPileInContainer itemPileInContainer in GameCommon.Instance.GameState.getItemPilesInContainer(HotSpotId))
        {
            result.Add(itemPileInContainer.itemPile.getInventoryItem());
        }
        return result;
    }

    internal virtual string getHotSpotName() {
        // Name priority: the overridden name, then the item's name when it has an item id other
        // than None, otherwise an empty string.
        if (!string.IsNullOrEmpty(overriddenHotSpotName)) {
            return overriddenHotSpotName;
        }

        if (itemObject != null && itemObject.itemId != ItemId.None) {

            return itemObject.ItemName; ;
        }

        return "";
    }

    internal void setOutlineColor(Color newColor)
    {
        // Temporary color change; setOutlineOriginalColor restores the color saved in
        // initHotSpotInStart.
        outline.OutlineColor = newColor;
    }

    internal void setOutlineOriginalColor()
    {
        outline.OutlineColor = outline.OutlineOriginalColor;
    }

    public virtual MMF_Player getDropFeedback() {
        return dropFeedback;
    }

    public virtual MMF_Player getPickupFeedback() {
        return pickUpFeedback;
    }

    public virtual void onPickedUpStarted() {
    }

    public virtual void onDropped() {
    }
    public void enableHotSpotColliders(bool shouldBeEnabled) {
        foreach(Collider collider in myColliders) {
            collider.enabled = shouldBeEnabled;
        }
    }

    public void enableHotSpotRigidbody(bool shouldBeEnabled) {
        // Only a Rigidbody on this GameObject is affected, and "enabled" means non-kinematic.
        Rigidbody rigidBody = GetComponent<Rigidbody>();
        if (rigidBody != null) {
            rigidBody.isKinematic = !shouldBeEnabled;
        }
    }

    void OnCollisionEnter(Collision collision) {
        if (soundFeedback != null) {

            // Volume is the relativeVelocity magnitude divided by maxVelocity, capped at 0.5. With
            // the defaults 1 and 10, an impact at 3 plays at 0.3, one at 8 plays at 0.5, and one
            // at 0.5 plays no sound.
            float normalMassMagnitude = collision.relativeVelocity.magnitude;
            if(normalMassMagnitude >= minVelocity) {
                float volume = Mathf.Min(normalMassMagnitude / maxVelocity, 0.5f);
                // Equal minimum and maximum give a single fixed volume for this play.
                soundFeedback.MinVolume = soundFeedback.MaxVolume = volume;
                collisionFeedback.PlayFeedbacks();
            }
        }
    }

    public bool HotspotEnabled {
        get => hotspotEnabled;
        set {
            hotspotEnabled = value;

            // Disabling also hides the outline; enabling does not show it again.
            if (!value) {
                showOutline(false);
            }
        }
    }

    //position of item for example
    public Vector3 getHotSpotCenter() {
        if(centerObject != null) {
            return centerObject.transform.position;
        }
        
        return transform.position;
    }

    //position where to display the hold interact indicator
    public Vector3 getIndicatorPosition()
    {
        // Fallback chain: the interact-position marker, then the center marker, then this
        // transform.
        if (interactPosition != null)
        {
            return interactPosition.transform.position;
        }
        return getHotSpotCenter();
    }

    internal void showExtraInteractIndicator(bool shouldShow)
    {
        // Only movable hotspots react.
        if (getExtraInteractType() == ExtraInteractType.MovableObject)
        {
            showMovableObjectInteraction(shouldShow);
        }
    }

    private void showMovableObjectInteraction(bool shouldShow)
    {
        if (shouldShow)
        {
            // The wobble start and stop feedbacks are optional; a missing id or a null feedback is
            // skipped.
            if (feedbackObjects.ContainsKey(FeedbackId.HotSpot_WobbleStart))
            {
                feedbackObjects[FeedbackId.HotSpot_WobbleStart].Feedback?.PlayFeedbacks();
            }
        }
        else if (!shouldShow)
        {
            if (feedbackObjects.ContainsKey(FeedbackId.HotSpot_WobbleStop))
            {
                feedbackObjects[FeedbackId.HotSpot_WobbleStop].Feedback?.PlayFeedbacks();
            }
        }
    }

    public bool hasState(HotSpotStateId hotSpotStateId) {
        // True only when a machine exists and it holds a state object for that id.
        return fsm != null && fsm.getStateObject<AbstractHotSpotState>(hotSpotStateId) != null;
    }

    public bool isDestroyed() {

        return reactOnProjectile != null && reactOnProjectile.isDestroyed();
    }

    internal bool isFreeSpaceFromPlayerToHotSpot() {

        Vector3 playerCenterCorrectedY = GameCommon.Instance.PlayerCharacter.transform.position;
        Vector3 hotSpotCenter = getHotSpotCenter();
        // The player position is moved to the height of the hotspot center, so the check runs
        // horizontally.
        playerCenterCorrectedY.y = hotSpotCenter.y;


        float distance = Vector3.Distance(hotSpotCenter, playerCenterCorrectedY);

        Vector3 direction = (hotSpotCenter - playerCenterCorrectedY).normalized;


        // Any hit on the HotSpotBlockers layers between the player and the center counts as
        // blocked.
        if (Physics.RaycastNonAlloc(playerCenterCorrectedY, direction, leftHits, distance, LayerHandler.Instance.HotSpotBlockers) > 0) {
            return false;
        }

        return true;
    }

    internal virtual void destroyHotSpot() {

        // The object is deactivated and disabled at once, while the actual destruction waits one
        // second.
        gameObject.SetActive(false);
        this.HotspotEnabled = false;

        //use a delayed removing because of the event system (may needs pointer to the object)
        Destroy(gameObject, 1f);
    }

    public string getOverridenMusicId()
	{
        // For example, the id Chest01 gives HS_ID_Chest01.
        return "HS_ID_" + HotSpotId;
	}

    public float MaxDetectDistance
    {
        get { return maxDetectDistance; }
    }

    public MovableObject MovableObject => movableObject;

    public List<IPlayerColliderObject> PlayerColliderObjects => playerColliderObjects;
}
