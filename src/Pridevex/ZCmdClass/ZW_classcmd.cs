/*
 * Builds outgoing command frames as byte arrays and turns a pair of device type bytes into a
 * readable name. Every frame builder in ZW_class hands a command-class byte, a command byte and
 * its parameters to FillCmd, which copies them in order into a new array. The builders with
 * variable-length data pass a trailing byte array, which FillCmd appends after the fixed bytes.
 * The cmd* classes keep command numbers both as enums and as constants with the same names.
 * DeviceTypes selects a specific-type name from the generic type byte. No state is shared between
 * calls, and each call returns a fresh array.
 */
using System;
using System.Windows.Forms;

namespace Pridevex.ZCmdClass
{
    /// <summary>
    /// Stateless builders. In every returned array, index 0 is the command class and index 1 is the
    /// command, followed by the parameters in argument order. Because each call allocates its own
    /// array, changing one returned frame never affects another.
    /// </summary>
    public static class ZW_class
    {


        /// <summary>
        /// Copies the argument bytes into a new array of the same length, so a caller that passes
        /// its own array gets a separate copy rather than the same instance. Needs at least two
        /// values: with zero or one, the explicit writes to index 0 and 1 throw
        /// IndexOutOfRangeException. For example, FillCmd(5, 6, 7) returns a new {5, 6, 7} of
        /// length 3.
        /// </summary>
        public static byte[] FillCmd(params byte[] values)
        {
            int i = 0;
            byte[] myByte = new byte[values.Length];
            // Index 0 and 1 are filled before the loop, and i reaches 2 after these two lines, so
            // the loop continues with the parameters at the same positions they had in values.
            myByte[0] = values[i++];
            myByte[1] = values[i++];
            for (; i < values.Length; i++)
            {
                myByte[i] = values[i];
            }
            return myByte;
        }

       /// <summary>
       /// Uses the same layout as the single-argument overload, with the bytes of array appended
       /// after all of values. A null array yields just the values, and an empty array adds
       /// nothing. For example, values {1, 2, 3} and array {9, 8} give {1, 2, 3, 9, 8}, length 5.
       /// values still needs at least two bytes here.
       /// </summary>
       public static byte[] FillCmd(byte[] array, params byte[] values)
        {
            int i = 0; byte[] myByte;
            // The length is fixed here for both parts together. Without array.Length added, the
            // append loop further down would write past the end and throw.
            if (array != null)
            {
                 myByte = new byte[values.Length + array.Length];
            }
            else
            {
                 myByte = new byte[values.Length];
            }
            myByte[0] = values[i++];
            myByte[1] = values[i++];
            for (; i < values.Length; i++)
            {
                myByte[i] = values[i];
            }            
            // When this runs, i equals values.Length, so the appended bytes start right after the
            // last parameter and i ends at the full array length.
            if (array != null)
            {
                for (int j=0; j<array.Length; j++)
                {
                    myByte[i++] = array[j];                
                }
            }
            
            return myByte;
        }


        public static byte[] ZW_BasicSetFrame(byte val)
        {
            // Gives three bytes: the class, the command, then val as the only parameter, stored
            // unchanged.
            return FillCmd((byte)cmdClass.COMMAND_CLASS_BASIC, (byte)cmdBasic.cmds.BASIC_SET, val);
        }

        public static byte[] ZW_BasicGetFrame()
        {
            // Get frames pass no parameters, so the result holds just the two header bytes.
            return FillCmd((byte)cmdClass.COMMAND_CLASS_BASIC, (byte)cmdBasic.cmds.BASIC_GET);
        }

        public static byte[] ZW_BasicReportFrame(byte val)
        {
            return FillCmd((byte)cmdClass.COMMAND_CLASS_BASIC, (byte)cmdBasic.cmds.BASIC_REPORT, val);
        }

        public static byte[] ZW_PropietarySetFrame(byte data1)
        {
            // data1 is stored at index 2 exactly as given; no range check is made.
            return FillCmd((byte)cmdClass.COMMAND_CLASS_PROPRIETARY, (byte)cmdProprietary.cmds.PROPRIETARY_SET, data1);
        }

        public static byte[] ZW_PropietaryGetFrame()
        {
            return FillCmd((byte)cmdClass.COMMAND_CLASS_PROPRIETARY, (byte)cmdProprietary.cmds.PROPRIETARY_GET);
        }

        public static byte[] ZW_PropetaryReportFrame(byte data)
        {
            return FillCmd((byte)cmdClass.COMMAND_CLASS_PROPRIETARY, (byte)cmdProprietary.cmds.PROPRIETARY_REPORT, data);
        }

        /*
        ----------------------------------------------------------
           Binary Switch commandset
        ----------------------------------------------------------
        */
        public static byte[] ZW_BinarySwitchSetFrame(byte val)
        {
            // Gives the layout {class, SWITCH_BINARY_SET, val}. Any byte from 0 to 255 is accepted
            // and stored unchanged.
            return FillCmd((byte)cmdClass.COMMAND_CLASS_SWITCH_BINARY, (byte)cmdSwitchBinary.cmds.SWITCH_BINARY_SET, val);
        }

        public static byte[] ZW_BinarySwitchGetFrame()
        {
            return FillCmd((byte)cmdClass.COMMAND_CLASS_SWITCH_BINARY, (byte)cmdSwitchBinary.cmds.SWITCH_BINARY_GET);
        }

        public static byte[] ZW_BinarySwitchReportFrame(byte val)
        {
            return FillCmd((byte)cmdClass.COMMAND_CLASS_SWITCH_BINARY, (byte)cmdSwitchBinary.cmds.SWITCH_BINARY_REPORT, val);
        }

        /*
        ----------------------------------------------------------
           MultiLevel Switch commandset
        ----------------------------------------------------------
        */
        public static byte[] ZW_MultilevelSwitchSetFrame(byte val)
        {
            // val passes straight to index 2, so limiting it to whatever range a receiver expects
            // is left to the caller.
            return FillCmd((byte)cmdClass.COMMAND_CLASS_SWITCH_MULTILEVEL, (byte)cmdSwitchMultilevel.cmds.SWITCH_MULTILEVEL_SET, val);
        }

        public static byte[] ZW_MultilevelSwitchGetFrame()
        {
            return FillCmd((byte)cmdClass.COMMAND_CLASS_SWITCH_MULTILEVEL, (byte)cmdSwitchMultilevel.cmds.SWITCH_MULTILEVEL_GET);
        }

        public static byte[] ZW_MultilevelSwitchReportFrame(byte val)
        {
            return FillCmd((byte)cmdClass.COMMAND_CLASS_SWITCH_MULTILEVEL, (byte)cmdSwitchMultilevel.cmds.SWITCH_MULTILEVEL_REPORT, val);
        }

        public static byte[] ZW_MultilevelSwitchStartChangeFrame(byte dir, byte startValue)
        {
            // Gives four bytes, with dir at index 2 and startValue at index 3, in that order.
            return FillCmd((byte)cmdClass.COMMAND_CLASS_SWITCH_MULTILEVEL, (byte)cmdSwitchMultilevel.cmds.SWITCH_MULTILEVEL_START_LEVEL_CHANGE, dir, startValue);
        }

        public static byte[] ZW_MultilevelSwitchStopChangeFrame()
        {
            return FillCmd((byte)cmdClass.COMMAND_CLASS_SWITCH_MULTILEVEL, (byte)cmdSwitchMultilevel.cmds.SWITCH_MULTILEVEL_STOP_LEVEL_CHANGE);
        }

        /*
        ----------------------------------------------------------
           All Switch commandset
        ----------------------------------------------------------
        */
        public static byte[] ZW_AllSwitchSetFrame(byte val)
        {
            return FillCmd((byte)cmdClass.COMMAND_CLASS_SWITCH_ALL, (byte)cmdSwitchAll.cmds.SWITCH_ALL_SET, val);
        }

        public static byte[] ZW_AllSwitchGetFrame()
        {
            return FillCmd((byte)cmdClass.COMMAND_CLASS_SWITCH_ALL, (byte)cmdSwitchAll.cmds.SWITCH_ALL_GET);
        }

        public static byte[] ZW_AllSwitchReportFrame(byte val)
        {
            return FillCmd((byte)cmdClass.COMMAND_CLASS_SWITCH_ALL, (byte)cmdSwitchAll.cmds.SWITCH_ALL_REPORT, val);
        }

        public static byte[] ZW_AllSwitchOnFrame()
        {
            // The on and off frames carry no value byte; only the command byte differs between
            // them.
            return FillCmd((byte)cmdClass.COMMAND_CLASS_SWITCH_ALL, (byte)cmdSwitchAll.cmds.SWITCH_ALL_ON);
        }

        public static byte[] ZW_AllSwitchOffFrame()
        {
            return FillCmd((byte)cmdClass.COMMAND_CLASS_SWITCH_ALL, (byte)cmdSwitchAll.cmds.SWITCH_ALL_OFF);
        }

        /*
        ----------------------------------------------------------
           Binary Sensor commandset
        ----------------------------------------------------------
        */

        public static byte[] ZW_BinarySensorGetFrame()
        {
            return FillCmd((byte)cmdClass.COMMAND_CLASS_SENSOR_BINARY, (byte)cmdSensorBinary.cmds.SENSOR_BINARY_GET);
        }

        public static byte[] ZW_BinarySensorReportFrame(byte val)
        {
            // val is the single parameter, at index 2.
            return FillCmd((byte)cmdClass.COMMAND_CLASS_SENSOR_BINARY, (byte)cmdSensorBinary.cmds.SENSOR_BINARY_REPORT, val);
        }

        /*
        ----------------------------------------------------------
           MultiLevel Sensor commandset 
        ----------------------------------------------------------
        */
        public static byte[] ZW_MultilevelSensorGetFrame()
        {
            return FillCmd((byte)cmdClass.COMMAND_CLASS_SENSOR_MULTILEVEL, (byte)cmdSensorMultilevel.cmds.SENSOR_MULTILEVEL_GET);
        }

        public static byte[] ZW_MultilevelSensorReportFrame(byte sType, byte sValueFormat, byte sValue1, byte sValue2, byte sValue3, byte sValue4)
        {
            // Gives eight bytes: sType at index 2, sValueFormat at 3, then the four value bytes at
            // 4 to 7 in the order given. The method does not split a number into bytes, so the
            // byte order of the value is decided by the caller.
            return FillCmd((byte)cmdClass.COMMAND_CLASS_SENSOR_MULTILEVEL, (byte)cmdSensorMultilevel.cmds.SENSOR_MULTILEVEL_REPORT, sType, sValueFormat, sValue1, sValue2, sValue3, sValue4);
        }

        // -------------------------------
        // Pulse meter command set frame format
        // -------------------------------
        public static byte[] ZW_PulseMeterGetFrame()
        {
            return FillCmd((byte)cmdClass.COMMAND_CLASS_METER_PULSE, (byte)cmdMeterPulse.cmds.METER_PULSE_GET);
        }

        public static byte[] ZW_PulseMeterReportFrame(byte pulseCount1, byte pulseCount2, byte pulseCount3, byte pulseCount4)
        {
            // The four count bytes go to indices 2 to 5 exactly as passed. Splitting a count into
            // bytes, and in which order, is left to the caller.
            return FillCmd((byte)cmdClass.COMMAND_CLASS_METER_PULSE, (byte)cmdMeterPulse.cmds.METER_PULSE_REPORT, pulseCount1, pulseCount2, pulseCount3, pulseCount4);
        }

        /*
        Version command set frame format
        */
        public static byte[] ZW_VersionGetFrame()
        {
            return FillCmd((byte)cmdClass.COMMAND_CLASS_VERSION, (byte)cmdVersion.cmds.VERSION_GET);
        }

        public static byte[] ZW_VersionReportFrame(byte lib, byte pver, byte psver, byte appver, byte appsubver)
        {
            // Gives seven bytes, with the five version arguments at indices 2 to 6 in argument
            // order.
            return FillCmd((byte)cmdClass.COMMAND_CLASS_VERSION,(byte)cmdVersion.cmds.VERSION_REPORT, lib, pver, psver, appver, appsubver);
        }

        public static byte[] ZW_VersionCommandClassGetFrame()
        {
            return FillCmd((byte)cmdClass.COMMAND_CLASS_VERSION, (byte)cmdVersion.cmds.VERSION_COMMAND_CLASS_GET);
        }

        public static byte[] ZW_VersionCommandClassReportFrame(byte reqclass, byte version)
        {
            // reqclass goes to index 2 and version to index 3.
            return FillCmd((byte)cmdClass.COMMAND_CLASS_VERSION, (byte)cmdVersion.cmds.VERSION_COMMAND_CLASS_REPORT, reqclass, version);
        }

        /*
        ========================================================
        Configuration 
        ========================================================
        */

        public static byte[] ZW_ConfigurationSetFrame(uint parmValue, uint setValue)
        {
            // Only the low byte of parmValue is kept, so parmValue 0x105 gives parameter number
            // 0x05.
            byte parmNo = (byte)(parmValue);
            byte size;
            // The field width follows the size of the value: above 0xFFFF uses four bytes, above
            // 0xFF uses two, and anything else uses one. For example, 0x1234 is not above 0xFFFF
            // but is above 0xFF, so it gets size 2 with bytes 0x12, 0x34, making a six-byte frame
            // {class, command, parmNo, 2, 0x12, 0x34}.
            if (setValue > 0xFFFF)
            {
                size = 4;
                // Bytes are written most significant first, so 0x00012345 becomes 0x00, 0x01,
                // 0x23, 0x45, and the frame is eight bytes long.
                byte cValue1 = (byte)((setValue >> 24) & (0xFF));
                byte cValue2 = (byte)((setValue >> 16) & (0xFF));
                byte cValue3 = (byte)((setValue >> 8) & (0xFF));
                byte cValue4 = (byte)((setValue) & (0xFF));
                return FillCmd((byte)cmdClass.COMMAND_CLASS_CONFIGURATION, (byte)cmdConfiguration.cmds.CONFIGURATION_SET, parmNo, size, cValue1, cValue2, cValue3, cValue4);
            }
            else if (setValue > 0xFF)
            {
                size = 2;
                // Here setValue is at most 0xFFFF, so the two shifted bytes hold the whole value
                // and nothing is lost.
                byte cValue1 = (byte)((setValue >> 8) & (0xFF));
                byte cValue2 = (byte)((setValue) & (0xFF));
                return FillCmd((byte)cmdClass.COMMAND_CLASS_CONFIGURATION, (byte)cmdConfiguration.cmds.CONFIGURATION_SET, parmNo, size, cValue1, cValue2);
            }
            else
            {
                size = 1;
                // Values 0 to 0xFF land here, giving a five-byte frame {class, command, parmNo, 1,
                // value}. A value of 0 also takes this branch.
                byte cValue1 = (byte)((setValue) & (0xFF));
                return FillCmd((byte)cmdClass.COMMAND_CLASS_CONFIGURATION, (byte)cmdConfiguration.cmds.CONFIGURATION_SET, parmNo, size, cValue1);
            }

        }

        /// <summary>
        /// The caller fixes the width instead of having it derived from the value, so a small value
        /// can still be sent as two or four bytes. For example, setValue 5 with size 4 gives 0x00,
        /// 0x00, 0x00, 0x05.
        /// </summary>
        public static byte[] ZW_ConfigurationSetFrame(uint parmValue, uint setValue,uint size)
        {
            byte parmNo = (byte)(parmValue);
            // Only 2 and 4 are matched exactly. Any other size, including 0, 1, 3 or 8, falls to
            // the one-byte branch.
            if (size==4)
            {
                byte cValue1 = (byte)((setValue >> 24) & (0xFF));
                byte cValue2 = (byte)((setValue >> 16) & (0xFF));
                byte cValue3 = (byte)((setValue >> 8) & (0xFF));
                byte cValue4 = (byte)((setValue) & (0xFF));
                return FillCmd((byte)cmdClass.COMMAND_CLASS_CONFIGURATION, (byte)cmdConfiguration.cmds.CONFIGURATION_SET, parmNo, 4, cValue1, cValue2, cValue3, cValue4);
            }
            else if (size==2)
            {
                // Bits above the low 16 are dropped here, so setValue 0x12345 with size 2 sends
                // 0x23, 0x45.
                byte cValue1 = (byte)((setValue >> 8) & (0xFF));
                byte cValue2 = (byte)((setValue) & (0xFF));
                return FillCmd((byte)cmdClass.COMMAND_CLASS_CONFIGURATION, (byte)cmdConfiguration.cmds.CONFIGURATION_SET, parmNo, 2, cValue1, cValue2);
            }
            else
            {
                // Only the low byte is kept, so setValue 0x1FF with size 1 sends 0xFF with a size
                // byte of 1.
                byte cValue1 = (byte)((setValue) & (0xFF));
                return FillCmd((byte)cmdClass.COMMAND_CLASS_CONFIGURATION, (byte)cmdConfiguration.cmds.CONFIGURATION_SET, parmNo, 1, cValue1);
            }
        }

        public static byte[] ZW_ConfigurationGetFrame()
        {
            return FillCmd((byte)cmdClass.COMMAND_CLASS_CONFIGURATION, (byte)cmdConfiguration.cmds.CONFIGURATION_GET);
        }


        public static byte[] ZW_ConfigurationReportFrame(byte parmNumber, byte size, byte cValue1, byte cValue2)
        {
            // Gives six bytes, with parmNumber, size and exactly two value bytes. The size byte is
            // stored as given and does not change how many value bytes follow it.
            return FillCmd((byte)cmdClass.COMMAND_CLASS_CONFIGURATION, (byte)cmdConfiguration.cmds.CONFIGURATION_REPORT, parmNumber, size, cValue1, cValue2);
        }

        /*
        ========================================================
        ASSOCIATION
        ========================================================
        */

        public static byte[] ZW_AssociationGetGroupingsFrame()
        {
            return FillCmd((byte)cmdClass.COMMAND_CLASS_ASSOCIATION, (byte)cmdAssociation.cmds.ASSOCIATION_GROUPINGS_GET);
        }

        public static byte[] ZW_AssociationGetFrame(byte groupNo)
        {
            // groupNo is the only parameter, at index 2.
            return FillCmd((byte)cmdClass.COMMAND_CLASS_ASSOCIATION, (byte)cmdAssociation.cmds.ASSOCIATION_GET, groupNo);
        }

        public static byte[] ZW_AssociationSetFrame(byte groupID, byte[] nodeIDs)
        {
            
            // nodeIDs is the trailing array, so every node ID follows groupID. For example, group
            // 1 with nodes {2, 3} gives {class, command, 1, 2, 3}. A null or empty nodeIDs gives a
            // three-byte frame ending at groupID.
            return FillCmd(nodeIDs,(byte)cmdClass.COMMAND_CLASS_ASSOCIATION, (byte)cmdAssociation.cmds.ASSOCIATION_SET, groupID);
        }

        public static byte[] ZW_AssociationReportFrame(byte groupId, byte maxNodesSupported, byte reportsToFollow, byte nodeId)
        {
            return FillCmd((byte)cmdClass.COMMAND_CLASS_ASSOCIATION, (byte)cmdAssociation.cmds.ASSOCIATION_REPORT, groupId, maxNodesSupported, reportsToFollow, nodeId);
        }

        public static byte[] ZW_AssociationRemoveFrame(byte groupId, byte nodeId)
        {
            // A nodeId of 0 drops the node byte, giving a three-byte frame that ends with groupId.
            // Any other nodeId gives four bytes with the node at index 3.
            if (nodeId != 0)
            {
                
                return FillCmd((byte)cmdClass.COMMAND_CLASS_ASSOCIATION, (byte)cmdAssociation.cmds.ASSOCIATION_REMOVE, groupId, nodeId);
            }
            else
            {
                return FillCmd((byte)cmdClass.COMMAND_CLASS_ASSOCIATION, (byte)cmdAssociation.cmds.ASSOCIATION_REMOVE, groupId);
            }
        }

        /*
        ========================================================
        Powerlevel Test
        ========================================================
        */

        public static byte[] ZW_PowerLevelTestNodeSetFrame(byte nodeId, byte powerLevel, byte testFrameCountMsb, byte testFrameCountLsb)
        {
            // The test frame count is taken as two bytes, the most significant at index 4 and the
            // least at index 5, so the caller splits the count. nodeId and powerLevel come first,
            // at indices 2 and 3.
            return FillCmd((byte)cmdClass.COMMAND_CLASS_POWERLEVEL, (byte)cmdPowerlevel.cmds.POWERLEVEL_TEST_NODE_SET, nodeId, powerLevel, testFrameCountMsb, testFrameCountLsb);
        }

        public static byte[] ZW_PowerLevelTestNodeGetFrame()
        {
            return FillCmd((byte)cmdClass.COMMAND_CLASS_POWERLEVEL, (byte)cmdPowerlevel.cmds.POWERLEVEL_TEST_NODE_GET);
        }

        public static byte[] ZW_PowerLevelTestNodeReportFrame()
        {
            // No parameters are added, so this report frame is only the two header bytes.
            return FillCmd((byte)cmdClass.COMMAND_CLASS_POWERLEVEL, (byte)cmdPowerlevel.cmds.POWERLEVEL_TEST_NODE_REPORT);

        }
        /*
        ========================================================
        Controller Replication
        ========================================================
        */
        public static byte[] ZW_TransferGroupFrame(byte sequenceNo, byte groupId, byte nodeId)
        {
            // Gives five bytes: sequenceNo, groupId and nodeId at indices 2 to 4.
            return FillCmd((byte)cmdClass.COMMAND_CLASS_CONTROLLER_REPLICATION, (byte)cmdCtrlReplicationTransfer.cmds.CTRL_REPLICATION_TRANSFER_GROUP, sequenceNo, groupId, nodeId);
        }

        public static byte[] ZW_TransferSceneFrame(byte sequenceNo, byte sceneId, byte nodeId, byte level)
        {
            // Gives six bytes, with sequenceNo, sceneId and nodeId first and level last, at index
            // 5.
            return FillCmd((byte)cmdClass.COMMAND_CLASS_CONTROLLER_REPLICATION, (byte)cmdCtrlReplicationTransfer.cmds.CTRL_REPLICATION_TRANSFER_SCENE, sequenceNo, sceneId, nodeId, level);
        }
        /*
        ========================================================
        Node Protection
        ========================================================
        */

        public static byte[] ZW_ProtectionSetFrame(byte state)
        {
            // state goes to index 2 unchanged.
            return FillCmd((byte)cmdClass.COMMAND_CLASS_PROTECTION, (byte)cmdProtection.cmds.PROTECTION_SET, state);
        }

        public static byte[] ZW_ProtectionGetFrame()
        {
            return FillCmd((byte)cmdClass.COMMAND_CLASS_PROTECTION, (byte)cmdProtection.cmds.PROTECTION_GET);
        }

        public static byte[] ZW_ProtectionReportFrame(byte state)
        {
            return FillCmd((byte)cmdClass.COMMAND_CLASS_PROTECTION, (byte)cmdProtection.cmds.PROTECTION_REPORT, state);
        }

        /*
        ========================================================
        Wake up
        ========================================================
        */

        public static byte[] ZW_WakeUpSetFrame(byte sec1, byte sec2, byte sec3, byte nid)
        {
            // The three sec bytes go to indices 2 to 4 in argument order, then nid at index 5.
            // Combining the sec bytes into one interval value is left to the caller.
            return FillCmd((byte)cmdClass.COMMAND_CLASS_WAKE_UP, (byte)cmdWakeUp.cmds.WAKE_UP_SET, sec1, sec2, sec3, nid);
        }

        public static byte[] ZW_WakeUpGetFrame()
        {
            return FillCmd((byte)cmdClass.COMMAND_CLASS_WAKE_UP, (byte)cmdWakeUp.cmds.WAKE_UP_GET);
        }
        public static byte[] ZW_WakeUpIntervalReportFrame(byte sec1, byte sec2, byte sec3, byte nodeId)
        {
            // Uses the same six-byte layout as the set frame; only the command byte at index 1
            // differs.
            return FillCmd((byte)cmdClass.COMMAND_CLASS_WAKE_UP, (byte)cmdWakeUp.cmds.WAKE_UP_INTERVAL_REPORT, sec1, sec2, sec3, nodeId);
        }

        public static byte[] ZW_WakeUpNotificationFrame()
        {
            return FillCmd((byte)cmdClass.COMMAND_CLASS_WAKE_UP, (byte)cmdWakeUp.cmds.WAKE_UP_NOTIFICATION);

        }

        public static byte[] ZW_WakeUpNoMoreFrame()
        {
            return FillCmd((byte)cmdClass.COMMAND_CLASS_WAKE_UP, (byte)cmdWakeUp.cmds.WAKE_UP_NO_MORE_INFORMATION);
        }
        /*
        ========================================================
        Lock
        ========================================================
        */

        public static byte[] ZW_LockSetFrame(byte state)
        {
            // state goes unchanged to index 2; the method does not check it against any set of
            // states.
            return FillCmd((byte)cmdClass.COMMAND_CLASS_LOCK, (byte)cmdLock.cmds.LOCK_SET, state);
        }

        public static byte[] ZW_LockGetFrame()
        {
            return FillCmd((byte)cmdClass.COMMAND_CLASS_LOCK, (byte)cmdLock.cmds.LOCK_GET);
        }

        public static byte[] ZW_LockReportFrame(byte state)
        {
            return FillCmd((byte)cmdClass.COMMAND_CLASS_LOCK, (byte)cmdLock.cmds.LOCK_REPORT, state);
        }

        /*
        ========================================================
        Battery
        ========================================================
        */
        public static byte[] ZW_BatteryGetFrame()
        {
            return FillCmd((byte)cmdClass.COMMAND_CLASS_BATTERY, (byte)cmdBattery.cmds.BATTERY_GET);

        }

        public static byte[] ZW_BatteryReportFrame(byte level)
        {
            // level is stored unchanged at index 2, with no range check.
            return FillCmd((byte)cmdClass.COMMAND_CLASS_BATTERY, (byte)cmdBattery.cmds.BATTERY_REPORT, level);
        }

        /*
        ========================================================
        Clock
        ========================================================
        */

        public static byte[] ZW_ClockSetFrame(byte ww_hh, byte minute)
        {
            // ww_hh is stored unchanged at index 2 and minute at index 3; the method packs nothing
            // into either byte.
            return FillCmd((byte)cmdClass.COMMAND_CLASS_CLOCK, (byte)cmdClock.cmds.CLOCK_SET, ww_hh, minute);
        }

        public static byte[] ZW_ClockGetFrame()
        {
            return FillCmd((byte)cmdClass.COMMAND_CLASS_CLOCK, (byte)cmdClock.cmds.CLOCK_GET);
        }

        public static byte[] ZW_ClockReportFrame(byte ww_hh, byte minute)
        {
            return FillCmd((byte)cmdClass.COMMAND_CLASS_CLOCK, (byte)cmdClock.cmds.CLOCK_REPORT, ww_hh, minute);
        }
        /*
        ========================================================
        Manufacturer specific
        ========================================================
        */

        public static byte[] ZW_ManufacturerSpecificGetFrame()
        {
            return FillCmd((byte)cmdClass.COMMAND_CLASS_MANUFACTURER_SPECIFIC, (byte)cmdManufacturerSpecific.cmds.MANUFACTURER_SPECIFIC_GET);
        }

        public static byte[] ZW_ManufacturerSpecificReportFrame(byte mid1, byte mid2, byte ptyp1, byte ptyp2, byte pid1, byte pid2)
        {
            // Gives eight bytes. Each identifier comes as two separate bytes, and they are stored
            // in the order given, at indices 2 to 7.
            return FillCmd((byte)cmdClass.COMMAND_CLASS_MANUFACTURER_SPECIFIC, (byte)cmdManufacturerSpecific.cmds.MANUFACTURER_SPECIFIC_REPORT, mid1, mid2, ptyp1, ptyp2, pid1, pid2);
        }

        /*
        ========================================================
        Powerlevel
        ========================================================
        */
        public static byte[] ZW_PowerLevelSetFrame(byte level, byte timeout)
        {
            // level goes to index 2 and timeout to index 3.
            return FillCmd((byte)cmdClass.COMMAND_CLASS_POWERLEVEL, (byte)cmdPowerlevel.cmds.POWERLEVEL_SET, level, timeout);
        }

        public static byte[] ZW_PowerLevelGetFrame()
        {
            return FillCmd((byte)cmdClass.COMMAND_CLASS_POWERLEVEL, (byte)cmdPowerlevel.cmds.POWERLEVEL_GET);
        }

        public static byte[] ZW_PowerLevelReportFrame(byte level, byte timeout)
        {
            return FillCmd((byte)cmdClass.COMMAND_CLASS_POWERLEVEL, (byte)cmdPowerlevel.cmds.POWERLEVEL_REPORT, level, timeout);
        }

        /*
        ========================================================
        MultiInstance
        ========================================================
        */
        public static byte[] ZW_MultiInstanceGetFrame(byte classToGet)
        {
            // classToGet is the only parameter, at index 2.
            return FillCmd((byte)cmdClass.COMMAND_CLASS_MULTI_INSTANCE, (byte)cmdMultiInstance.cmds.MULTI_INSTANCE_GET, classToGet);
        }

        /// <summary>
        /// Builds the six-byte frame by hand with the channel at index 2 and the encapsulated
        /// class, command and parameter after it.
        /// </summary>
        public static byte[] ZW_MULTI_INSTANCE_CMD_ENCAP(byte channel, cmdClass cmdclass, cmdMeter.cmds cmdmeter, byte param)
        {            
            byte[] myByte = new byte[6];
            myByte[0] = (byte)cmdClass.COMMAND_CLASS_MULTI_INSTANCE;
            myByte[1] = (byte)cmdMultiInstance.cmds.MULTI_INSTANCE_CMD_ENCAP;
            myByte[2] = channel;
            myByte[3] = (byte)cmdclass;           
            // The third argument is typed as a cmdMeter command, so only values of that enum fit
            // here without a cast. Its byte lands at index 4, after the encapsulated class at
            // index 3.
            myByte[4] = (byte)cmdmeter;
            myByte[5] = param;            
            // With a single argument, the call binds to the params overload in its normal form. It
            // returns a new six-byte array holding the same bytes as myByte, not myByte itself.
            return FillCmd(myByte);   
        }

        public static byte[] ZW_MultiInstanceReportFrame(byte classReported, byte count)
        {
            // classReported goes to index 2 and count to index 3.
            return FillCmd((byte)cmdClass.COMMAND_CLASS_MULTI_INSTANCE, (byte)cmdMultiInstance.cmds.MULTI_INSTANCE_REPORT, classReported, count);
        }

        /*
        ========================================================
        Simple A/V Control
        ========================================================
        */
        public static byte[] ZW_SimpleAVControlSetFrame(byte sequenceNumber, byte keyAttributes, byte itemIDMSB, byte itemIDLSB, byte[] commands)
        {
            // The fixed bytes are sequenceNumber, keyAttributes and the item ID as MSB then LSB.
            // The commands array follows them, giving {class, command, seq, keys, msb, lsb,
            // commands...}. A null commands gives six bytes.
            return FillCmd(commands, (byte)cmdClass.COMMAND_CLASS_SIMPLE_AV_CONTROL, (byte)cmdSimpleAVControl.cmds.SIMPLE_AV_CONTROL_SET, sequenceNumber, keyAttributes, itemIDMSB, itemIDLSB);
        }

        public static byte[] ZW_SimpleAVControlGetFrame()
        {
            return FillCmd((byte)cmdClass.COMMAND_CLASS_SIMPLE_AV_CONTROL, (byte)cmdSimpleAVControl.cmds.SIMPLE_AV_CONTROL_GET);
        }

        public static byte[] ZW_SimpleAVControlReportFrame(byte numberOfReports)
        {
            return FillCmd((byte)cmdClass.COMMAND_CLASS_SIMPLE_AV_CONTROL, (byte)cmdSimpleAVControl.cmds.SIMPLE_AV_CONTROL_REPORT, numberOfReports);
        }

        public static byte[] ZW_SimpleAVControlSupportedGetFrame(byte reportNo)
        {
            // reportNo is the only parameter, at index 2.
            return FillCmd((byte)cmdClass.COMMAND_CLASS_SIMPLE_AV_CONTROL, (byte)cmdSimpleAVControl.cmds.SIMPLE_AV_CONTROL_SUPPORTED_GET, reportNo);
        }

        public static byte[] ZW_SimpleAVControlSupportedReportFrame(byte reportNo, byte[] bitmask)
        {
            // The bitmask bytes follow reportNo from index 3 onward. A null bitmask gives a
            // three-byte frame.
            return FillCmd(bitmask, (byte)cmdClass.COMMAND_CLASS_SIMPLE_AV_CONTROL, (byte)cmdSimpleAVControl.cmds.SIMPLE_AV_CONTROL_SUPPORTED_REPORT, reportNo);
        }
        /*
        ========================================================
        AV Content Directory
        ========================================================
        */

        public static byte[] ZW_AVContentBrowseMediaMDGet(byte objectIDMSB, byte objectIDLSB, byte startingIndexMSB, byte startingIndexLSB, byte requedstedCount)
        {
            // All five parameters are single bytes; each two-byte field is split by the caller
            // into MSB then LSB, at indices 2 to 5, with the count at index 6.
            return FillCmd((byte)cmdClass.COMMAND_CLASS_AV_CONTENT_DIRECTORY_MD, (byte)cmdAVContentDirectoryMD.cmds.AV_CONTENT_DIRECTORY_MD_BROWSE_GET, objectIDMSB, objectIDLSB, startingIndexMSB, startingIndexLSB, requedstedCount);
        }

        public static byte[] ZW_AVContentBrowseMediaMDReportFirst(byte objectIDMSB, byte objectIDLSB, byte reportsToFollow, byte foundObjectsMSB, byte foundObjectsLSB, byte parentIDMSB, byte parentIDLSB, byte childCountMSB, byte childCountLSB, byte objectType, byte numericalPresOfChar, byte[] chars)
        {
            // The eleven fixed parameters fill indices 2 to 12, and chars start at index 13. With
            // three chars the frame is 16 bytes long.
            return FillCmd(chars, (byte)cmdClass.COMMAND_CLASS_AV_CONTENT_DIRECTORY_MD, (byte)cmdAVContentDirectoryMD.cmds.AV_CONTENT_DIRECTORY_MD_REPORT, objectIDMSB, objectIDLSB, reportsToFollow, foundObjectsMSB, foundObjectsLSB, parentIDMSB, parentIDLSB, childCountMSB, childCountLSB, objectType, numericalPresOfChar);
        }

        public static byte[] ZW_AVContentBrowseMediaMDReportCont(byte objectIDMSB, byte objectIDLSB, byte reportsToFollow, byte[] chars)
        {
            // Shares the report command byte with the first-report builder but carries only the
            // object ID and reportsToFollow before chars, so here chars start at index 5.
            return FillCmd(chars, (byte)cmdClass.COMMAND_CLASS_AV_CONTENT_DIRECTORY_MD, (byte)cmdAVContentDirectoryMD.cmds.AV_CONTENT_DIRECTORY_MD_REPORT, objectIDMSB, objectIDLSB, reportsToFollow);
        }

        public static byte[] ZW_AVContentMatchItemToRendererMDGet(byte objectIDMSB, byte objectIDLSB)
        {
            return FillCmd((byte)cmdClass.COMMAND_CLASS_AV_CONTENT_DIRECTORY_MD, (byte)cmdAVContentDirectoryMD.cmds.AV_CONTENT_MATCH_ITEM_TO_RENDERER_GET, objectIDMSB, objectIDLSB);
        }

        public static byte[] ZW_AVContentMatchItemToRendererMDReport2Byte(byte objectIDMSB, byte objectIDLSB, byte rendererID1, byte rendererID2)
        {
            // The renderer ID bytes take indices 4 and 5, after the object ID MSB and LSB.
            return FillCmd((byte)cmdClass.COMMAND_CLASS_AV_CONTENT_DIRECTORY_MD, (byte)cmdAVContentDirectoryMD.cmds.AV_CONTENT_MATCH_ITEM_TO_RENDERER_REPORT_2BYTE, objectIDMSB, objectIDLSB, rendererID1, rendererID2);
        }

        /*
        ========================================================
        AV Content Search
        ========================================================
        */
        public static byte[] ZW_AVContentSearchMDGet(byte mediaType, byte searchType, byte objectIDMSB, byte objectIDLSB, byte sortOrder, byte numericalPresOfAChar, byte[] searchString)
        {
            // Six fixed parameters fill indices 2 to 7, then searchString starts at index 8. A
            // null searchString ends the frame after numericalPresOfAChar.
            return FillCmd(searchString, (byte)cmdClass.COMMAND_CLASS_AV_CONTENT_SEARCH_MD, (byte)cmdAVContentSearchMD.cmds.AV_CONTENT_SEARCH_MD_GET, mediaType, searchType, objectIDMSB, objectIDLSB, sortOrder, numericalPresOfAChar);
        }

        public static byte[] ZW_AVContentSearchMDReport(byte errorCode, byte foundObjectsMSB, byte foundObjectsLSB, byte objectIDMSB, byte objectIDLSB)
        {
            // errorCode goes to index 2, ahead of the two two-byte fields, each stored MSB first.
            return FillCmd((byte)cmdClass.COMMAND_CLASS_AV_CONTENT_SEARCH_MD, (byte)cmdAVContentSearchMD.cmds.AV_CONTENT_SEARCH_MD_REPORT, errorCode, foundObjectsMSB, foundObjectsLSB, objectIDMSB, objectIDLSB);
        }

        /*
        ========================================================
        AV Renderer Status
        ========================================================
        */
        public static byte[] ZW_AVRendererStatusGet(byte rendererID)
        {
            return FillCmd((byte)cmdClass.COMMAND_CLASS_AV_RENDERER_STATUS, (byte)cmdAVRendererStatus.cmds.AV_RENDERER_STATUS_GET, rendererID);
        }

        public static byte[] ZW_AVRendererStatusReport(byte rendererID, byte status, byte activeObjectIDMSB, byte activeObjectIDLSB, byte objectType)
        {
            // Gives seven bytes, with the active object ID stored MSB first at indices 4 and 5 and
            // objectType last.
            return FillCmd((byte)cmdClass.COMMAND_CLASS_AV_RENDERER_STATUS, (byte)cmdAVRendererStatus.cmds.AV_RENDERER_STATUS_REPORT, rendererID, status, activeObjectIDMSB, activeObjectIDLSB, objectType);
        }
    }
                
    /// <summary>
    /// Holds no state, and its only method is static, so callers do not need an instance to use it.
    /// </summary>
    public class DeviceTypes
    {
        #region device types
        public DeviceTypes(){}

        /// <summary>
        /// Reads the generic byte as a GenericType and chooses the specific-type type for that
        /// category. It then casts the specific byte to that type and returns its ToString text. A
        /// generic byte that matches none of the listed cases returns SPECIFIC_TYPE_UNKNOWN,
        /// whatever the specific byte is.
        /// </summary>
        public static string GetSpecificDeviceTypeString(byte generic, byte specific)
        {
            // Casting a byte to the enum never throws, so an undefined generic byte simply reaches
            // the default branch.
            switch((GenericType)generic)
            {
                case GenericType.GENERIC_TYPE_DISPLAY:
                    return ((Display)specific).ToString();
                case GenericType.GENERIC_TYPE_SWITCH_BINARY:
                    return ((SwitchBinary)specific).ToString() ;
                case GenericType.GENERIC_TYPE_NON_INTEROPERABLE:
                    return ((NonInteroperable)specific).ToString();
                case GenericType.GENERIC_TYPE_GARAGE_DOOR:
                    return ((GarageDoor)specific).ToString();
                case GenericType.GENERIC_TYPE_SWITCH_MULTILEVEL:
                    return ((SwitchMultilevel)specific).ToString();
                case GenericType.GENERIC_TYPE_REPEATER_SLAVE:
                    return ((RepeaterSlave)specific).ToString();
                case GenericType.GENERIC_TYPE_GENERIC_CONTROLLER:
                    return ((GenericController)specific).ToString();
                case GenericType.GENERIC_TYPE_SWITCH_REMOTE:
                    return ((SwitchRemote)specific).ToString();
                case GenericType.GENERIC_TYPE_SEMI_INTEROPERABLE:
                    return ((SemiInteroperable)specific).ToString();
                case GenericType.GENERIC_TYPE_THERMOSTAT:
                    return ((Thermostat)specific).ToString();
                case GenericType.GENERIC_TYPE_STATIC_CONTROLLER:
                    return ((StaticController)specific).ToString();
                case GenericType.GENERIC_TYPE_SWITCH_TOGGLE:
                    return ((SwitchToggle)specific).ToString();
                case GenericType.GENERIC_TYPE_SENSOR_BINARY:
                    return ((SensorBinary)specific).ToString();
                case GenericType.GENERIC_TYPE_WINDOW_COVERING:
                    return ((WindowCovering)specific).ToString();
                case GenericType.GENERIC_TYPE_SENSOR_MULTILEVEL:
                    return ((SensorMultilevel)specific).ToString();
                case GenericType.GENERIC_TYPE_WATER_CONTROL:
                    return ((WaterControl)specific).ToString();
                case GenericType.GENERIC_TYPE_ENTRY_CONTROL:
                    return ((EntryControl)specific).ToString();
                case GenericType.GENERIC_TYPE_METER_PULSE:
                    return ((MeterPulse)specific).ToString();
                case GenericType.GENERIC_TYPE_AV_CONTROL_POINT:
                    return ((AVControlPoint)specific).ToString();
                default:
                    break;
            
            }            
            // Reached only through the default branch, because every listed case returns directly.
            return "SPECIFIC_TYPE_UNKNOWN";
        }



        #endregion device types
    }

    /// <summary>
    /// Command numbers for this class, kept both as an enum and as constants with the same names.
    /// Callers can write either cmdBasic.BASIC_SET or cmdBasic.cmds.BASIC_SET, and both cast to the
    /// same byte.
    /// </summary>
    public class cmdBasic
    {
        public enum cmds
        {
            BASIC_SET = 0x01,
            BASIC_REPORT = 0x03,
            BASIC_ON = 0xFF,
            BASIC_OFF = 0x00,
            BASIC_GET  = 0x02,
        }
        /// <summary>
        /// Held as a plain byte, unlike the other constants typed as cmds, so it can be used where
        /// a byte is expected without a cast.
        /// </summary>
        public const byte BASIC_VERSION = 0x01;
        public const cmds BASIC_SET = cmds.BASIC_SET;
        public const cmds BASIC_REPORT = cmds.BASIC_REPORT;
        public const cmds BASIC_ON = cmds.BASIC_ON;
        public const cmds BASIC_OFF = cmds.BASIC_OFF;
        public const cmds BASIC_GET = cmds.BASIC_GET;
    }//end of cmdBasic

    /// <summary>
    /// Members are listed out of numeric order: the transfer commands take 0x31 to 0x34 and
    /// CTRL_REPLICATION_NAME_MAX_TXT_LEN is 12, so no two members share a value.
    /// </summary>
    public class cmdCtrlReplicationTransfer
    {
        public enum cmds
        {
            CTRL_REPLICATION_TRANSFER_SCENE       = 0x33,
            CTRL_REPLICATION_NAME_MAX_TXT_LEN     = 12,
            CTRL_REPLICATION_TRANSFER_GROUP_NAME  = 0x32,//(50),
            CTRL_REPLICATION_TRANSFER_SCENE_NAME  = 0x34,
            CTRL_REPLICATION_TRANSFER_GROUP       = 0x31//(49)
        }
        public const byte CTRL_REPLICATION_TRANSFER_VERSION = 0x01;
        public const cmds CTRL_REPLICATION_TRANSFER_SCENE = cmds.CTRL_REPLICATION_TRANSFER_SCENE;
        public const cmds CTRL_REPLICATION_NAME_MAX_TXT_LEN = cmds.CTRL_REPLICATION_NAME_MAX_TXT_LEN; // max characters 
        public const cmds CTRL_REPLICATION_TRANSFER_GROUP_NAME = cmds.CTRL_REPLICATION_TRANSFER_GROUP_NAME;
        public const cmds CTRL_REPLICATION_TRANSFER_SCENE_NAME = cmds.CTRL_REPLICATION_TRANSFER_SCENE_NAME;
        public const cmds CTRL_REPLICATION_TRANSFER_GROUP = cmds.CTRL_REPLICATION_TRANSFER_GROUP;
    }//end of cmdCtrlReplicationTransfer

    /// <summary>
    /// The values start at 1, so a default cmds value of 0 matches neither member.
    /// </summary>
    public class cmdApplication
    {
        public enum cmds
        {
            APPLICATION_STATUS_BUSY = 1,
            APPLICATION_REJECTED_REQUEST = 2

        }
        public const byte APPLICATION_VERSION = 0x01;
        public const cmds APPLICATION_STATUS_BUSY = cmds.APPLICATION_STATUS_BUSY;
        public const cmds APPLICATION_REJECTED_REQUEST = cmds.APPLICATION_REJECTED_REQUEST;
    }//end of cmdApplication
}
