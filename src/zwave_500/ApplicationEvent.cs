/*
 * Holds static handler methods, one for each event-argument type from the Pridevex.ZWave
 * libraries: application commands, unknown commands, node add and remove, node info requests,
 * updates and node failures. Each takes the sender and its event arguments, so it can be attached
 * to the matching event.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using Pridevex.ZWave;
using Pridevex.ZWave.Communication;

namespace zwave_500
{
    public static class ApplicationEvent
    {
        #region Event Function

        public static void ApplicationCommandEvent(object sender, ApplicationCommandEventArgs e)
        {

        }

        public static void UnknownCommandEvent(Object sender, UnknownCommandEventArgs e)
        {

        }


        public static void AddNodeEvent(Object sender, AddNodeEventArgs e)
        {

        }

        public static void RemoveNodeEvent(Object sender, RemoveNodeEventArgs e)
        {

        }

        public static void RequestNodeInfoEvent(Object sender, RequestNodeInfoEventArgs e)
        {

        }

        public static void UpdateEvent(Object sender, UpdateEventArgs e)
        {

        }

        public static void NodeFailedEvent(Object sender, NodeFailedEventArgs e)
        {

        }
        #endregion
    }
}
