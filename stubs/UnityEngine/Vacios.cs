// Stand-in for namespaces that the game's files name only in `using` lines: nothing of theirs is called. Each holds
// one empty internal type, since C# knows a namespace only by the types in it.
namespace UnityEngine.UI { internal static class Vacio { } }
namespace UnityEngine.SocialPlatforms { internal static class Vacio { } }
namespace UnityEngine.SocialPlatforms.GameCenter { internal static class Vacio { } }
namespace Soomla { internal static class Vacio { } }
namespace Soomla.Store { internal static class Vacio { } }
