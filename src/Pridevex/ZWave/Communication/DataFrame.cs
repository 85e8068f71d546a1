namespace Pridevex.ZWave.Communication
{
    /// <summary>
    /// A serial-API data frame: SOF, LEN, TYPE, FUNC, payload, CHK. LEN counts TYPE to CHK, and CHK
    /// is 0xFF XOR every byte from LEN to the last payload byte.
    /// </summary>
    public class DataFrame
    {
        public const byte SOF = 0x01;

        public enum FrameType : byte
        {
            Request = 0x00,
            Response = 0x01
        }

        /// <summary>
        /// The serial-API functions this library calls by name.
        /// </summary>
        public enum CommandType : byte
        {
            SerialApiGetInitData = 0x02,
            SerialApiApplicationNodeInformation = 0x03,
            ZWaveGetVersion = 0x15,
            MemoryGetId = 0x20,
            NvmGetId = 0x29,
            NvmExtReadLongBuffer = 0x2A,
            NvmExtWriteLongBuffer = 0x2B,
            ZWaveGetNodeProtocolInfo = 0x41,
            ZWaveSetDefault = 0x42
        }

        private readonly FrameType type;
        private readonly CommandType command;
        private readonly byte[] payload;

        public DataFrame(FrameType type, CommandType command, byte[] payload)
        {
            this.type = type;
            this.command = command;
            this.payload = payload ?? new byte[0];
        }

        public byte[] GetFrameBuffer()
        {
            byte[] frame = new byte[payload.Length + 5];
            frame[0] = SOF;
            frame[1] = (byte)(payload.Length + 3);
            frame[2] = (byte)type;
            frame[3] = (byte)command;
            payload.CopyTo(frame, 4);
            frame[frame.Length - 1] = CalculateChecksum(frame, 1, frame.Length - 2);
            return frame;
        }

        public static byte CalculateChecksum(byte[] buffer, int offset, int count)
        {
            byte checksum = 0xFF;
            for (int i = offset; i < offset + count; i++)
            {
                checksum ^= buffer[i];
            }
            return checksum;
        }
    }

    public enum TXOption : byte
    {
        TransmitOptionAcknowledge = 0x01
    }

    public enum TXStatus : byte
    {
        CompleteOk = 0x00
    }

    public static class PublicFunction
    {
        /// <summary>
        /// Sorts the names in place and returns them.
        /// </summary>
        public static string[] SortString(string[] names)
        {
            System.Array.Sort(names, System.StringComparer.OrdinalIgnoreCase);
            return names;
        }
    }
}
