/*
 * Shows the player's current and maximum health as text. It refreshes at Start and on each
 * UpdatePlayerStatsEvent received while enabled, and PlayerHealth raises that event after damage.
 */
using UnityEngine;
using TMPro;
using ZenbeNia;

public class PlayerStatsHandler : MonoBehaviour {
    [SerializeField]
    TMP_Text healthText;

    private PlayerCharacterOwn playerCharacter;

    /// <summary>
    /// Looked up from GameCommon on first use and then cached.
    /// </summary>
    public PlayerCharacterOwn PlayerCharacter {
        get {
            if(playerCharacter==null) {
                playerCharacter = GameCommon.Instance.PlayerCharacter;
            }

            return playerCharacter;
        }
    }


    // Start is called before the first frame update
    void Start() {
        updateDueToState();
    }

  
    void OnUpdatePlayerStatsEvent(UpdatePlayerStatsEvent e) {
        updateDueToState();
    }

    void updateDueToState() {
        // F0 rounds both values to whole numbers; for example, 42.6 of 100 shows 43/100.
        healthText.text = string.Format("{0:F0}/{1:F0}",
            PlayerCharacter.PlayerHealth.CurrentHealth,
            PlayerCharacter.PlayerHealth.MaximumHealth);
    }

    void OnEnable() {
        Events.instance.AddListener<UpdatePlayerStatsEvent>(OnUpdatePlayerStatsEvent);
    }

    void OnDisable() {
        Events.instance.RemoveListener<UpdatePlayerStatsEvent>(OnUpdatePlayerStatsEvent);
    }

    
}
