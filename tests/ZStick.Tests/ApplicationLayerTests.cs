/*
 * Tests ApplicationLayer end to end over the serial port at Port, each inside a using block for a
 * Stick on that path: version, chip and node queries, settings read back, NVM writes below and
 * past 64 KB, a network reset, and failing calls. Each test opens its own layer and closes it
 * before the Stick is disposed.
 */
using System;
using System.Linq;
using Pridevex.ZWave;
using Pridevex.ZWave.Communication;
using Xunit;

namespace ZStick.Tests
{
    public class ApplicationLayerTests
    {
        private const string Port = "/tmp/zstick-library-test";

        private static ApplicationLayer Connect()
        {
            ApplicationLayer layer = new ApplicationLayer();
            layer.Open("ZWaveRS232", @"port=\\.\" + Port + ";baudrate=115200");
            return layer;
        }

        [Fact]
        public void Connecting_reads_version_chip_and_a_controller_node()
        {
            using (new Stick(Port))
            {
                ApplicationLayer layer = Connect();
                layer.ZWaveVersion();
                Assert.Equal("Z-Wave 4.54", layer.LibraryVersion);
                Assert.Equal(Library.ControllerStaticLib, layer.LibraryType);
                // Besides counting nodes, this call fills the layer's node list, which GetNode
                // below searches; without it GetNode would return null.
                Assert.Single(layer.EnumerateNodes());
                // ChipType takes the two bytes after the node bitmask, chip type 5 and version 0,
                // and writes each as two digits.
                Assert.Equal("ZW0500", layer.ChipType());
                int homeId;
                byte nodeId;
                Assert.Equal(TXStatus.CompleteOk, layer.ZWaveMemoryGetId(out homeId, out nodeId));
                Node node = layer.GetNode(nodeId);
                Assert.Equal(2, node.Generic);
                Assert.Equal(1, node.Specific);
                layer.Close();
            }
        }

        [Fact]
        public void Settings_written_come_back_in_the_read_layout_until_restored()
        {
            using (new Stick(Port))
            {
                ApplicationLayer layer = Connect();
                byte[] key = Enumerable.Range(1, 16).Select(i => (byte)i).ToArray();
                Assert.Equal(1, layer.Set_Config_LedOnOff(false));
                Assert.Equal(1, layer.Set_Config_Enable(true));
                Assert.Equal(1, layer.Set_Config_PowerLevel(4));
                Assert.Equal(1, layer.Set_Config_SecurityKey(key));
                // A 15-byte key is refused with 0, and the read below still shows the 16-byte key.
                Assert.Equal(0, layer.Set_Config_SecurityKey(new byte[15]));
                byte[] data = layer.Read_Config_All();
                // data[0] ends the records; each record is tag, check byte, value.
                Assert.Equal(data.Length, data[0]);
                // Check bytes are 0xFF XOR the value: 0 gives 0xFF, 1 gives 0xFE, 4 gives 0xFB.
                Assert.Equal(new byte[] { 0x51, 0xFF, 0 }, data.Skip(1).Take(3));
                Assert.Equal(new byte[] { 0xFC, 0xFE, 1 }, data.Skip(4).Take(3));
                Assert.Equal(new byte[] { 0xDC, 0xFB, 4 }, data.Skip(7).Take(3));
                // The security enable record takes 10 to 12, so the key record's check byte is at
                // 14 and the key runs 15 to 30, making data[0] 31.
                Assert.Equal(0xF3, data[13]);
                Assert.Equal(key, data.Skip(15).Take(16));

                Assert.Equal(1, layer.Set_Config_Default());
                data = layer.Read_Config_All();
                // Restored defaults: LED 1, config enable 0, power level 10, security enable 0.
                Assert.Equal(new byte[] { 1, 0, 10, 0 }, new[] { data[3], data[6], data[9], data[12] });
                Assert.Equal(new byte[16], data.Skip(15).Take(16));
                layer.Close();
            }
        }

        [Fact]
        public void Nvm_bytes_written_at_an_offset_read_back()
        {
            using (new Stick(Port))
            {
                ApplicationLayer layer = Connect();
                Assert.Equal(new byte[] { 0x29, 0x20, 0xFF, 10 }, layer.Get_NVM_Manufacture());
                // A length of 3 writes only 7, 8 and 9; the 10 is never sent.
                Assert.Equal(1, layer.NVM_ext_write_long_buffer(0x3F00, new byte[] { 7, 8, 9, 10 }, 3));
                Assert.Equal(new byte[] { 0, 7, 8, 9, 0 }, layer.NVM_ext_read_long_buffer(0x3EFF, 5));
                layer.Close();
            }
            // Past 64 KB the offset keeps its third byte, so the start of the NVM stays as it was.
            using (new Stick(Port, capacity: 17))
            {
                ApplicationLayer layer = Connect();
                // 0x10001 goes out as 01 00 01, landing just past 64 KB of the 128 KB capacity 17
                // gives.
                Assert.Equal(1, layer.NVM_ext_write_long_buffer(0x10001, new byte[] { 7, 8 }, 2));
                Assert.Equal(new byte[] { 0, 7, 8 }, layer.NVM_ext_read_long_buffer(0x10000, 3));
                Assert.Equal(new byte[3], layer.NVM_ext_read_long_buffer(0, 3));
                layer.Close();
            }
        }

        [Fact]
        public void Set_default_gives_a_new_home_id_and_send_data_returns_the_reply()
        {
            using (new Stick(Port))
            {
                ApplicationLayer layer = Connect();
                int before, after;
                byte nodeId;
                layer.ZWaveMemoryGetId(out before, out nodeId);
                layer.ZWaveSetNodeInformation(1, 2, 0, new byte[] { 0x21 });
                layer.ZWaveSetDefault();
                layer.ZWaveMemoryGetId(out after, out nodeId);
                Assert.NotEqual(before, after);
                // Specific 0 is what ZWaveSetNodeInformation set above, still reported after the
                // reset.
                Assert.Equal(0, layer.EnumerateNodes().Single().Specific);
                // A raw write setting call: tag 0x51, length 1, value 0; the reply payload is the
                // stick's accept byte.
                byte[] reply = layer.ZWaveSendData((DataFrame.CommandType)0xF2, new byte[] { 0x51, 1, 0 }, TXOption.TransmitOptionAcknowledge);
                Assert.Equal(new byte[] { 1 }, reply);
                layer.Close();
            }
        }

        [Fact]
        public void With_no_stick_behind_the_port_calls_fail()
        {
            using (new Stick(Port, silent: true))
            {
                ApplicationLayer layer = Connect();
                // With no ACK, the read times out after 1600 ms and the exception reaches the
                // caller.
                Assert.ThrowsAny<Exception>(() => layer.ZWaveVersion());
                Assert.Null(layer.ZWaveSendData((DataFrame.CommandType)0xF3, new byte[] { 0x51 }, TXOption.TransmitOptionAcknowledge));
                layer.Close();
            }
            // A layer never opened throws InvalidOperationException in Request, which
            // ZWaveSendData also turns into null.
            Assert.Null(new ApplicationLayer().ZWaveSendData((DataFrame.CommandType)0xF3, new byte[] { 0x51 }, TXOption.TransmitOptionAcknowledge));
        }
    }
}
