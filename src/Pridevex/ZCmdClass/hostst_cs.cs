/*
 * Defines named byte-sized codes: one enum of command class identifiers, one list of generic
 * device types, and one enum of specific types for each generic category. There is no state, no
 * methods and no call order to respect, only constants. Every enum keeps the default int
 * underlying type even though each value fits in one byte. A received byte becomes a member by a
 * cast such as (cmdClass)b, and a member goes back to a byte only by an explicit (byte) cast.
 * Casting never checks the value, so numbers without a name pass through as unnamed enum values.
 */
using Pridevex;


namespace Pridevex.ZCmdClass
{
    /// <summary>
    /// Members are not listed in numeric order, which has no effect on their values, and
    /// Enum.GetValues returns them sorted by value rather than in this order. A byte 0x25 cast to
    /// this type yields COMMAND_CLASS_SWITCH_BINARY, while a byte with no named member, such as
    /// 0x23, still casts but Enum.IsDefined reports false for it.
    /// </summary>
    public enum cmdClass
    {
        /// <summary>
        /// Because this member is 0x00, it is also the enum's default, so an uninitialised cmdClass
        /// field reads as COMMAND_CLASS_NO_OPERATION rather than as an unnamed value.
        /// </summary>
        COMMAND_CLASS_NO_OPERATION	                                =	0x00,
        COMMAND_CLASS_BASIC                         	            =	0x20,
        COMMAND_CLASS_CONFIGURATION                        	        =	0x70,
        COMMAND_CLASS_SWITCH_BINARY                                 =   0x25,
        COMMAND_CLASS_SWITCH_MULTILEVEL                             =   0x26,
        COMMAND_CLASS_SENSOR_MULTILEVEL                             =   0x31,
        COMMAND_CLASS_SCENE_CONTROLLER_CONF                         =   0x2D,
        COMMAND_CLASS_BASIC_WINDOW_COVERING                         =   0x50,
        COMMAND_CLASS_MTP_WINDOW_COVERING                           =   0x51,
        COMMAND_CLASS_WAKE_UP                                       =   0x84,
        COMMAND_CLASS_CHIMNEY_FAN                                   =   0x2a,
        COMMAND_CLASS_SENSOR_BINARY                                 =   0x30,
        COMMAND_CLASS_METER_PULSE                                   =   0x35,
        COMMAND_CLASS_BATTERY                                       =   0x80,
        COMMAND_CLASS_THERMOSTAT_OPERATING_STATE                    =   0x42,
        COMMAND_CLASS_CLOCK                                         =   0x81,
        COMMAND_CLASS_HAIL                                          =   0x82,
        COMMAND_CLASS_INDICATOR                                     =   0x87,
        COMMAND_CLASS_NETWORK_STAT                                  =   0x83,
        COMMAND_CLASS_APPLICATION_STATUS                            =   0x22,
        COMMAND_CLASS_THERMOSTAT_HEATING                            =   0x38,
        COMMAND_CLASS_TIME                                         =   0x8A,
        COMMAND_CLASS_TIME_PARAMETERS                               =   0x8B,
        COMMAND_CLASS_GEOGRAPHICAL_LOCATION                         =   0x8C,
        COMMAND_CLASS_POWERLEVEL                                    =   0x73,
        COMMAND_CLASS_DEVICE_RESET                                  =   0x5A,
        COMMAND_CLASS_NON_INTEROPERABLE                             =   0xf0,
        COMMAND_CLASS_MARK                                          =   0xEF,
        COMMAND_CLASS_DISPLAY                                       =   0x61,
        COMMAND_CLASS_METER                                         =   0x32,
        COMMAND_CLASS_ACTUATOR_MULTILEVEL                           =   0x78,
        COMMAND_CLASS_ALARM                                         =   0x71,
        COMMAND_CLASS_LANGUAGE                                      =   0x89,
        COMMAND_CLASS_LOCK                                          =   0x76,
        COMMAND_CLASS_SWITCH_TOGGLE_MULTILEVEL                      =   0x29,
        COMMAND_CLASS_SWITCH_TOGGLE_BINARY                          =   0x28,
        COMMAND_CLASS_GARAGE_DOOR                                   =   0x64,
        COMMAND_CLASS_THERMOSTAT_MODE                               =   0x40,
        COMMAND_CLASS_THERMOSTAT_FAN_MODE                           =   0x44,
        COMMAND_CLASS_THERMOSTAT_FAN_STATE                          =   0x45,
        COMMAND_CLASS_THERMOSTAT_SETPOINT                           =   0x43,
        COMMAND_CLASS_ASSOCIATION                                   =   0x85,
        COMMAND_CLASS_MULTI_INSTANCE                                =   0x60,
        /// <summary>
        /// Shares 0x60 with COMMAND_CLASS_MULTI_INSTANCE, so the two are equal: comparing either
        /// one to a received 0x60 succeeds. ToString and Enum.GetName may return either name, and a
        /// switch cannot use both as case labels because the compiler sees them as the same case.
        /// </summary>
        COMMAND_CLASS_MULTI_CHANNEL                                 =   0x60,
        COMMAND_CLASS_VERSION                                       =   0x86,
        COMMAND_CLASS_MANUFACTURER_SPECIFIC                         =   0x72,
        COMMAND_CLASS_SWITCH_ALL                                    =   0x27,
        COMMAND_CLASS_SCENE_ACTIVATION                              =   0x2B,
        COMMAND_CLASS_SCENE_ACTUATOR_CONF                           =   0x2C,
        COMMAND_CLASS_PROTECTION                                    =   0x75,
        COMMAND_CLASS_NODE_NAMING                                   =   0x77,
        COMMAND_CLASS_KICK                                          =   0x79,
        COMMAND_CLASS_ENERGY_PRODUCTION                             =   0x90,
        COMMAND_CLASS_MANUFACTURER_PROPRIETARY                      =   0x91,
        COMMAND_CLASS_SCREEN_MD                                     =   0x92,
        COMMAND_CLASS_SCREEN_ATTRIBUTES                             =   0x93,
        COMMAND_CLASS_SIMPLE_AV_CONTROL                             =   0x94,
        COMMAND_CLASS_AV_CONTENT_DIRECTORY_MD                       =   0x95,
        COMMAND_CLASS_AV_RENDERER_STATUS                            =   0x96,
        COMMAND_CLASS_AV_CONTENT_SEARCH_MD                          =   0x97,
        COMMAND_CLASS_CONTROLLER_REPLICATION                        =   0x21,
        COMMAND_CLASS_PROPRIETARY                                   =   0x88

    }


    /// <summary>
    /// The specific-type enums reuse the same small numbers: 0x01 is
    /// SPECIFIC_TYPE_THERMOSTAT_HEATING here but SPECIFIC_TYPE_POWER_SWITCH_BINARY in SwitchBinary.
    /// A raw specific byte therefore means something only after the caller picks which enum to cast
    /// it to. Each of them uses 0x00 for SPECIFIC_TYPE_NOT_USED, which is also that enum's default
    /// value.
    /// </summary>
    public enum Thermostat
      {
        SPECIFIC_TYPE_NOT_USED                     = 0x00,
        SPECIFIC_TYPE_THERMOSTAT_HEATING           = 0x01,
        SPECIFIC_TYPE_THERMOSTAT_GENERAL           = 0x02
      };

      public enum SwitchBinary
      {
        SPECIFIC_TYPE_NOT_USED                     = 0x00,
        SPECIFIC_TYPE_POWER_SWITCH_BINARY          = 0x01,
        SPECIFIC_TYPE_SCENE_SWITCH_BINARY          = 0x02,
        /// <summary>
        /// This is a separate value from SPECIFIC_TYPE_POWER_SWITCH_BINARY at 0x01, so code that
        /// matches one does not match the other, and each must be tested on its own.
        /// </summary>
        SPECIFIC_TYPE_POWER_SWITCH_BINARY_V2       = 0x03
      };

      public enum StaticController
      {
        SPECIFIC_TYPE_NOT_USED                     = 0x00,
        SPECIFIC_TYPE_PC_CONTROLLER                = 0x01,
        SPECIFIC_TYPE_SCENE_CONTROLLER             = 0x02
      };


      public enum SwitchRemote
      {
        SPECIFIC_TYPE_NOT_USED                     = 0x00,
        SPECIFIC_TYPE_SWITCH_REMOTE_BINARY         = 0x01,
        SPECIFIC_TYPE_SWITCH_REMOTE_MULTILEVEL     = 0x02,
        SPECIFIC_TYPE_SWITCH_REMOTE_TOGGLE_BINARY  = 0x03,
        SPECIFIC_TYPE_SWITCH_REMOTE_TOGGLE_MULTILEVEL = 0x04
      };

      public enum SwitchToggle
      {
        SPECIFIC_TYPE_NOT_USED			        = 0x00,
        SPECIFIC_TYPE_SWITCH_TOGGLE_BINARY	    = 0x01,
        SPECIFIC_TYPE_SWITCH_TOGGLE_MULTILEVEL	= 0x02,
      };

      public enum SwitchMultilevel
      {
        SPECIFIC_TYPE_NOT_USED                  = 0x00,
        SPECIFIC_TYPE_POWER_SWITCH_MULTILEVEL   = 0x01,
        SPECIFIC_TYPE_SCENE_SWITCH_MULTILEVEL   = 0x02,
        SPECIFIC_TYPE_MOTOR_MULTIPOSITION       = 0x03
      };
      

      public enum WaterControl
      {
        SPECIFIC_TYPE_NOT_USED                  = 0x00,
        SPECIFIC_TYPE_POWER_SHOWER              = 0x01
      };

      /// <summary>
      /// Unlike the specific-type enums, this one names nothing at 0x00, so default(GenericType) or
      /// a zero byte cast to it is an unnamed value whose ToString gives "0". The codes skip
      /// ranges, for example nothing between 0x04 and 0x07 or between 0x22 and 0x30, so
      /// Enum.IsDefined is what separates a listed code from an unlisted one.
      /// </summary>
      public enum GenericType
      {
        GENERIC_TYPE_GENERIC_CONTROLLER = 0x01,
        GENERIC_TYPE_STATIC_CONTROLLER  = 0x02,
        GENERIC_TYPE_AV_CONTROL_POINT   = 0x03,
        GENERIC_TYPE_DISPLAY            = 0x04,
        GENERIC_TYPE_GARAGE_DOOR        = 0x07,
        GENERIC_TYPE_THERMOSTAT         = 0x08,
        GENERIC_TYPE_WINDOW_COVERING    = 0x09,
        GENERIC_TYPE_REPEATER_SLAVE     = 0x0F,
        GENERIC_TYPE_SWITCH_BINARY      = 0x10,
        GENERIC_TYPE_SWITCH_MULTILEVEL  = 0x11,
        GENERIC_TYPE_SWITCH_REMOTE      = 0x12,
        GENERIC_TYPE_SWITCH_TOGGLE      = 0x13,
        GENERIC_TYPE_SENSOR_BINARY      = 0x20,
        GENERIC_TYPE_SENSOR_MULTILEVEL  = 0x21,
        GENERIC_TYPE_WATER_CONTROL      = 0x22,
        GENERIC_TYPE_METER_PULSE        = 0x30,
        GENERIC_TYPE_ENTRY_CONTROL      = 0x40,
        GENERIC_TYPE_SEMI_INTEROPERABLE = 0x50,
        /// <summary>
        /// Because the underlying type is int, this value stays 255 when converted to a number and
        /// does not wrap to a negative value.
        /// </summary>
        GENERIC_TYPE_NON_INTEROPERABLE  = 0xFF
      };

      public enum Display
      {
        SPECIFIC_TYPE_NOT_USED       = 0x00,
        SPECIFIC_TYPE_SIMPLE_DISPLAY = 0x01
      };

      /// <summary>
      /// Holds only SPECIFIC_TYPE_NOT_USED, so any nonzero byte cast to it is an unnamed value, and
      /// MeterPulse below has the same single member.
      /// </summary>
      public enum NonInteroperable
      {
        SPECIFIC_TYPE_NOT_USED = 0x00
      };

      public enum GarageDoor
      {
        SPECIFIC_TYPE_NOT_USED           = 0x00,
        SPECIFIC_TYPE_SIMPLE_GARAGE_DOOR = 0x01
      };

      public enum RepeaterSlave
      {
        SPECIFIC_TYPE_NOT_USED       = 0x00,
        SPECIFIC_TYPE_REPEATER_SLAVE = 0x01
      };

      public enum GenericController
      {
        SPECIFIC_TYPE_NOT_USED                   = 0x00,
        SPECIFIC_TYPE_PORTABLE_REMOTE_CONTROLLER = 0x01,
        SPECIFIC_TYPE_PORTABLE_SCENE_CONTROLLER  = 0x02,
        SPECIFIC_TYPE_PORTABLE_INSTALLER_TOOL    = 0x03
      };

      public enum SemiInteroperable
      {
        SPECIFIC_TYPE_NOT_USED          = 0x00,
        SPECIFIC_TYPE_ENERGY_PRODUCTION = 0x01
      };

      public enum SensorBinary
      {
        SPECIFIC_TYPE_NOT_USED              = 0x00,
        SPECIFIC_TYPE_ROUTING_SENSOR_BINARY = 0x01
      };

      public enum SensorMultilevel
      {
        SPECIFIC_TYPE_NOT_USED                  = 0x00,
        SPECIFIC_TYPE_ROUTING_SENSOR_MULTILEVEL = 0x01
      };

      public enum EntryControl
      {
        SPECIFIC_TYPE_NOT_USED                = 0x00,
        SPECIFIC_TYPE_DOOR_LOCK               = 0x01,
        SPECIFIC_TYPE_ADVANCED_DOOR_LOCK      = 0x02,
        SPECIFIC_TYPE_SECURE_KEYPAD_DOOR_LOCK = 0x03
      };

      public enum MeterPulse
      {
        SPECIFIC_TYPE_NOT_USED = 0x00
      };

      /// <summary>
      /// Values are sparse: 0x02, 0x03 and 0x05 through 0x10 have no name, so (AVControlPoint)0x02
      /// is unnamed and Enum.IsDefined returns false for it.
      /// </summary>
      public enum AVControlPoint
      {
        SPECIFIC_TYPE_NOT_USED              = 0x00,
        SPECIFIC_TYPE_SOUND_SWITCH          = 0x01,
        SPECIFIC_TYPE_SATELLITE_RECEIVER    = 0x04,
        /// <summary>
        /// This is distinct from SPECIFIC_TYPE_SATELLITE_RECEIVER at 0x04, so a check for one of
        /// the two does not catch the other.
        /// </summary>
        SPECIFIC_TYPE_SATELLITE_RECEIVER_V2 = 0x11,
        SPECIFIC_TYPE_DOORBELL              = 0x12
      };

      /// <summary>
      /// Has the same two-member shape as Display, GarageDoor and RepeaterSlave: 0x00 for not used
      /// and 0x01 for the one named kind.
      /// </summary>
      public enum WindowCovering
      {
        SPECIFIC_TYPE_NOT_USED                  = 0x00,
        SPECIFIC_TYPE_SIMPLE_WINDOW_COVERING    = 0x01
      };

}
