// Stand-in for engine namespaces that the project's files import but from which they use nothing: one internal
// placeholder each, so the using lines compile.
namespace AOT { internal static class NamespacePlaceholder { } }
namespace UnityEngine.LowLevel { internal static class NamespacePlaceholder { } }
namespace UnityEngine.Playables { internal static class NamespacePlaceholder { } }
namespace UnityEngine.SocialPlatforms { internal static class NamespacePlaceholder { } }
namespace UnityEngine.UI.CoroutineTween { internal static class NamespacePlaceholder { } }
namespace UnityEngine.UIElements { internal static class NamespacePlaceholder { } }
namespace UnityEngine.Windows { internal static class NamespacePlaceholder { } }
namespace UnityEngine.Assertions { internal static class NamespacePlaceholder { } }
namespace UnityEngine.Serialization { internal static class NamespacePlaceholder { } }
