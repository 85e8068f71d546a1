/*
 * Argument types for the seven events IApplicationLayer declares; none adds a member to EventArgs,
 * so handlers get no data.
 */
using System;

namespace Pridevex.ZWave.Communication
{
    public class ApplicationCommandEventArgs : EventArgs { }
    public class UnknownCommandEventArgs : EventArgs { }
    public class AddNodeEventArgs : EventArgs { }
    public class RemoveNodeEventArgs : EventArgs { }
    public class RequestNodeInfoEventArgs : EventArgs { }
    public class UpdateEventArgs : EventArgs { }
    public class NodeFailedEventArgs : EventArgs { }
}
