// Stand-in for the Crestron SDK (host), written for this project; not Crestron's code.
// These namespaces are only imported by the project's files (a `using` that must resolve),
// so each holds one neutral marker type and nothing else.

namespace Crestron.SimplSharpPro { public static class NamespaceMarker { } }
namespace Crestron.SimplSharpPro.CrestronThread { public static class NamespaceMarker { } }
namespace Crestron.SimplSharpPro.Diagnostics { public static class NamespaceMarker { } }
namespace Crestron.SimplSharpPro.DeviceSupport { public static class NamespaceMarker { } }
namespace Crestron.SimplSharpPro.EthernetCommunication { public static class NamespaceMarker { } }
namespace Crestron.SimplSharpPro.UI { public static class NamespaceMarker { } }
namespace Crestron.SimplSharpPro.Fusion { public static class NamespaceMarker { } }
namespace Crestron.SimplSharp.CrestronIO { public static class NamespaceMarker { } }
namespace Crestron.SimplSharp.Reflection { public static class NamespaceMarker { } }
namespace Crestron.SimplSharp.Net { public static class NamespaceMarker { } }
namespace Crestron.SimplSharp.CrestronSockets { public static class NamespaceMarker { } }
namespace Crestron.SimplSharp.Cryptography.X509Certificates { public static class NamespaceMarker { } }
namespace Crestron.Logos.SplusObjects.CrestronIO { public static class NamespaceMarker { } }
