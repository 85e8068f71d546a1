/*
 * Checks the byte layout of command-class frames, the width chosen for configuration values,
 * device-type names and hex-text parsing, all without a stick. The assembly attribute below turns
 * off parallel tests for the whole assembly, since the window tests share one port, the registry
 * and static state.
 */
using Pridevex.ZCmdClass;
using Xunit;
using zwave_500;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ZStick.Tests
{
    public class FrameTests
    {
        [Fact]
        public void Frames_put_class_command_and_parameters_in_order()
        {
            Assert.Equal(new byte[] { 0x85, 0x01, 2, 5, 6 }, ZW_class.ZW_AssociationSetFrame(2, new byte[] { 5, 6 }));
            // With null parameters the frame ends after the group byte.
            Assert.Equal(new byte[] { 0x85, 0x01, 2 }, ZW_class.ZW_AssociationSetFrame(2, null));
            // Removing node 0 leaves only class, command and group.
            Assert.Equal(new byte[] { 0x85, 0x04, 3 }, ZW_class.ZW_AssociationRemoveFrame(3, 0));
            Assert.Equal(new byte[] { 0x75, 0x01, 1 }, ZW_class.ZW_ProtectionSetFrame(1));
            // The encapsulation gives class 0x60, command 0x06 and the instance, then the inner
            // class, command and parameter.
            Assert.Equal(new byte[] { 0x60, 0x06, 2, 0x32, 0x01, 7 }, ZW_class.ZW_MULTI_INSTANCE_CMD_ENCAP(2, cmdClass.COMMAND_CLASS_METER, cmdMeter.cmds.METER_GET, 7));
        }

        [Fact]
        public void Configuration_set_width_follows_the_value_or_the_given_size()
        {
            // With no size given, the value picks the width: 0xFF fits one byte, 0x100 needs two
            // and 0x10000 needs four. Each is written high byte first after a size byte.
            Assert.Equal(new byte[] { 0x70, 0x04, 9, 1, 0xFF }, ZW_class.ZW_ConfigurationSetFrame(9, 0xFF));
            Assert.Equal(new byte[] { 0x70, 0x04, 9, 2, 0x01, 0x00 }, ZW_class.ZW_ConfigurationSetFrame(9, 0x100));
            Assert.Equal(new byte[] { 0x70, 0x04, 9, 4, 0x00, 0x01, 0x00, 0x00 }, ZW_class.ZW_ConfigurationSetFrame(9, 0x10000));
            // A given size keeps only the low bytes: size 2 turns 0x12345 into 0x23 0x45. Size 3
            // is not 1, 2 or 4 and gives one byte, 0x45.
            Assert.Equal(new byte[] { 0x70, 0x04, 9, 2, 0x23, 0x45 }, ZW_class.ZW_ConfigurationSetFrame(9, 0x12345, 2));
            Assert.Equal(new byte[] { 0x70, 0x04, 9, 1, 0x45 }, ZW_class.ZW_ConfigurationSetFrame(9, 0x12345, 3));
        }

        [Fact]
        public void Version_report_and_proprietary_set_carry_their_own_command_and_value()
        {
            Assert.Equal(new byte[] { 0x86, 0x12, 1, 2, 3, 4, 5 }, ZW_class.ZW_VersionReportFrame(1, 2, 3, 4, 5));
            Assert.Equal(new byte[] { 0x86, 0x14, 0x20, 1 }, ZW_class.ZW_VersionCommandClassReportFrame(0x20, 1));
            Assert.Equal(new byte[] { 0x88, 0x01, 0x42 }, ZW_class.ZW_PropietarySetFrame(0x42));
        }

        [Fact]
        public void Specific_device_type_is_named_by_its_generic_type()
        {
            // The same specific code 1 names a PC controller under generic type 2 and a door lock
            // under 0x40. An unknown generic type gives SPECIFIC_TYPE_UNKNOWN.
            Assert.Equal("SPECIFIC_TYPE_PC_CONTROLLER", DeviceTypes.GetSpecificDeviceTypeString(2, 1));
            Assert.Equal("SPECIFIC_TYPE_DOOR_LOCK", DeviceTypes.GetSpecificDeviceTypeString(0x40, 1));
            Assert.Equal("SPECIFIC_TYPE_UNKNOWN", DeviceTypes.GetSpecificDeviceTypeString(0x99, 1));
        }

        [Fact]
        public void Hex_text_becomes_bytes_with_an_odd_first_digit_alone()
        {
            Assert.Equal(new byte[] { 0x00, 0x11, 0xFF }, SetConfigActions.FromHexString("0011FF"));
            // With an odd count of digits the first stands alone: "ABC" gives 0x0A, 0xBC. In
            // "zz12" the letters add no bytes.
            Assert.Equal(new byte[] { 0x0A, 0xBC }, SetConfigActions.FromHexString("ABC"));
            Assert.Equal(new byte[] { 0x12 }, SetConfigActions.FromHexString("zz12"));
        }
    }
}
