using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Text;

namespace Pridevex.ZWave.Communication
{
    /// <summary>
    /// Talks to the stick over its serial port, one request at a time: the request frame goes out,
    /// the stick ACKs it and, where the function has one, answers with a response frame, which is
    /// ACKed in turn. No ACK or no answer within the port's timeout makes the call throw.
    /// </summary>
    public class ApplicationLayer : IApplicationLayer
    {
        private const byte ACK = 0x06;
        private const byte NAK = 0x15;
        private const int Timeout = 1600;

        // The stick's own settings requests have no named function.
        private const DataFrame.CommandType WriteSetting = (DataFrame.CommandType)0xF2;
        private const DataFrame.CommandType ReadSettings = (DataFrame.CommandType)0xF3;
        private const DataFrame.CommandType RestoreDefaultSettings = (DataFrame.CommandType)0xF4;

        private const byte TagLedOnOff = 0x51;
        private const byte TagConfigEnable = 0xFC;
        private const byte TagPowerLevel = 0xDC;
        private const byte TagSecurityEnable = 0xF2;
        private const byte TagSecurityKey = 0xF3;

        private SerialPort port;
        private Node[] nodes = new Node[0];
        private byte callbackId;

        public event EventHandler<ApplicationCommandEventArgs> ApplicationCommandEvent;
        public event EventHandler<UnknownCommandEventArgs> UnknownCommandEvent;
        public event EventHandler<AddNodeEventArgs> AddNodeEvent;
        public event EventHandler<RemoveNodeEventArgs> RemoveNodeEvent;
        public event EventHandler<RequestNodeInfoEventArgs> RequestNodeInfoEvent;
        public event EventHandler<UpdateEventArgs> UpdateEvent;
        public event EventHandler<NodeFailedEventArgs> NodeFailedEvent;

        public Library LibraryType { get; private set; }
        public string LibraryVersion { get; private set; }

        /// <summary>
        /// Opens the port named in a connection string such as "port=\\.\COM3;baudrate=115200".
        /// </summary>
        public void Open(string transport, string connection)
        {
            string name = null;
            int baudRate = 115200;
            foreach (string part in connection.Split(';'))
            {
                string[] pair = part.Split(new[] { '=' }, 2);
                if (pair[0] == "port")
                {
                    name = pair[1].StartsWith(@"\\.\") ? pair[1].Substring(4) : pair[1];
                }
                else if (pair[0] == "baudrate")
                {
                    baudRate = int.Parse(pair[1]);
                }
            }
            Close();
            SerialPort serialPort = new SerialPort(name, baudRate, Parity.None, 8, StopBits.One);
            serialPort.ReadTimeout = Timeout;
            serialPort.WriteTimeout = Timeout;
            serialPort.Open();
            port = serialPort;
        }

        public void Close()
        {
            if (port != null)
            {
                port.Close();
                port = null;
            }
        }

        public void ZWaveVersion()
        {
            byte[] reply = Request(DataFrame.CommandType.ZWaveGetVersion, null, true);
            LibraryVersion = Encoding.ASCII.GetString(reply, 0, 12).TrimEnd('\0');
            LibraryType = (Library)reply[12];
        }

        public Node[] EnumerateNodes()
        {
            byte[] initData = Request(DataFrame.CommandType.SerialApiGetInitData, null, true);
            List<Node> found = new List<Node>();
            for (int i = 0; i < initData[2] * 8; i++)
            {
                if ((initData[3 + i / 8] & (1 << (i % 8))) != 0)
                {
                    byte id = (byte)(i + 1);
                    byte[] info = Request(DataFrame.CommandType.ZWaveGetNodeProtocolInfo, new[] { id }, true);
                    found.Add(new Node(id, info[4], info[5]));
                }
            }
            nodes = found.ToArray();
            return nodes;
        }

        public Node GetNode(byte nodeId)
        {
            return Array.Find(nodes, node => node.Id == nodeId);
        }

        /// <summary>
        /// Names the chip from the init data's chip type and version: "ZW0500" for type 5, version 0.
        /// </summary>
        public string ChipType()
        {
            byte[] initData = Request(DataFrame.CommandType.SerialApiGetInitData, null, true);
            int chip = 3 + initData[2];
            return "ZW" + initData[chip].ToString("D2") + initData[chip + 1].ToString("D2");
        }

        public TXStatus ZWaveMemoryGetId(out int homeId, out byte nodeId)
        {
            byte[] reply = Request(DataFrame.CommandType.MemoryGetId, null, true);
            homeId = (reply[0] << 24) | (reply[1] << 16) | (reply[2] << 8) | reply[3];
            nodeId = reply[4];
            return TXStatus.CompleteOk;
        }

        public void ZWaveSetNodeInformation(byte listening, byte generic, byte specific, byte[] commandClasses)
        {
            byte[] payload = new byte[4 + commandClasses.Length];
            payload[0] = listening;
            payload[1] = generic;
            payload[2] = specific;
            payload[3] = (byte)commandClasses.Length;
            commandClasses.CopyTo(payload, 4);
            Request(DataFrame.CommandType.SerialApiApplicationNodeInformation, payload, false);
        }

        /// <summary>
        /// Resets the stick to a new network and waits for its callback.
        /// </summary>
        public void ZWaveSetDefault()
        {
            callbackId = (byte)(callbackId % 0xFF + 1);
            Request(DataFrame.CommandType.ZWaveSetDefault, new[] { callbackId }, false);
            while (ReadFrame(DataFrame.FrameType.Request, DataFrame.CommandType.ZWaveSetDefault)[0] != callbackId)
            {
            }
        }

        /// <summary>
        /// Sends any function with the given payload and returns the response payload, or null when
        /// no stick answers.
        /// </summary>
        public byte[] ZWaveSendData(DataFrame.CommandType cmd, byte[] param, TXOption option)
        {
            try
            {
                return Request(cmd, param, true);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public byte Set_Config_Enable(bool enable)
        {
            return WriteSettingValue(TagConfigEnable, Convert.ToByte(enable));
        }

        public byte Set_Config_LedOnOff(bool on)
        {
            return WriteSettingValue(TagLedOnOff, Convert.ToByte(on));
        }

        public byte Set_Config_PowerLevel(byte level)
        {
            return WriteSettingValue(TagPowerLevel, level);
        }

        public byte Set_Config_SecurityKey(byte[] key)
        {
            return WriteSettingValue(TagSecurityKey, key);
        }

        public byte Set_Config_Default()
        {
            return Request(RestoreDefaultSettings, null, true)[0];
        }

        /// <summary>
        /// Reads every setting: data[0] is the index just past the last record, and each record
        /// from data[1] on is the tag, a check byte and the value (16 bytes for the key).
        /// </summary>
        public byte[] Read_Config_All()
        {
            return Request(ReadSettings, new[] { TagLedOnOff, TagConfigEnable, TagPowerLevel, TagSecurityEnable, TagSecurityKey }, true);
        }

        /// <summary>
        /// Returns the function byte followed by the manufacturer, memory type and capacity code.
        /// </summary>
        public byte[] Get_NVM_Manufacture()
        {
            byte[] reply = Request(DataFrame.CommandType.NvmGetId, null, true);
            byte[] data = new byte[reply.Length + 1];
            data[0] = (byte)DataFrame.CommandType.NvmGetId;
            reply.CopyTo(data, 1);
            return data;
        }

        public byte[] NVM_ext_read_long_buffer(int offset, ushort length)
        {
            return Request(DataFrame.CommandType.NvmExtReadLongBuffer, NvmRequest(offset, length, null), true);
        }

        public byte NVM_ext_write_long_buffer(int offset, byte[] data, ushort length)
        {
            return Request(DataFrame.CommandType.NvmExtWriteLongBuffer, NvmRequest(offset, length, data), true)[0];
        }

        /// <summary>
        /// A 24-bit offset and a 16-bit length, both MSB first, then the first length bytes of data
        /// when there are any to write.
        /// </summary>
        private static byte[] NvmRequest(int offset, ushort length, byte[] data)
        {
            byte[] payload = new byte[5 + (data == null ? 0 : length)];
            payload[0] = (byte)(offset >> 16);
            payload[1] = (byte)(offset >> 8);
            payload[2] = (byte)offset;
            payload[3] = (byte)(length >> 8);
            payload[4] = (byte)length;
            if (data != null)
            {
                Array.Copy(data, 0, payload, 5, length);
            }
            return payload;
        }

        private byte WriteSettingValue(byte tag, params byte[] value)
        {
            byte[] payload = new byte[2 + value.Length];
            payload[0] = tag;
            payload[1] = (byte)value.Length;
            value.CopyTo(payload, 2);
            return Request(WriteSetting, payload, true)[0];
        }

        private byte[] Request(DataFrame.CommandType command, byte[] payload, bool hasResponse)
        {
            if (port == null)
            {
                throw new InvalidOperationException("No port is open.");
            }
            port.DiscardInBuffer();
            byte[] frame = new DataFrame(DataFrame.FrameType.Request, command, payload).GetFrameBuffer();
            port.Write(frame, 0, frame.Length);
            if (NextByte() != ACK)
            {
                throw new IOException("The stick did not acknowledge function 0x" + ((byte)command).ToString("X2") + ".");
            }
            return hasResponse ? ReadFrame(DataFrame.FrameType.Response, command) : null;
        }

        /// <summary>
        /// Reads frames, ACKing each good one and NAKing a bad checksum, until one of the given type
        /// and function arrives; returns its payload.
        /// </summary>
        private byte[] ReadFrame(DataFrame.FrameType type, DataFrame.CommandType command)
        {
            while (true)
            {
                if (NextByte() != DataFrame.SOF)
                {
                    continue;
                }
                byte[] frame = new byte[NextByte() + 1];
                frame[0] = (byte)(frame.Length - 1);
                for (int i = 1; i < frame.Length; i++)
                {
                    frame[i] = NextByte();
                }
                if (DataFrame.CalculateChecksum(frame, 0, frame.Length - 1) != frame[frame.Length - 1])
                {
                    port.Write(new[] { NAK }, 0, 1);
                    continue;
                }
                port.Write(new[] { ACK }, 0, 1);
                if (frame[1] == (byte)type && frame[2] == (byte)command)
                {
                    byte[] payload = new byte[frame.Length - 4];
                    Array.Copy(frame, 3, payload, 0, payload.Length);
                    return payload;
                }
            }
        }

        private byte NextByte()
        {
            int value = port.ReadByte();
            if (value < 0)
            {
                throw new EndOfStreamException();
            }
            return (byte)value;
        }
    }
}
