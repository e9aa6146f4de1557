// Input wrapper in the form the Input System generates from the game's .inputactions asset: one class with
// a map struct per action map and an InputAction property per action. The asset is built in code here.
using UnityEngine;
using UnityEngine.InputSystem;

public partial class @PauseInputActions
{
    public InputActionAsset asset { get; }

    public @PauseInputActions()
    {
        asset = ScriptableObject.CreateInstance<InputActionAsset>();

        // DuringPause
        m_DuringPause = new InputActionMap("DuringPause");
        m_DuringPause_ClosePauseMenu = m_DuringPause.AddAction("ClosePauseMenu", InputActionType.Button);
        m_DuringPause_Navigate = m_DuringPause.AddAction("Navigate", InputActionType.Value);
        m_DuringPause_PressButton = m_DuringPause.AddAction("PressButton", InputActionType.Button);
        asset.AddActionMap(m_DuringPause);
    }

    public InputBinding? bindingMask
    {
        get => asset.bindingMask;
        set => asset.bindingMask = value;
    }

    public void Enable()
    {
        asset.Enable();
    }

    public void Disable()
    {
        asset.Disable();
    }

    // DuringPause
    private readonly InputActionMap m_DuringPause;
    private readonly InputAction m_DuringPause_ClosePauseMenu;
    private readonly InputAction m_DuringPause_Navigate;
    private readonly InputAction m_DuringPause_PressButton;
    public struct DuringPauseActions
    {
        private @PauseInputActions m_Wrapper;
        public DuringPauseActions(@PauseInputActions wrapper) { m_Wrapper = wrapper; }
        public InputAction @ClosePauseMenu => m_Wrapper.m_DuringPause_ClosePauseMenu;
        public InputAction @Navigate => m_Wrapper.m_DuringPause_Navigate;
        public InputAction @PressButton => m_Wrapper.m_DuringPause_PressButton;
        public InputActionMap Get() { return m_Wrapper.m_DuringPause; }
        public void Enable() { Get().Enable(); }
        public void Disable() { Get().Disable(); }
        public bool enabled => Get().enabled;
    }
    public DuringPauseActions @DuringPause => new DuringPauseActions(this);
}
