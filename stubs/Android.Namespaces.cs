// Stand-in for the Android namespaces that the game's Game1.cs imports but whose types it does not use.
// An empty `namespace X { }` declares nothing a `using` can find, so each gets one placeholder type.
// Compiled into PridaTix (internal) until stubs/Mono.Android declares types in them.
namespace Android.Views.InputMethods { internal static class StandInNamespace { } }
namespace Android.Widget { internal static class StandInNamespace { } }
namespace Android.Graphics { internal static class StandInNamespace { } }
namespace Android.Telephony { internal static class StandInNamespace { } }
namespace Android.Util { internal static class StandInNamespace { } }
namespace Android.Text.Format { internal static class StandInNamespace { } }
namespace Android.Runtime { internal static class StandInNamespace { } }
namespace Android.Net { internal static class StandInNamespace { } }
