// Stand-in for the Input System's interactions (UnityEngine.InputSystem.Interactions: HoldInteraction,
// TapInteraction) named in an action's interactions string, and for Input System namespaces the project imports
// without using anything from them (one internal placeholder each so the using lines compile).
namespace UnityEngine.InputSystem.Interactions
{
    /// <summary>"Hold": started on press, performed once held for duration seconds, canceled on release.</summary>
    public class HoldInteraction : IInputInteraction
    {
        internal float duration = 0.4f;
    }

    /// <summary>"Tap": started on press, performed on a release within duration seconds, canceled once held longer.</summary>
    public class TapInteraction : IInputInteraction
    {
        internal float duration = 0.2f;
    }
}

namespace UnityEngine.InputSystem.UI { internal static class NamespacePlaceholder { } }
namespace UnityEngine.InputSystem.OnScreen { internal static class NamespacePlaceholder { } }
namespace UnityEngine.InputSystem.EnhancedTouch { internal static class NamespacePlaceholder { } }
