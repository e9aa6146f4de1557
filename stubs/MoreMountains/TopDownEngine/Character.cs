// Replacement for the TopDownEngine's character core (Character, CharacterStates, CharacterAbility): a character
// holds its movement and condition states and, every frame, runs the abilities on its object and children: each
// reads its input (HandleInput, also while time is stopped), then does its work (ProcessAbility, LateProcessAbility)
// while time runs.
using System.Collections.Generic;
using MoreMountains.Feedbacks;
using MoreMountains.Tools;
using UnityEngine;

namespace MoreMountains.TopDownEngine
{
    public class CharacterStates
    {
        public enum CharacterConditions { Normal, ControlledMovement, Frozen, Paused, Dead, Stunned }

        public enum MovementStates { Null, Idle, Walking, Dashing }
    }

    public class Character : MonoBehaviour
    {
        public enum CharacterTypes { Player, AI }

        public CharacterTypes CharacterType = CharacterTypes.AI;
        /// <summary>Matches the InputManager (and inventories) of the same player.</summary>
        public string PlayerID = "Player1";
        /// <summary>The model that turns to face where the character goes or aims; the character itself when empty.</summary>
        public GameObject CharacterModel;
        public Animator CharacterAnimator;
        /// <summary>What the camera follows; a child made at initialization when empty.</summary>
        public GameObject CameraTarget;

        public MMStateMachine<CharacterStates.MovementStates> MovementState { get; protected set; }
        public MMStateMachine<CharacterStates.CharacterConditions> ConditionState { get; protected set; }
        public InputManager LinkedInputManager { get; protected set; }

        protected TopDownController _controller;
        protected CharacterStates.CharacterConditions _conditionBeforeFreeze;

        protected virtual void Awake()
        {
            Initialization();
        }

        protected virtual void Initialization()
        {
            MovementState = new MMStateMachine<CharacterStates.MovementStates>(gameObject);
            MovementState.ChangeState(CharacterStates.MovementStates.Idle);
            ConditionState = new MMStateMachine<CharacterStates.CharacterConditions>(gameObject);
            ConditionState.ChangeState(CharacterStates.CharacterConditions.Normal);
            _controller = GetComponent<TopDownController>();
            if (CharacterAnimator == null)
            {
                CharacterAnimator = GetComponentInChildren<Animator>(true);
            }
            if (CameraTarget == null)
            {
                CameraTarget = new GameObject("CameraTarget");
                CameraTarget.transform.SetParent(transform);
                CameraTarget.transform.localPosition = Vector3.zero;
            }
            SetInputManager();
        }

        /// <summary>A player character reads the InputManager with its PlayerID; an AI character reads none.</summary>
        protected virtual void SetInputManager()
        {
            if (CharacterType != CharacterTypes.Player)
            {
                LinkedInputManager = null;
                return;
            }
            foreach (InputManager manager in FindObjectsByType<InputManager>(FindObjectsSortMode.None))
            {
                if (manager.PlayerID == PlayerID)
                {
                    LinkedInputManager = manager;
                    return;
                }
            }
        }

        /// <summary>The first ability of type T on the character or its children (those of a nested character excluded).</summary>
        public T FindAbility<T>() where T : CharacterAbility
        {
            foreach (CharacterAbility ability in GetComponentsInChildren<CharacterAbility>(true))
            {
                if (ability is T found && ability.GetComponentInParent<Character>(true) == this)
                {
                    return found;
                }
            }
            return null;
        }

        protected virtual List<CharacterAbility> ActiveAbilities()
        {
            List<CharacterAbility> list = new List<CharacterAbility>();
            foreach (CharacterAbility ability in GetComponentsInChildren<CharacterAbility>())
            {
                if (ability.enabled && ability.AbilityInitialized && ability.GetComponentInParent<Character>() == this)
                {
                    list.Add(ability);
                }
            }
            return list;
        }

        protected virtual void Update()
        {
            if (LinkedInputManager == null && CharacterType == CharacterTypes.Player)
            {
                SetInputManager();
            }
            foreach (CharacterAbility ability in ActiveAbilities())
            {
                if (ability.enabled)
                {
                    ability.EarlyProcessAbility();
                }
            }
            if (Time.timeScale == 0f)
            {
                return;
            }
            foreach (CharacterAbility ability in ActiveAbilities())
            {
                if (ability.enabled)
                {
                    ability.ProcessAbility();
                }
            }
        }

        protected virtual void LateUpdate()
        {
            if (Time.timeScale == 0f)
            {
                return;
            }
            foreach (CharacterAbility ability in ActiveAbilities())
            {
                if (ability.enabled)
                {
                    ability.LateProcessAbility();
                }
            }
        }

        /// <summary>Stops the character and puts it in the Frozen condition.</summary>
        public virtual void Freeze()
        {
            if (ConditionState.CurrentState != CharacterStates.CharacterConditions.Frozen)
            {
                _conditionBeforeFreeze = ConditionState.CurrentState;
            }
            if (_controller != null)
            {
                _controller.SetMovement(Vector3.zero);
            }
            ConditionState.ChangeState(CharacterStates.CharacterConditions.Frozen);
        }

        /// <summary>Gives a frozen character back the condition it had before.</summary>
        public virtual void UnFreeze()
        {
            if (ConditionState.CurrentState == CharacterStates.CharacterConditions.Frozen)
            {
                ConditionState.ChangeState(_conditionBeforeFreeze);
            }
        }

        protected virtual void OnEnable()
        {
        }

        protected virtual void OnDisable()
        {
        }
    }

    public class CharacterAbility : MonoBehaviour
    {
        /// <summary>Whether the ability may act at all; conditions in BlockingConditionStates also stop it.</summary>
        public bool AbilityPermitted = true;
        /// <summary>The character conditions in which the ability does nothing.</summary>
        public CharacterStates.CharacterConditions[] BlockingConditionStates = new CharacterStates.CharacterConditions[0];
        public MMFeedbacks AbilityStartFeedbacks;

        protected Character _character;
        protected TopDownController _controller;
        protected InputManager _inputManager;
        protected MMStateMachine<CharacterStates.MovementStates> _movement;
        protected MMStateMachine<CharacterStates.CharacterConditions> _condition;

        /// <summary>True once Initialization has run (at Start).</summary>
        public bool AbilityInitialized { get; protected set; }

        public virtual bool AbilityAuthorized
        {
            get
            {
                if (_condition != null && System.Array.IndexOf(BlockingConditionStates, _condition.CurrentState) >= 0)
                {
                    return false;
                }
                return AbilityPermitted;
            }
        }

        protected virtual void Awake()
        {
        }

        protected virtual void Start()
        {
            Initialization();
        }

        protected virtual void Initialization()
        {
            _character = GetComponentInParent<Character>();
            _controller = GetComponentInParent<TopDownController>();
            if (_character != null)
            {
                _movement = _character.MovementState;
                _condition = _character.ConditionState;
                _inputManager = _character.LinkedInputManager;
            }
            AbilityInitialized = true;
        }

        /// <summary>Reads input first each frame (a character without an input manager reads none).</summary>
        public virtual void EarlyProcessAbility()
        {
            if (_inputManager == null && _character != null)
            {
                _inputManager = _character.LinkedInputManager;
            }
            if (_inputManager != null)
            {
                HandleInput();
            }
        }

        protected virtual void HandleInput()
        {
        }

        public virtual void ProcessAbility()
        {
        }

        public virtual void LateProcessAbility()
        {
        }

        public virtual void PlayAbilityStartFeedbacks()
        {
            if (AbilityStartFeedbacks != null)
            {
                AbilityStartFeedbacks.PlayFeedbacks();
            }
        }

        protected virtual void OnEnable()
        {
        }

        protected virtual void OnDisable()
        {
        }
    }
}
