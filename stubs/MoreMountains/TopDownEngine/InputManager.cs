// Replacement for the TopDownEngine's InputManager: the player's buttons (MMInput.IMButton), movement axes and
// pointer position. A pressed button is ButtonDown for the frame it was pressed in, then ButtonPressed; a released
// one is ButtonUp for one frame, then Off (the change happens in LateUpdate, after the characters read it).
using System.Collections.Generic;
using MoreMountains.Tools;
using UnityEngine;
using UnityEngine.InputSystem;

namespace MoreMountains.TopDownEngine
{
    public class InputManager : MMSingleton<InputManager>
    {
        /// <summary>The player whose characters read this manager.</summary>
        public string PlayerID = "Player1";
        /// <summary>When set, the movement axes turn with the main camera's yaw (up moves away from the camera).</summary>
        public bool RotateInputBasedOnCameraDirection;

        public MMInput.IMButton InteractButton { get; protected set; }
        public MMInput.IMButton ShootButton { get; protected set; }
        public MMInput.IMButton ReloadButton { get; protected set; }
        public MMInput.IMButton PauseButton { get; protected set; }

        /// <summary>Every button, for the state processing and for the host's look-up by ID.</summary>
        public List<MMInput.IMButton> ButtonList { get; protected set; }

        /// <summary>The shoot trigger as a button (Off unless something sets it).</summary>
        public MMInput.ButtonStates ShootAxis { get; protected set; }

        protected Vector2 _primaryMovement;
        protected Vector2 _secondaryMovement;

        public Vector2 PrimaryMovement => RotateInputBasedOnCameraDirection ? ApplyCameraRotation(_primaryMovement) : _primaryMovement;
        public Vector2 SecondaryMovement => RotateInputBasedOnCameraDirection ? ApplyCameraRotation(_secondaryMovement) : _secondaryMovement;

        /// <summary>The pointer position on screen, in pixels.</summary>
        public virtual Vector2 MousePosition => Mouse.current != null ? Mouse.current.position.ReadValue() : Vector2.zero;

        protected override void Awake()
        {
            base.Awake();
            InitializeButtons();
        }

        protected virtual void InitializeButtons()
        {
            ButtonList = new List<MMInput.IMButton>();
            ButtonList.Add(InteractButton = new MMInput.IMButton(PlayerID, "Interact"));
            ButtonList.Add(ShootButton = new MMInput.IMButton(PlayerID, "Shoot"));
            ButtonList.Add(ReloadButton = new MMInput.IMButton(PlayerID, "Reload"));
            ButtonList.Add(PauseButton = new MMInput.IMButton(PlayerID, "Pause"));
        }

        protected virtual void LateUpdate()
        {
            ProcessButtonStates();
        }

        /// <summary>ButtonDown becomes ButtonPressed and ButtonUp becomes Off.</summary>
        public virtual void ProcessButtonStates()
        {
            foreach (MMInput.IMButton button in ButtonList)
            {
                if (button.State.CurrentState == MMInput.ButtonStates.ButtonDown)
                {
                    button.TriggerButtonPressed();
                }
                else if (button.State.CurrentState == MMInput.ButtonStates.ButtonUp)
                {
                    button.State.ChangeState(MMInput.ButtonStates.Off);
                }
            }
        }

        /// <summary>host: the button with that ID ("Interact", "Shoot", "Reload", "Pause"), or null.</summary>
        public virtual MMInput.IMButton FindButton(string buttonID)
        {
            return ButtonList?.Find(b => b.ButtonID == buttonID);
        }

        /// <summary>host: presses the named button (it is ButtonDown in the next frame's updates).</summary>
        public virtual void PressButton(string buttonID)
        {
            FindButton(buttonID)?.TriggerButtonDown();
        }

        /// <summary>host: releases the named button.</summary>
        public virtual void ReleaseButton(string buttonID)
        {
            FindButton(buttonID)?.TriggerButtonUp();
        }

        /// <summary>host: sets the primary movement axes (x right, y up), each from -1 to 1.</summary>
        public virtual void SetMovement(Vector2 movement)
        {
            _primaryMovement = movement;
        }

        /// <summary>host: sets the secondary (aim stick) axes.</summary>
        public virtual void SetSecondaryMovement(Vector2 movement)
        {
            _secondaryMovement = movement;
        }

        protected virtual Vector2 ApplyCameraRotation(Vector2 input)
        {
            Camera camera = Camera.main;
            if (camera == null)
            {
                return input;
            }
            Vector3 turned = Quaternion.Euler(0f, camera.transform.eulerAngles.y, 0f) * new Vector3(input.x, 0f, input.y);
            return new Vector2(turned.x, turned.z);
        }
    }
}
