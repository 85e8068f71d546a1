// Stand-in for the USB Z-Wave controller stick, which is a device and is not here. It answers the
// serial-API requests of ../shared/STICK.md on its standard input and output, keeping its settings
// and its NVM in memory. Run it behind a pseudo-terminal:
//   socat pty,raw,echo=0,link=PATH EXEC:"mono ZStickStub.exe PATH [CAPACITY]"
// CAPACITY is the NVM capacity code it reports and holds (10 = 16 KB unless given, 16 = 32 KB,
// 17 = 128 KB, 18 = 256 KB, 19 = 512 KB).
// While it runs, PATH is listed under HKLM\HARDWARE\DEVICEMAP\SERIALCOMM, where the program looks
// for serial ports; the entry is removed when its input ends or socat passes on its SIGTERM.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Threading;
using Microsoft.Win32;
using Mono.Unix;
using Mono.Unix.Native;

namespace ZStickStub
{
    public static class Program
    {
        private const string SerialComm = @"HARDWARE\DEVICEMAP\SERIALCOMM";
        private const byte SOF = 0x01, ACK = 0x06, NAK = 0x15;
        private static readonly Dictionary<byte, int> capacityKilobytes = new Dictionary<byte, int> { { 10, 16 }, { 16, 32 }, { 17, 128 }, { 18, 256 }, { 19, 512 } };

        private static readonly Stream input = Console.OpenStandardInput();
        private static readonly Stream output = Console.OpenStandardOutput();
        private static byte capacity = 10;
        private static byte[] nvm;
        private static readonly Dictionary<byte, byte[]> settings = new Dictionary<byte, byte[]>();
        private static readonly Random random = new Random();
        private static int homeId = 0x00C0FFEE;
        private static byte generic = 2, specific = 1;
        // Its node list holds only itself, node 1.

        public static int Main(string[] args)
        {
            UnixSignal terminate = new UnixSignal(Signum.SIGTERM);
            if (args.Length > 1)
            {
                capacity = byte.Parse(args[1]);
            }
            nvm = new byte[capacityKilobytes[capacity] * 1024];
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(SerialComm))
            {
                key.SetValue(args[0], args[0]);
            }
            RestoreSettings();
            ManualResetEvent ended = new ManualResetEvent(false);
            new Thread(() =>
            {
                terminate.WaitOne();
                ended.Set();
            }) { IsBackground = true }.Start();
            new Thread(() =>
            {
                byte[] frame;
                while ((frame = ReadFrame()) != null)
                {
                    Answer(frame[2], frame[3], Slice(frame, 4, frame.Length - 5));
                }
                ended.Set();
            }) { IsBackground = true }.Start();
            ended.WaitOne();
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(SerialComm, true))
            {
                key.DeleteValue(args[0], false);
            }
            return 0;
        }

        /// <summary>
        /// Reads up to the next good frame, ACKing it (NAK for a bad checksum); null at the end.
        /// </summary>
        private static byte[] ReadFrame()
        {
            int b;
            while ((b = input.ReadByte()) >= 0)
            {
                if (b != SOF)
                {
                    continue;
                }
                int length = input.ReadByte();
                if (length < 3)
                {
                    return null;
                }
                byte[] frame = new byte[length + 2];
                frame[0] = SOF;
                frame[1] = (byte)length;
                for (int i = 2; i < frame.Length; i++)
                {
                    int next = input.ReadByte();
                    if (next < 0)
                    {
                        return null;
                    }
                    frame[i] = (byte)next;
                }
                bool good = Checksum(frame, 1, frame.Length - 2) == frame[frame.Length - 1];
                Send(good ? ACK : NAK);
                if (good)
                {
                    return frame;
                }
            }
            return null;
        }

        private static void Answer(byte type, byte func, byte[] payload)
        {
            if (type != 0x00)
            {
                return;
            }
            switch (func)
            {
                case 0x15:
                    byte[] version = new byte[13];
                    Encoding.ASCII.GetBytes("Z-Wave 4.54").CopyTo(version, 0);
                    version[12] = 1;
                    Respond(func, version);
                    break;
                case 0x02:
                    byte[] init = new byte[3 + 29 + 2];
                    init[0] = 5;
                    init[2] = 29;
                    init[3] = 0x01;
                    init[32] = 5;
                    init[33] = 0;
                    Respond(func, init);
                    break;
                case 0x41:
                    Respond(func, payload[0] == 1 ? new byte[] { 0xD3, 0x9C, 0x00, 0x02, generic, specific } : new byte[6]);
                    break;
                case 0x20:
                    Respond(func, new byte[] { (byte)(homeId >> 24), (byte)(homeId >> 16), (byte)(homeId >> 8), (byte)homeId, 1 });
                    break;
                case 0x03:
                    generic = payload[1];
                    specific = payload[2];
                    break;
                case 0x42:
                    homeId = random.Next();
                    Send(Frame(0x00, func, new[] { payload[0] }));
                    break;
                case 0x29:
                    Respond(func, new byte[] { 0x20, 0xFF, capacity });
                    break;
                case 0x2A:
                    Respond(func, Slice(nvm, Offset(payload), (payload[3] << 8) | payload[4]));
                    break;
                case 0x2B:
                    Array.Copy(payload, 5, nvm, Offset(payload), (payload[3] << 8) | payload[4]);
                    Respond(func, new byte[] { 1 });
                    break;
                case 0xF2:
                    Respond(func, new[] { WriteSetting(payload) });
                    break;
                case 0xF3:
                    Respond(func, ReadSettings(payload));
                    break;
                case 0xF4:
                    RestoreSettings();
                    Respond(func, new byte[] { 1 });
                    break;
            }
        }

        private static void RestoreSettings()
        {
            settings[0x51] = new byte[] { 1 };
            settings[0xFC] = new byte[] { 0 };
            settings[0xDC] = new byte[] { 10 };
            settings[0xF2] = new byte[] { 0 };
            settings[0xF3] = new byte[16];
        }

        /// <summary>
        /// Tag, length, value: taken (1) when the tag is known and the length is the setting's own.
        /// </summary>
        private static byte WriteSetting(byte[] payload)
        {
            byte[] value;
            if (payload.Length < 2 || !settings.TryGetValue(payload[0], out value) || payload[1] != value.Length || payload.Length != 2 + value.Length)
            {
                return 0;
            }
            settings[payload[0]] = Slice(payload, 2, value.Length);
            return 1;
        }

        /// <summary>
        /// data[0] is the index just past the last record; from data[1], each known tag asked for
        /// gives tag, check byte (0xFF XOR the value bytes), value.
        /// </summary>
        private static byte[] ReadSettings(byte[] tags)
        {
            List<byte> reply = new List<byte> { 0 };
            foreach (byte tag in tags)
            {
                byte[] value;
                if (settings.TryGetValue(tag, out value))
                {
                    reply.Add(tag);
                    reply.Add(Checksum(value, 0, value.Length));
                    reply.AddRange(value);
                }
            }
            reply[0] = (byte)reply.Count;
            return reply.ToArray();
        }

        private static int Offset(byte[] payload)
        {
            return (payload[0] << 16) | (payload[1] << 8) | payload[2];
        }

        private static void Respond(byte func, byte[] payload)
        {
            Send(Frame(0x01, func, payload));
        }

        private static byte[] Frame(byte type, byte func, byte[] payload)
        {
            byte[] frame = new byte[payload.Length + 5];
            frame[0] = SOF;
            frame[1] = (byte)(payload.Length + 3);
            frame[2] = type;
            frame[3] = func;
            payload.CopyTo(frame, 4);
            frame[frame.Length - 1] = Checksum(frame, 1, frame.Length - 2);
            return frame;
        }

        /// <summary>
        /// 0xFF XOR count bytes from start.
        /// </summary>
        private static byte Checksum(byte[] bytes, int start, int count)
        {
            byte checksum = 0xFF;
            for (int i = start; i < start + count; i++)
            {
                checksum ^= bytes[i];
            }
            return checksum;
        }

        private static byte[] Slice(byte[] bytes, int start, int count)
        {
            byte[] part = new byte[count];
            Array.Copy(bytes, start, part, 0, count);
            return part;
        }

        private static void Send(params byte[] bytes)
        {
            output.Write(bytes, 0, bytes.Length);
            output.Flush();
        }
    }
}
