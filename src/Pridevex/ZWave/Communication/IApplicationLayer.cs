/*
 * Declares what callers ask of the stick: opening and closing the port, network queries, the
 * stick's own settings and raw NVM access. In ApplicationLayer, Open has to come before any
 * request, and GetNode only searches what the last EnumerateNodes call found.
 */
using System;

namespace Pridevex.ZWave.Communication
{
    /// <summary>
    /// What the program asks of the stick over its serial API.
    /// </summary>
    public interface IApplicationLayer
    {
        event EventHandler<ApplicationCommandEventArgs> ApplicationCommandEvent;
        event EventHandler<UnknownCommandEventArgs> UnknownCommandEvent;
        event EventHandler<AddNodeEventArgs> AddNodeEvent;
        event EventHandler<RemoveNodeEventArgs> RemoveNodeEvent;
        event EventHandler<RequestNodeInfoEventArgs> RequestNodeInfoEvent;
        event EventHandler<UpdateEventArgs> UpdateEvent;
        event EventHandler<NodeFailedEventArgs> NodeFailedEvent;

        Library LibraryType { get; }
        string LibraryVersion { get; }

        /// <summary>
        /// connection is a semicolon-separated list of key=value parts; ApplicationLayer reads port
        /// and baudrate and ignores transport.
        /// </summary>
        void Open(string transport, string connection);
        void Close();
        void ZWaveVersion();
        Node[] EnumerateNodes();
        Node GetNode(byte nodeId);
        string ChipType();
        TXStatus ZWaveMemoryGetId(out int homeId, out byte nodeId);
        void ZWaveSetNodeInformation(byte listening, byte generic, byte specific, byte[] commandClasses);
        void ZWaveSetDefault();
        byte[] ZWaveSendData(DataFrame.CommandType cmd, byte[] param, TXOption option);

        byte Set_Config_Enable(bool enable);
        byte Set_Config_LedOnOff(bool on);
        byte Set_Config_PowerLevel(byte level);
        byte Set_Config_SecurityKey(byte[] key);
        byte Set_Config_Default();
        byte[] Read_Config_All();

        byte[] Get_NVM_Manufacture();
        /// <summary>
        /// offset goes out as 24 bits, so only its low three bytes reach the stick.
        /// </summary>
        byte[] NVM_ext_read_long_buffer(int offset, ushort length);
        byte NVM_ext_write_long_buffer(int offset, byte[] data, ushort length);
    }
}
