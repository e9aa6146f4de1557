/*
 * Picks the nearby HotSpot the player would use and turns the interact button into a tap or a hold
 * interaction on it. Each frame ProcessAbility gets candidates from the PlayerColliderCollector.
 * When there are several, a hovered one wins; otherwise the camera manager's search mode decides.
 * On a change it toggles the outline and indicator and raises UpdateInfoSquareEvent. HandleInput
 * reads the button state and sets a tap flag on release, or a hold flag once the hold meter fills.
 * ProcessAbility consumes those flags and calls the hotspot, and resetInputVariables is the shared
 * exit that clears every flag.
 */
using System.Collections.Generic;
using MoreMountains.TopDownEngine;
using UnityEngine;
using MoreMountains.Tools;
using MoreMountains.InventoryEngine;
using ZenbeNia;

public class CharacterUseAbility : CharacterAbility {
    private PlayerColliderCollector colliderCollector;
    private HotSpot currentHotSpot;
    private CharacterOrientation3D characterOrientation3D;
    private PlayerCharacterOwn playerCharacter;

    private bool interactButtonDown;
    private bool interactButtonPressed;
    private bool interactButtonUp;
    /// <summary>
    /// Real time of the last button down; a press that lasts longer than timeBeforeActivate past it
    /// may start a hold.
    /// </summary>
    private float interactButtonDownStartTime;

    // HOLD
    private bool activationStarted;
    /// <summary>
    /// Hold progress in unscaled seconds. It rises while the button is held and drains at
    /// activateGoesBackRate after release.
    /// </summary>
    private float currentActivateTimer;
    /// <summary>
    /// The hold action fires once the timer exceeds 0.5 s, and the timer only starts after the 0.2
    /// s wait below.
    /// </summary>
    private const float timeToActivate = 0.5f;
    private const float timeBeforeActivate = 0.2f;
    /// <summary>
    /// Drain multiplier: at 1, a meter filled to 0.25 s empties in 0.25 s after release.
    /// </summary>
    private const float activateGoesBackRate = 1f;
    bool interactHoldActionWasPerformed;

    // SIMPLE
    bool interractionWasPerformed;


    // sometimes the simple interact is registered but no interactable was found or the interactable was deactivated
    // so in that case we hinder normal interact to be active when the interactkey is pressed to long.
    bool hinderNormalInterractionOnButtonUp;

    LayerMask hotSpotsLayerMask;
    private HoldInteractIndicator holdInteractIndicator;

    protected override void Awake() {
        base.Awake();
        colliderCollector = GetComponentInChildren<PlayerColliderCollector>();
        characterOrientation3D = this.GetComponent<CharacterOrientation3D>();
        playerCharacter = this.GetComponent<PlayerCharacterOwn>();
    }


    protected override void Start() {
        base.Start();
        holdInteractIndicator = MMSingleton<HoldInteractIndicator>.Instance;
    }

    protected override void HandleInput() {
        base.HandleInput();
        // With no usable hotspot or no permission, all flags are cleared and the button is forced
        // Off each frame, so a press cannot carry over to a later hotspot.
        if(currentHotSpot == null || !currentHotSpot.HotspotEnabled || !AbilityPermitted) {
            resetInputVariables();
            return;
        }

        // Events need to be placed in handle input - cause noramlly EveryFrame is not called in mainmenu due to freeze function. (must be handled in ability)
        interactButtonDown = _inputManager.InteractButton.State.CurrentState == MMInput.ButtonStates.ButtonDown;
        interactButtonPressed = _inputManager.InteractButton.State.CurrentState == MMInput.ButtonStates.ButtonPressed;
        interactButtonUp = _inputManager.InteractButton.State.CurrentState == MMInput.ButtonStates.ButtonUp;

        // holdActivation is currently set, so lets check if interact Should be hold
        if(activationStarted) {


            // find out if SHOULD be held
            if(interactButtonPressed) {
                
                // increase until timeToActivate is reached
                currentActivateTimer += Time.unscaledDeltaTime;

                // should be executed now
                if(currentActivateTimer > timeToActivate) {
                    // Past 0.5 s the meter is hidden with -1 and the hold action is flagged for
                    // ProcessAbility. At 60 fps that takes roughly 30 held frames of 1/60 s.
                    setHoldMeeter(-1);
                    interactHoldActionWasPerformed = true;
                    
                }

                else {
                    // The meter shows the fraction filled; for example, 0.3 s of 0.5 s shows 0.6.
                    setHoldMeeter((currentActivateTimer/timeToActivate));
                }
                
               
                
                
            }
            // STOP
            else {
                // On release the meter is drawn before draining, and the clamp keeps the timer
                // from going below 0.
                setHoldMeeter(currentActivateTimer / timeToActivate);
                // go back until 0 is reached
                currentActivateTimer -= Time.unscaledDeltaTime*activateGoesBackRate;
                currentActivateTimer = Mathf.Max(currentActivateTimer, 0);
               
            }

            // A fully drained timer ends the hold attempt, and the idle branch takes over on the
            // next frame.
            if(currentActivateTimer==0) {
                resetInputVariables();
            }

        }

        // currently no active interact
        else {

            // reset meter
            setHoldMeeter(-1);

            // inRange but button was pressed (we cant decide if hold or simple interaction)
            if(interactButtonDown) {
                // A down alone cannot tell a tap from a hold, so only the press time is stored.
                interactButtonDownStartTime = Time.realtimeSinceStartup;
                
            }

            // EASY INTERACTION
            else if(interactButtonUp) {


                //  reset & skip 
                if(hinderNormalInterractionOnButtonUp) {
                    // A press that already failed to start a hold does not turn into a tap on
                    // release.
                    resetInputVariables();
                }
                // just perfrom simple
                else {
                    // A release before any hold started counts as a tap, for example one 0.15 s
                    // after the down.
                    interractionWasPerformed = true;
                }
            }

            // HOLD
            else if(interactButtonPressed && Time.realtimeSinceStartup-interactButtonDownStartTime>timeBeforeActivate) {

               

                // A hold starts only if the player is Idle and the hotspot offers a hold action.
                // Otherwise the coming release is suppressed, so a long press does nothing.
                if(GameCommon.Instance.PlayerCharacter.shouldBeAbleToHoldInteract() && currentHotSpot.getHotSpotActivationType()!=HotSpotInteractHoldActionType.None) {
                    
                    Debug.Log("activationStarted");
                    
                    // SorHow - ability will activate we set the toggle
                    activationStarted = true;
                    currentHotSpot.showExtraInteractIndicator(false);
                }
                else {
                    hinderNormalInterractionOnButtonUp = true;
                }

                // initial input was fired from the player (in this case char was not allowed to hold so lets disable the next up invocation.
                
                
                


            }
        }
       
    }

    /// <summary>
    /// Only values of 0 or more also move the indicator onto the current hotspot; -1 is passed
    /// while no hold is filling.
    /// </summary>
    void setHoldMeeter(float value) {
        holdInteractIndicator.setInteractValue(value);
        if(value>=0) {
            holdInteractIndicator.setPositionOnHotSpot(currentHotSpot);
        }
    }

    void resetInputVariables() {
        // Forcing the state to Off means the next HandleInput reads no down, pressed or up until
        // new input arrives.
        _inputManager.InteractButton.State.ChangeState(MoreMountains.Tools.MMInput.ButtonStates.Off);
        activationStarted = false;
        currentActivateTimer = 0;
        interactHoldActionWasPerformed = false;
        interractionWasPerformed = false;
        hinderNormalInterractionOnButtonUp = false;        
        
    }

    public override void ProcessAbility() {
        base.ProcessAbility();
        if(!AbilityAuthorized) {
            return;
        }



        // A hotspot disabled since the last frame is dropped, and the info square gets null before
        // a new candidate is chosen.
        if(currentHotSpot!=null && !currentHotSpot.HotspotEnabled) {
            currentHotSpot = null;
            Events.instance.Call(new UpdateInfoSquareEvent(currentHotSpot));
        }

        List<HotSpot> allHotSpots = colliderCollector.getAllCurrentHotSpotObjects();
        var newHotSpot = getBestSuitedHotSpotFromList(allHotSpots);

        // The outline and extra indicator follow the selection: off on the old hotspot, on on the
        // new one, with one UpdateInfoSquareEvent per change.
        if(newHotSpot!=currentHotSpot) {
            if(currentHotSpot != null) {
                currentHotSpot.showOutline(false);
                currentHotSpot.showExtraInteractIndicator(false);
            }
            currentHotSpot = newHotSpot;
            if(newHotSpot!=null) {
                newHotSpot.showOutline(true);
                newHotSpot.showExtraInteractIndicator(true);
            }
            
            Events.instance.Call(new UpdateInfoSquareEvent(newHotSpot));
        }

        // With no candidate, any pending tap or hold flag is thrown away.
        if(currentHotSpot==null) {
            
            resetInputVariables();
            return;
        }

        // The tap is checked before the hold; each is performed once and then followed by a reset.
        if(interractionWasPerformed) {
            Debug.Log("interractWasTriggered");
            currentHotSpot.interactWithHotSpot();
            resetInputVariables();

        }

        else if(interactHoldActionWasPerformed) {
            Debug.Log("interactHoldActionWasPerformed");
            currentHotSpot.performInteractHoldAction();
            resetInputVariables();
        }

    }

    HotSpot getBestSuitedHotSpotFromList(List<HotSpot> allHotSpots) {

        // check if mouse positin hovers over hotspot
        if(allHotSpots.Count>1) {
            HotSpot mouseOverDetectedHotspot = GameCommon.Instance.getHotSpotFromMousePos();
            if(mouseOverDetectedHotspot!=null && mouseOverDetectedHotspot.HotspotEnabled && allHotSpots.Contains(mouseOverDetectedHotspot)) {
                return mouseOverDetectedHotspot;
            }
        }

       

        HotSpotSearchMode hotSpotSearchMode = MMSingleton<CameraManager>.Instance.getCurrentHotSpotSearchMode();
        // Unknown modes fall back to the Default search.
        switch(hotSpotSearchMode) {
            case HotSpotSearchMode.Default:
                return findByDefaultSearchMode(allHotSpots, getPlayerSearchDirection());

            case HotSpotSearchMode.CameraDirection:
                return findByDirection(allHotSpots, getCameraSearchDirection());

            case HotSpotSearchMode.PlayerDirection:
                return findByDirection(allHotSpots, getPlayerSearchDirection());

            default:
                return findByDefaultSearchMode(allHotSpots, getPlayerSearchDirection());

        }

       
    }


    /// <summary>
    /// Search directions drop their vertical part, so the angles are compared in the horizontal
    /// plane.
    /// </summary>
    Vector3 getPlayerSearchDirection() {
        var dir = playerCharacter.getForwardDir();
        dir.y = 0;
        return dir;
    }

    Vector3 getCameraSearchDirection() {
        var dir = MMSingleton<CameraManager>.Instance.MainCamera.transform.forward;
        dir.y = 0;
        return dir;
    }


    /// <summary>
    /// Picks the candidate with the smallest angle to searchDirection. A hotspot exactly behind, at
    /// 180 degrees, is never chosen, and an empty list gives null.
    /// </summary>
    HotSpot findByDirection(List<HotSpot> allHotSpots, Vector3 searchDirection) {
        float smallestAngle = 180;
        HotSpot detectedHotSpot = null;
        foreach(HotSpot obj in allHotSpots) {

            Vector3 dirToHotSpot = getDirectionToHotSpot(obj);
           

            float currentAngle = Vector3.Angle(searchDirection, dirToHotSpot);
            if(currentAngle < 180 && currentAngle < smallestAngle) {
                detectedHotSpot = obj;
                smallestAngle = currentAngle;
            }
        }
        return detectedHotSpot;
    }

    Vector3 getDirectionToHotSpot(HotSpot obj) {
        Vector3 playerPos = this.transform.position;
        // Lifting the player position to the hotspot's height keeps height differences out of the
        // angle.
        playerPos.y = obj.gameObject.transform.position.y;
        return (obj.gameObject.transform.position - playerPos).normalized;
    }

    /// <summary>
    /// Picks the nearest candidate, by full 3D distance, that lies less than 90 degrees from
    /// searchDirection, so the result can be null even when candidates exist. For example, a
    /// hotspot at 2 m and 100 degrees loses to one at 4 m and 30 degrees.
    /// </summary>
    HotSpot findByDefaultSearchMode(List<HotSpot> allHotSpots, Vector3 searchDirection) {


        float smallestDistance = float.MaxValue;
        HotSpot detectedHotSpot = null;

        foreach(HotSpot obj in allHotSpots) {

            
            // get distance / direction to target
            float currentDistance = Vector3.Distance(this.transform.position, obj.transform.position);
            
            Vector3 dirToHotSpot = getDirectionToHotSpot(obj);

            // compare angle with direction from player to hotspot (hotspot needs to be in front of our player)

            float currentAngle = Vector3.Angle(searchDirection, dirToHotSpot);
            if(currentAngle < 90 && currentDistance < smallestDistance) {
                detectedHotSpot = obj;
                smallestDistance = currentDistance;
            }
        }
        return detectedHotSpot;
    }

    /// <summary>
    /// Clears all input flags before the component is enabled again.
    /// </summary>
    internal void enableAfterMoveDrop() {
        resetInputVariables();
        this.enabled = true;
    }
}
