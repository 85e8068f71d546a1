namespace Pridevex.ZCmdClass
{
	/// <summary>
	/// Groups the binary switch command numbers with the on and off payload values, so a message
	/// byte is always read against this class alone.
	/// </summary>
	public class cmdSwitchBinary 
	{
		// Command class and command definitions

		// Version number of this command class
		public const byte SWITCH_BINARY_VERSION = 0x01;

		/// <summary>
		/// These constants mirror the nested enum so callers can write
		/// cmdSwitchBinary.SWITCH_BINARY_SET. The enum's underlying type is int, so each value must
		/// be cast to byte before it goes into a message buffer; every value here fits in 0x00 to
		/// 0xFF.
		/// </summary>
		public const cmds SWITCH_BINARY_SET = cmds.SWITCH_BINARY_SET;
		public const cmds SWITCH_BINARY_REPORT = cmds.SWITCH_BINARY_REPORT;
		/// <summary>
		/// SWITCHED_ON and SWITCHED_OFF are parameter values, not command numbers. SWITCHED_OFF is
		/// 0x00, which no command here uses, so a switch over command bytes cannot match it by
		/// accident. Keep it that way if a command is ever added.
		/// </summary>
		public const cmds SWITCHED_ON = cmds.SWITCHED_ON;
		public const cmds SWITCHED_OFF = cmds.SWITCHED_OFF;
		public const cmds SWITCH_BINARY_GET = cmds.SWITCH_BINARY_GET;

		/// <summary>
		/// The members are not in numeric order, so read the values rather than the positions.
		/// Commands run from 0x01 to 0x03: SET, GET, REPORT.
		/// </summary>
		public enum cmds
		{
			// Turns a binary switch on or off the target device
			//
			// Command:       COMMAND_CLASS_SWITCH_BINARY_SET (1 byte)
			// Param 1:       '0x00' = Off
			//                '0xFF' = On
			// Command class: COMMAND_CLASS_SWITCH_BINARY
			SWITCH_BINARY_SET =			0x01,

			// Reports the state of a binary switch to target device
			//
			// Command:       COMMAND_CLASS_SWITCH_BINARY_REPORT (1 byte)
			// Param 1:       '0x00' = Off
			//                '0xFF' = On
			// Command class: COMMAND_CLASS_SWITCH_BINARY
			SWITCH_BINARY_REPORT =		0x03,

			// Value indicating binary switch is on to used by BASIC command class mapping only.
			SWITCHED_ON =				0xFF,

			// Value indicating binary switch is off to used by BASIC command class mapping only.
			SWITCHED_OFF =				0x00,

			// Requests the state of a multichannel from a device
			//
			// Command:       COMMAND_CLASS_SWITCH_BINARY_GET (0 byte)
			// Command class: COMMAND_CLASS_SWITCH_BINARY
			SWITCH_BINARY_GET =			0x02
		}
	}


	/// <summary>
	/// Version 2 of this class adds the start level change flags and start level byte described
	/// below. A device that reports a lower version may not accept them.
	/// </summary>
	public class cmdSwitchMultilevel 
	{
		// Command class and command definitions

		// Version number of the Switch Multilevel Command Class
		public const byte SWITCH_MULTILEVEL_VERSION_V2 =		0x02;

		public const cmds SWITCH_MULTILEVEL_START_LEVEL_CHANGE = cmds.SWITCH_MULTILEVEL_START_LEVEL_CHANGE;
		public const cmds SWITCH_MULTILEVEL_SET = cmds.SWITCH_MULTILEVEL_SET;
		public const cmds SWITCH_MULTILEVEL_REPORT = cmds.SWITCH_MULTILEVEL_REPORT;
		/// <summary>
		/// DOWN_BIT and LEVEL_CHANGE_MASK are bit masks for the first parameter of
		/// START_LEVEL_CHANGE, not command numbers. They share this enum only to sit beside the
		/// command they belong to.
		/// </summary>
		public const cmds SWITCH_MULTILEVEL_DOWN_BIT = cmds.SWITCH_MULTILEVEL_DOWN_BIT;
		public const cmds SWITCH_MULTILEVEL_STOP_LEVEL_CHANGE = cmds.SWITCH_MULTILEVEL_STOP_LEVEL_CHANGE;
		public const cmds SWITCH_MULTILEVEL_GET = cmds.SWITCH_MULTILEVEL_GET;
		/// <summary>
		/// Mask with 0xC0 before comparing the direction. For example, 0x48 &amp; 0xC0 = 0x40,
		/// which equals DOWN_BIT (down). Similarly, 0xC8 &amp; 0xC0 = 0xC0, with both direction
		/// bits set. The ignore start level bit 0x08 is dropped by the mask.
		/// </summary>
		public const cmds SWITCH_MULTILEVEL_LEVEL_CHANGE_MASK = cmds.SWITCH_MULTILEVEL_LEVEL_CHANGE_MASK;

		/// <summary>
		/// Command numbers 0x01 to 0x05 follow the pattern SET, GET, REPORT, START, STOP. The masks
		/// 0x40 and 0xC0 lie outside that range, so they cannot clash with a command byte.
		/// </summary>
		public enum cmds
		{
			// Start changing the level of a multi-level switch/device
			//
			// Command:       COMMAND_CLASS_SWITCH_MULTILEVEL_START_LEVEL_CHANGE (2 bytes)
			//
			// Param 1:       Bit 7: 0x80 = Up Switch (Only 7 and 0 is valid)
			//                Bit 6: 0x40 = Down Switch (Only 7 and 0 is valid)
			//                Bit 5: 0x20 = Ignore level. Set to 0
			//                Bit 4: 0x10 = Reserved
			//                Bit 3: 0x08 = Ignore Start Level (highly advisable). The Start Level field is reserved 
			//                Bit 0-2:    Reserved
			//                Valid Combinations: 0xC8, 0x48, 0x00, 0x80, 0x40
			//                
			// Param 2:       Start Level - This field will be ignored if Ignore Start Level flag is set.
			// Command class: COMMAND_CLASS_SWITCH_MULTILEVEL
			SWITCH_MULTILEVEL_START_LEVEL_CHANGE =	0x04,

			// Set a non-binary switch to a new value
			//
			// Command:       COMMAND_CLASS_SWITCH_MULTILEVEL_SET (1 byte)
			// Param 1:       '0x00' = Off
			//                '0x01' - '0x63' = Values 1-99 equals 1-99%
			//                '0xFF'= Last on value ON. E.g. Fibar sw.
			// Command class: COMMAND_CLASS_SWITCH_MULTILEVEL
			SWITCH_MULTILEVEL_SET =			0x01,

			// Report on the state of a non-binary switch.
			//
			// Command:       COMMAND_CLASS_SWITCH_MULTILEVEL_REPORT (1 byte)
			// Param 1:       '0x00' = Off
			//                '0x01' - '0x63' = Values 1-99 equals 1-99%
			// Command class: COMMAND_CLASS_SWITCH_MULTILEVEL
			SWITCH_MULTILEVEL_REPORT =		0x03,

			// A multi-level device has a one way direction switch bit. When this is "DOWN SWITCH" then this should be "1"
			SWITCH_MULTILEVEL_DOWN_BIT =			0x40,

			// Stop changing the level of a multi-level switch/device
			//
			// Command:       COMMAND_CLASS_SWITCH_MULTILEVEL_STOP_LEVEL_CHANGE (0 bytes)
			// Command class: COMMAND_CLASS_SWITCH_MULTILEVEL
			SWITCH_MULTILEVEL_STOP_LEVEL_CHANGE =	0x05,

			// Requests the current level from a non-binary switch device
			//
			// Command:       COMMAND_CLASS_SWITCH_MULTILEVEL_GET (0 bytes)
			// Command class: COMMAND_CLASS_SWITCH_MULTILEVEL
			SWITCH_MULTILEVEL_GET =			0x02,

			// Bit mask for SWITCH_MULTILEVEL_START_LEVEL_CHANGE identifying Direction bits
			SWITCH_MULTILEVEL_LEVEL_CHANGE_MASK =	0xC0
		}
	}

	/// <summary>
	/// Switch All carries both command numbers and the include and exclude payload bytes used by
	/// SET and REPORT.
	/// </summary>
	public class cmdSwitchAll 
	{
		// Command class and command definitions

		// Version number of the Switch All Command Class
		public const byte SWITCH_ALL_VERSION = 0x01;

		public const cmds SWITCH_ALL_ON = cmds.SWITCH_ALL_ON;
		public const cmds SWITCH_ALL_SET = cmds.SWITCH_ALL_SET;
		public const cmds SWITCH_ALL_REPORT = cmds.SWITCH_ALL_REPORT;
		/// <summary>
		/// ENABLE_ON_OFF (0xFF) and EXCLUDE_ON_OFF (0x00) are payload values for SET and REPORT.
		/// They are not command numbers and are never sent in the command position.
		/// </summary>
		public const cmds SWITCH_ALL_ENABLE_ON_OFF = cmds.SWITCH_ALL_ENABLE_ON_OFF;
		public const cmds SWITCH_ALL_OFF = cmds.SWITCH_ALL_OFF;
		public const cmds SWITCH_ALL_GET = cmds.SWITCH_ALL_GET;
		public const cmds SWITCH_ALL_EXCLUDE_ON_OFF = cmds.SWITCH_ALL_EXCLUDE_ON_OFF;

		/// <summary>
		/// Commands use 0x01 to 0x05, while payload values use 0x00 and 0xFF. Both sets of numbers
		/// live in one enum, so a value's meaning depends on which byte of the message it came
		/// from.
		/// </summary>
		public enum cmds
		{
			// Instructs a single switch to turn on all the switches that have been configured to be controlled by switch all.
			// This command class instructs a device that supports the Switch All Command Class (‘Device 1’) to send a 
			// SWITCH_ALL_ON message to device (‘Device 2’) that follows the settings in the last received SWITCH_ALL_SET message 
			// from device 2.
			// Device 1 may also be able to configure certain settings in device 2, but is optional.
			//
			// Command:       COMMAND_CLASS_SWITCH_ALL_ON (0 bytes)
			// Command class: COMMAND_CLASS_SWITCH_ALL
			SWITCH_ALL_ON =					0x04,

			// Broadcasts the new all-switches-setting to all switches.
			// This command class broadcast will instruct all other switch/devices whether they must respond (be switched on or off) 
			// to the SWITCH_ALL_ON or SWITCH_ALL_OFF.
			//
			// Command:       COMMAND_CLASS_SWITCH_ALL_SET (1 byte)
			// Param 1:       '0xFF' = Include device in All On and All Off commands
			//                '0x00' = Exclude device in All On and All Off commands
			// Command class: COMMAND_CLASS_SWITCH_ALL
			SWITCH_ALL_SET =				0x01,

			// A device’s report of ALL ON/ALL OFF setting
			//
			// Command:       COMMAND_CLASS_SWITCH_ALL_SET (1 byte)
			// Param 1:       '0xFF' = Include device in All On and All Off commands
			//                '0x00' = Exclude device in All On and All Off commands
			//                '0x02' = Exclude device in both ON and OFF commands
			// Command class: COMMAND_CLASS_SWITCH_ALL
			SWITCH_ALL_REPORT =				0x03,

			// Includes this device in both ALL ON and ALL OFF commands.
			SWITCH_ALL_ENABLE_ON_OFF =		0xFF,

			// Instructs a single switch to turn off all the switches that have been configured to be controlled by switch all.
			// This command class instructs a device that supports the Switch All Command Class (‘Device 1’) to send a 
			// SWITCH_ALL_OFF message to device (‘Device 2’) that follows the settings in the last received SWITCH_ALL_SET message 
			// from device 2.
			// Device 1 may also be able to configure certain settings in device 2, but is optional.
			//
			// Command:       COMMAND_CLASS_SWITCH_ALL_OFF (0 bytes)
			// Command class: COMMAND_CLASS_SWITCH_ALL
			SWITCH_ALL_OFF =				0x05,

			// Gets the all-switches-setting from a switch
			//
			// Command:       COMMAND_CLASS_SWITCH_ALL_GET (0 bytes)
			// Command class: COMMAND_CLASS_SWITCH_ALL
			SWITCH_ALL_GET =				0x02,

			// Excludes this device in both ALL ON and ALL OFF commands
			SWITCH_ALL_EXCLUDE_ON_OFF =		0x00
		}
	}

	/// <summary>
	/// Toggle binary SET carries no parameter. Each SET flips the switch, so resending it is not
	/// idempotent.
	/// </summary>
	public class cmdSwitchToggleBinary 
	{
		// Command class and command definitions

		// Version number of the Switch Toggle Binary Command Class
		public const byte SWITCH_TOGGLE_BINARY_VERSION = 0x01;

		public const cmds SWITCH_TOGGLE_BINARY_SET = cmds.SWITCH_TOGGLE_BINARY_SET;
		public const cmds SWITCH_TOGGLE_BINARY_REPORT = cmds.SWITCH_TOGGLE_BINARY_REPORT;
		public const cmds SWITCH_TOGGLE_BINARY_GET = cmds.SWITCH_TOGGLE_BINARY_GET;

		public enum cmds
		{
			// Start/stop toggling through the on-off-cycle of the binary switch
			//
			// Command:       COMMAND_CLASS_SWITCH_TOGGLE_BINARY_SET (0 bytes)
			// Command class: COMMAND_CLASS_SWITCH_TOGGLE_BINARY
			SWITCH_TOGGLE_BINARY_SET =				0x01,

			// Reports the on-off-state of the binary switch to target device
			//
			// Command:       COMMAND_CLASS_SWITCH_TOGGLE_BINARY_REPORT (1 byte)
			// Param 1:       '0x00' = Off
			//                '0xFF' = On
			// Command class: COMMAND_CLASS_SWITCH_TOGGLE_BINARY
			SWITCH_TOGGLE_BINARY_REPORT =			0x03,

			// Requests the binary switch to report its state
			//
			// Command:       COMMAND_CLASS_SWITCH_TOGGLE_BINARY_GET (0 bytes)
			// Command class: COMMAND_CLASS_SWITCH_TOGGLE_BINARY
			SWITCH_TOGGLE_BINARY_GET =				0x02
		}
	}

	/// <summary>
	/// Unlike the plain multilevel switch, START_LEVEL_CHANGE here carries no parameter bytes. No
	/// direction mask applies to this class.
	/// </summary>
	public class cmdSwitchToggleMultilevel 
	{
		// Command class and command definitions

		// Version number of the Switch Toggle Multilevel Command Class
		public const byte SWITCH_TOGGLE_MULTILEVEL_VERSION =		0x01;

		public const cmds SWITCH_TOGGLE_MULTILEVEL_START_LEVEL_CHANGE = cmds.SWITCH_TOGGLE_MULTILEVEL_START_LEVEL_CHANGE;
		public const cmds SWITCH_TOGGLE_MULTILEVEL_SET = cmds.SWITCH_TOGGLE_MULTILEVEL_SET;
		public const cmds SWITCH_TOGGLE_MULTILEVEL_REPORT = cmds.SWITCH_TOGGLE_MULTILEVEL_REPORT;
		public const cmds SWITCH_TOGGLE_MULTILEVEL_STOP_LEVEL_CHANGE = cmds.SWITCH_TOGGLE_MULTILEVEL_STOP_LEVEL_CHANGE;
		public const cmds SWITCH_TOGGLE_MULTILEVEL_GET = cmds.SWITCH_TOGGLE_MULTILEVEL_GET;

		public enum cmds
		{
			// Start toggling up/down through the on-off-dim-cycle.
			//
			// Command:       COMMAND_CLASS_SWITCH_TOGGLE_MULTILEVEL_START_LEVEL_CHANGE (0 bytes)
			// Command class: COMMAND_CLASS_SWITCH_TOGGLE_MULTILEVEL
			SWITCH_TOGGLE_MULTILEVEL_START_LEVEL_CHANGE =	0x04,

			// Sets the device in off/on toggle mode or in dimming mode
			//
			// Command:       COMMAND_CLASS_SWITCH_TOGGLE_MULTILEVEL_SET (0 bytes)
			// Command class: COMMAND_CLASS_SWITCH_TOGGLE_MULTILEVEL
			SWITCH_TOGGLE_MULTILEVEL_SET =			0x01,

			// Report on the state of a toggled multilevel switch
			//
			// Command:       COMMAND_CLASS_SWITCH_TOGGLE_MULTILEVEL_REPORT (1 byte)
			// Param 1:       '0x00' = Mode off toggle. Level 0 in Off Level Supervision
			//                '0x01' - '0x63' = Values 1-99 in Dimming Level Supervision
			//                '0xFF' ON toggle
			// Command class: COMMAND_CLASS_SWITCH_TOGGLE_MULTILEVEL
			SWITCH_TOGGLE_MULTILEVEL_REPORT =		0x03,

			// Stop toggling up/down through the on-off-dim-cycle.
			//
			// Command:       COMMAND_CLASS_SWITCH_TOGGLE_MULTILEVEL_STOP_LEVEL_CHANGE (0 bytes)
			// Command class: COMMAND_CLASS_SWITCH_TOGGLE_MULTILEVEL
			SWITCH_TOGGLE_MULTILEVEL_STOP_LEVEL_CHANGE =	0x05,

			// Requests the current level from a toggled multilevel switch
			//
			// Command:       COMMAND_CLASS_SWITCH_TOGGLE_MULTILEVEL_GET (0 bytes)
			// Command class: COMMAND_CLASS_SWITCH_TOGGLE_MULTILEVEL
			SWITCH_TOGGLE_MULTILEVEL_GET =			0x02
		}
	}

	/// <summary>
	/// The chimney fan commands come in triples: SET, GET, REPORT. For example: state 0x01, 0x02,
	/// 0x03; speed 0x04, 0x05, 0x06; start temp 0x07, 0x08, 0x09; stop temp 0x0A, 0x0B, 0x0C; alarm
	/// temp 0x0D, 0x0E, 0x0F; boost time 0x10, 0x11, 0x12; stop time 0x13, 0x14, 0x15; mode 0x16,
	/// 0x17, 0x18; setup 0x19, 0x1A, 0x1B; status 0x1C, 0x1D, 0x1E; alarm log 0x1F, 0x20, 0x21;
	/// alarm status 0x22, 0x23, 0x24; min speed 0x25, 0x26, 0x27. DEFAULT_SET 0x28 stands alone.
	/// </summary>
	public class cmdChimneyFan 
	{
		// Command class and command definitions

		// Version number of the This command class
		public const byte CHIMNEY_FAN_VERSION =							0x01;

		/// <summary>
		/// The constants below follow no numeric order. Use the triple layout above to find the
		/// matching GET or REPORT for a SET.
		/// </summary>
		public const cmds CHIMNEY_FAN_ALARM_TEMP_SET = cmds.CHIMNEY_FAN_ALARM_TEMP_SET;
		public const cmds CHIMNEY_FAN_STOP_TIME_GET = cmds.CHIMNEY_FAN_STOP_TIME_GET;
		public const cmds CHIMNEY_FAN_ALARM_STATUS_REPORT = cmds.CHIMNEY_FAN_ALARM_STATUS_REPORT;
		public const cmds CHIMNEY_FAN_STOP_TIME_SET = cmds.CHIMNEY_FAN_STOP_TIME_SET;
		public const cmds CHIMNEY_FAN_ALARM_LOG_SET = cmds.CHIMNEY_FAN_ALARM_LOG_SET;
		public const cmds CHIMNEY_FAN_START_TEMP_REPORT = cmds.CHIMNEY_FAN_START_TEMP_REPORT;
		public const cmds CHIMNEY_FAN_ALARM_LOG_GET = cmds.CHIMNEY_FAN_ALARM_LOG_GET;
		public const cmds CHIMNEY_FAN_SPEED_SET = cmds.CHIMNEY_FAN_SPEED_SET;
		public const cmds CHIMNEY_FAN_ALARM_TEMP_REPORT = cmds.CHIMNEY_FAN_ALARM_TEMP_REPORT;
		public const cmds CHIMNEY_FAN_BOOST_TIME_SET = cmds.CHIMNEY_FAN_BOOST_TIME_SET;
		public const cmds CHIMNEY_FAN_MODE_SET = cmds.CHIMNEY_FAN_MODE_SET;
		public const cmds CHIMNEY_FAN_SETUP_REPORT = cmds.CHIMNEY_FAN_SETUP_REPORT;
		public const cmds CHIMNEY_FAN_STATE_SET = cmds.CHIMNEY_FAN_STATE_SET;
		public const cmds CHIMNEY_FAN_SPEED_REPORT = cmds.CHIMNEY_FAN_SPEED_REPORT;
		public const cmds CHIMNEY_FAN_MODE_REPORT = cmds.CHIMNEY_FAN_MODE_REPORT;
		public const cmds CHIMNEY_FAN_STOP_TEMP_REPORT = cmds.CHIMNEY_FAN_STOP_TEMP_REPORT;
		public const cmds CHIMNEY_FAN_BOOST_TIME_REPORT = cmds.CHIMNEY_FAN_BOOST_TIME_REPORT;
		public const cmds CHIMNEY_FAN_STATUS_REPORT = cmds.CHIMNEY_FAN_STATUS_REPORT;
		public const cmds CHIMNEY_FAN_START_TEMP_GET = cmds.CHIMNEY_FAN_START_TEMP_GET;
		public const cmds CHIMNEY_FAN_STATUS_GET = cmds.CHIMNEY_FAN_STATUS_GET;
		public const cmds CHIMNEY_FAN_STATE_REPORT = cmds.CHIMNEY_FAN_STATE_REPORT;
		public const cmds CHIMNEY_FAN_ALARM_STATUS_SET = cmds.CHIMNEY_FAN_ALARM_STATUS_SET;
		public const cmds CHIMNEY_FAN_MIN_SPEED_SET = cmds.CHIMNEY_FAN_MIN_SPEED_SET;
		public const cmds CHIMNEY_FAN_ALARM_TEMP_GET = cmds.CHIMNEY_FAN_ALARM_TEMP_GET;
		public const cmds CHIMNEY_FAN_STOP_TIME_REPORT = cmds.CHIMNEY_FAN_STOP_TIME_REPORT;
		public const cmds CHIMNEY_FAN_SETUP_GET = cmds.CHIMNEY_FAN_SETUP_GET;
		public const cmds CHIMNEY_FAN_ALARM_LOG_REPORT = cmds.CHIMNEY_FAN_ALARM_LOG_REPORT;
		public const cmds CHIMNEY_FAN_MIN_SPEED_REPORT = cmds.CHIMNEY_FAN_MIN_SPEED_REPORT;
		public const cmds CHIMNEY_FAN_SPEED_GET = cmds.CHIMNEY_FAN_SPEED_GET;
		public const cmds CHIMNEY_FAN_STOP_TEMP_GET = cmds.CHIMNEY_FAN_STOP_TEMP_GET;
		public const cmds CHIMNEY_FAN_ALARM_STATUS_GET = cmds.CHIMNEY_FAN_ALARM_STATUS_GET;
		public const cmds CHIMNEY_FAN_STOP_TEMP_SET = cmds.CHIMNEY_FAN_STOP_TEMP_SET;
		public const cmds CHIMNEY_FAN_BOOST_TIME_GET = cmds.CHIMNEY_FAN_BOOST_TIME_GET;
		public const cmds CHIMNEY_FAN_MODE_GET = cmds.CHIMNEY_FAN_MODE_GET;
		public const cmds CHIMNEY_FAN_DEFAULT_SET = cmds.CHIMNEY_FAN_DEFAULT_SET;
		public const cmds CHIMNEY_FAN_MIN_SPEED_GET = cmds.CHIMNEY_FAN_MIN_SPEED_GET;
		public const cmds CHIMNEY_FAN_STATUS_SET = cmds.CHIMNEY_FAN_STATUS_SET;
		public const cmds CHIMNEY_FAN_STATE_GET = cmds.CHIMNEY_FAN_STATE_GET;
		public const cmds CHIMNEY_FAN_START_TEMP_SET = cmds.CHIMNEY_FAN_START_TEMP_SET;
		public const cmds CHIMNEY_FAN_SETUP_SET = cmds.CHIMNEY_FAN_SETUP_SET;

		/// <summary>
		/// Byte order of two-byte values differs between commands. Some put the MSB first and
		/// others the LSB first, so follow each command's parameter list rather than one shared
		/// rule. For example, MSB 0x01 and LSB 0x2C give 0x012C = 300.
		/// </summary>
		public enum cmds
		{
			// Set the alarm temperature (at which the Chimney will announce eminent temperature danger)
			//
			// Command:       COMMAND_CLASS_CHIMNEY_FAN_ALARM_TEMP_SET (2 bytes)
			// Param 1:       Temperature scale : '0' == Celsius , '1' == Fahrenheit 
			// Param 2:       Most significant byte of Alarm temperature integer
			// Param 3:       Least significant byte of Intended temperature integer
			// Command class: COMMAND_CLASS_CHIMNEY_FAN
			CHIMNEY_FAN_ALARM_TEMP_SET =						0x0D,

			// Requests to see the temperature (at which the Chimney will stop the Chimney Fan in Auto mode) in Fahrenheit.
			//
			// Command:       COMMAND_CLASS_CHIMNEY_FAN_STOP_TIME_GET (0 bytes)
			// Command class: COMMAND_CLASS_CHIMNEY_FAN
			CHIMNEY_FAN_STOP_TIME_GET =							0x14,

			// Report the status of the alarm
			//
			// Command:       COMMAND_CLASS_CHIMNEY_FAN_ALARM_STATUS_REPORT (2 bytes)
			// Param 1:       Device ID
			// Param 2:       Alarm value of 0 or 1
			// Command class: COMMAND_CLASS_CHIMNEY_FAN
			CHIMNEY_FAN_ALARM_STATUS_REPORT =					0x24,

			// Set interval (in minutes * 10) for which the Chimney idles before Chimney Fan is stopped in Auto mode.
			//
			// Command:       COMMAND_CLASS_CHIMNEY_FAN_STOP_TIME_SET (1 byte)
			// Param 1:       Interval (in minutes * 10) for stop time.
			// Command class: COMMAND_CLASS_CHIMNEY_FAN
			CHIMNEY_FAN_STOP_TIME_SET =							0x13,

			// Set the number of times the alarm log must be wrapped. Eg: If you set 2 the log contains 4 alarm events.
			//
			// Command:       COMMAND_CLASS_CHIMNEY_FAN_ALARM_LOG_SET (1 byte)
			// Param 1:       Value from 0 to 3.0 = No alarm events in the alarm list.1 = 1 alarm event in the alarm list.2 = 2 alarm events in the alarm list.3 = 4 alarm events in the list.
			// Command class: COMMAND_CLASS_CHIMNEY_FAN
			CHIMNEY_FAN_ALARM_LOG_SET =							0x1F,

			// Report to controller the new Chimney initial start up temperature
			//
			// Command:       COMMAND_CLASS_CHIMNEY_FAN_START_TEMP_REPORT (2 bytes)
			// Param 1:       Temperature Scale: 0x00 Celcius, 0x01 Fahrenheit.
			// Param 2:       Least Significant Byte. Temperature value of safety temperature
			// Command class: COMMAND_CLASS_CHIMNEY_FAN
			CHIMNEY_FAN_START_TEMP_REPORT =						0x09,

			// Request the alarm event ID
			//
			// Command:       COMMAND_CLASS_CHIMNEY_FAN_ALARM_LOG_GET (1 byte)
			// Param 1:       Alarm ID
			// Command class: COMMAND_CLASS_CHIMNEY_FAN
			CHIMNEY_FAN_ALARM_LOG_GET =							0x20,

			// Set chimney fan speed manually
			//
			// Command:       COMMAND_CLASS_CHIMNEY_FAN_SPEED_SET (1 byte)
			// Param 1:       Which should not be higher than Maximum speed
			//                "0" for fan default speed
			//                '<speed>'  Minimum speed : 35 (as per current product configuration;this property can be subjected to change)
			//                Maximum speed : 100
			// Command class: COMMAND_CLASS_CHIMNEY_FAN
			CHIMNEY_FAN_SPEED_SET =								0x04,

			// Report the new alarm temp set by the user
			//
			// Command:       COMMAND_CLASS_CHIMNEY_FAN_ALARM_TEMP_REPORT (1 byte)
			// Param 1:       Temperature scale : '0' == Celsius , '1' == Fahrenheit.
			// Param 2:       Most significant byte of the provided Alarm temperature in the Set get binary bool.
			// Param 3:       Least significant byte of the provided Alarm temperature in the Set get binary bool.
			// Command class: COMMAND_CLASS_CHIMNEY_FAN
			CHIMNEY_FAN_ALARM_TEMP_REPORT =						0x0F,

			// Set chimney fan speed boost time
			//
			// Command:       COMMAND_CLASS_CHIMNEY_FAN_BOOST_TIME_SET (1 byte)
			// Param 1:       Boost time (in minutes)
			// Command class: COMMAND_CLASS_CHIMNEY_FAN
			CHIMNEY_FAN_BOOST_TIME_SET =						0x10,

			// Sets the Chimney Fan mode
			//
			// Command:       COMMAND_CLASS_CHIMNEY_FAN_MODE_SET (1 byte)
			// Param 1:       '0x00' Auto Mode (Chimney Fan will turn ON/OFF based on the temperature and set parameters)
			//                '0x01' Manual Mode (Chimney Fan has to be turned ON/OFF manually)
			// Command class: COMMAND_CLASS_CHIMNEY_FAN
			CHIMNEY_FAN_MODE_SET =								0x16,

			// Report the setup
			//
			// Command:       COMMAND_CLASS_CHIMNEY_FAN_SETUP_REPORT (15 bytes)
			// Param 1:       Chimney Fan mode
			//                '0x00' Auto Mode
			//                '0x01' Manual Mode
			// Param 2:       Chimney Fan state
			//                '0x00' Chimney Fan OFF
			//                '0xFF wsetiyf is ON
			// Param 3:       Chimney Fan minimum speed
			// Param 4:       Chimney Fan speed
			// Param 5:       Provided LSB Safety Start Temperature value
			// Param 6:       Provided MSB Safety Start Temperature value
			//                Note: MOST important for the temperature scale
			// Param 7:       Provided LSB Safety Stop Temperature value
			// Param 8:       Provided MSB Safety Stop Temperature value
			//                Note: MOST important for the temperature scale
			// Param 9:       Provided LSB Alarm Temperature value
			// Param 10:      Provided MSB Alarm Temperature value
			//                Note: MOST important for the temperature scale
			// Param 11:      Provided LSB Stop Time (in minutes*10) value
			// Param 12:      Provided MSB Stop Time (in minutes*10) value
			// Param 13:      Provided LSB Boost Time  (in min}s) value
			// Param 14:      Provided MSB Boost Time  (in minutes) Value
			// Param 16:      The temperature scale: '0x00' == Celsius , '0x01' == Fahrenheit
			// Command class: COMMAND_CLASS_CHIMNEY_FAN
			CHIMNEY_FAN_SETUP_REPORT =							0x1B,

			// Turn chimney fan ON/OFF
			//
			// Command:       COMMAND_CLASS_CHIMNEY_FAN_STATE_SET (1 byte)
			// Param 1:       '0x00'  Chimney Fan OFF
			//                '0xFF'  Chimney Fan ON
			// Command class: COMMAND_CLASS_CHIMNEY_FAN
			CHIMNEY_FAN_STATE_SET =								0x01,

			// Report chimney fan speed
			//
			// Command:       COMMAND_CLASS_CHIMNEY_FAN_SPEED_REPORT (1 byte)
			// Param 1:       Chimney fan speed
			// Command class: COMMAND_CLASS_CHIMNEY_FAN
			CHIMNEY_FAN_SPEED_REPORT =							0x06,

			// Report the current mode to the controller
			//
			// Command:       COMMAND_CLASS_CHIMNEY_FAN_MODE_REPORT (1 byte)
			// Param 1:       '0x00' Auto Mode
			//                '0x01' Manual Mode
			// Command class: COMMAND_CLASS_CHIMNEY_FAN
			CHIMNEY_FAN_MODE_REPORT =							0x18,

			// Report to controller the new Chimney stop temperature
			//
			// Command:       COMMAND_CLASS_CHIMNEY_FAN_STOP_TEMP_REPORT (2 bytes)
			// Param 1:       Temperature Scale
			// Param 2:       Temperature In Degrees Celsius or Fahrenheit
			// Command class: COMMAND_CLASS_CHIMNEY_FAN
			CHIMNEY_FAN_STOP_TEMP_REPORT =						0x0C,

			// Report boost time
			//
			// Command:       COMMAND_CLASS_CHIMNEY_FAN_BOOST_TIME_REPORT (1 byte)
			// Param 1:       Boost time (in minutes)
			// Command class: COMMAND_CLASS_CHIMNEY_FAN
			CHIMNEY_FAN_BOOST_TIME_REPORT =						0x12,

			// Report the status of the Chimney Fan
			//
			// Command:       COMMAND_CLASS_CHIMNEY_FAN_STATUS_REPORT (1 byte)
			// Param 1:       Chimney Fan status
			//                '0x00' Chimney Fan OFF
			//                '0xFF' Chimney Fan ON
			// Command class: COMMAND_CLASS_CHIMNEY_FAN
			CHIMNEY_FAN_STATUS_REPORT =							0x1E,

			// Request the current initial start up temperature
			//
			// Command:       COMMAND_CLASS_CHIMNEY_FAN_START_TEMP_GET (0 bytes)
			// Command class: COMMAND_CLASS_CHIMNEY_FAN
			CHIMNEY_FAN_START_TEMP_GET =						0x08,

			// Get the status of the Chimney Fan
			//
			// Command:       COMMAND_CLASS_CHIMNEY_FAN_STATUS_GET (0 bytes)
			// Command class: COMMAND_CLASS_CHIMNEY_FAN
			CHIMNEY_FAN_STATUS_GET =							0x1D,

			// Report chimney fan state
			//
			// Command:       COMMAND_CLASS_CHIMNEY_FAN_STATE_REPORT (1 byte)
			// Param 1:       Chimney fan state
			// Command class: COMMAND_CLASS_CHIMNEY_FAN
			CHIMNEY_FAN_STATE_REPORT =							0x03,

			// Set Alarm status (Report when alarm should ring)
			//
			// Command:       COMMAND_CLASS_CHIMNEY_FAN_ALARM_STATUS_SET (1 byte)
			// Param 1:       Alarm mode: '0' (Turned OFF), '1' (When temperature alarm is triggered)
			// Command class: COMMAND_CLASS_CHIMNEY_FAN
			CHIMNEY_FAN_ALARM_STATUS_SET =						0x22,

			// Set minimum chimney fan speed
			//
			// Command:       COMMAND_CLASS_CHIMNEY_FAN_MIN_SPEED_SET (1 byte)
			// Param 1:       <minimum-speed>
			//                Range : 0 - 100
			// Command class: COMMAND_CLASS_CHIMNEY_FAN
			CHIMNEY_FAN_MIN_SPEED_SET =							0x25,

			// Request the the temperature (at which the Chimney will announce eminent temperature danger) in Fahrenheit
			//
			// Command:       COMMAND_CLASS_CHIMNEY_FAN_ALARM_TEMP_GET (0 bytes)
			// Command class: COMMAND_CLASS_CHIMNEY_FAN
			CHIMNEY_FAN_ALARM_TEMP_GET =						0x0E,

			// Report the new Stop Time set by user
			//
			// Command:       COMMAND_CLASS_CHIMNEY_FAN_STOP_TIME_REPORT (2 bytes)
			// Param 1:       Least significant byte of the stop time in minutes
			// Param 2:       Most significant byte of the stop time in minutes
			// Command class: COMMAND_CLASS_CHIMNEY_FAN
			CHIMNEY_FAN_STOP_TIME_REPORT =						0x15,

			// Request the setup
			//
			// Command:       COMMAND_CLASS_CHIMNEY_FAN_SETUP_GET (0 bytes)
			// Command class: COMMAND_CLASS_CHIMNEY_FAN
			CHIMNEY_FAN_SETUP_GET =								0x1A,

			// Return the alarm log details
			//
			// Command:       COMMAND_CLASS_CHIMNEY_FAN_ALARM_LOG_REPORT (10 bytes)
			// Param 1:       Alarm ID
			// Param 2:       Day
			// Param 3:       Month
			// Param 4:       Year
			// Param 5:       Hours
			// Param 6:       Minutes
			// Param 7:       Seconds
			// Param 8:       MsByte of the temperature value when the alarm is triggered
			// Param 9:       LsByte of the temperature value when the alarm is triggered
			// Param 10:      '0x00' == Celcius.'0x01' == Fahrenheit
			// Command class: COMMAND_CLASS_CHIMNEY_FAN
			CHIMNEY_FAN_ALARM_LOG_REPORT =						0x21,

			// Report the new Minimum speed set by the user
			//
			// Command:       COMMAND_CLASS_CHIMNEY_FAN_MIN_SPEED_REPORT (1 byte)
			// Param 1:       Minimum chimney fan speed
			// Command class: COMMAND_CLASS_CHIMNEY_FAN
			CHIMNEY_FAN_MIN_SPEED_REPORT =						0x27,

			// Request chimney fan speed
			//
			// Command:       COMMAND_CLASS_CHIMNEY_FAN_SPEED_GET (0 bytes)
			// Command class: COMMAND_CLASS_CHIMNEY_FAN
			CHIMNEY_FAN_SPEED_GET =								0x05,

			// Request the temperature at which the Chimney would stop the Chimney Fun in the Auto mode
			//
			// Command:       COMMAND_CLASS_CHIMNEY_FAN_STOP_TEMP_GET (1 byte)
			// Param 1:       Temperature Scale  (0 == Celsius, 1 == Fahrenheit, 2 == Auto Mode)
			// Command class: COMMAND_CLASS_CHIMNEY_FAN
			CHIMNEY_FAN_STOP_TEMP_GET =							0x0B,

			// Set the Alarm Status: Enable / Disable
			//
			// Command:       COMMAND_CLASS_CHIMNEY_FAN_ALARM_STATUS_GET (0 bytes)
			// Command class: COMMAND_CLASS_CHIMNEY_FAN
			CHIMNEY_FAN_ALARM_STATUS_GET =						0x23,

			// Set the temperature scale of the Chimney and set the stop temperature at which Chimney Fan will stop
			//
			// Command:       COMMAND_CLASS_CHIMNEY_FAN_STOP_TEMP_SET (2 bytes)
			// Param 1:       Temperature scale
			//                '0x00' Celsius
			//                '0x01' Fahrenheit
			// Param 2:       Temperature In Degrees Celsius or Fahrenheit
			// Command class: COMMAND_CLASS_CHIMNEY_FAN
			CHIMNEY_FAN_STOP_TEMP_SET =							0x0A,

			// Request the boost speed value
			//
			// Command:       COMMAND_CLASS_CHIMNEY_FAN_BOOST_TIME_GET (0 bytes)
			// Command class: COMMAND_CLASS_CHIMNEY_FAN
			CHIMNEY_FAN_BOOST_TIME_GET =						0x11,

			// Request the mode
			//
			// Command:       COMMAND_CLASS_CHIMNEY_FAN_MODE_GET (0 bytes)
			// Command class: COMMAND_CLASS_CHIMNEY_FAN
			CHIMNEY_FAN_MODE_GET =								0x17,

			// To default factory settings
			//
			// Command:       COMMAND_CLASS_CHIMNEY_FAN_DEFAULT_SET (0 bytes)
			// Command class: COMMAND_CLASS_CHIMNEY_FAN
			CHIMNEY_FAN_DEFAULT_SET =							0x28,

			// Request the Minimum speed
			//
			// Command:       COMMAND_CLASS_CHIMNEY_FAN_MIN_SPEED_GET (0 bytes)
			// Command class: COMMAND_CLASS_CHIMNEY_FAN
			CHIMNEY_FAN_MIN_SPEED_GET =							0x26,

			// Set Chimney Fan status
			//
			// Command:       COMMAND_CLASS_CHIMNEY_FAN_STATUS_SET (1 byte)
			// Param 1:       Chimney Fan status:
			//                '0x00' Chimney Fan OFF
			//                '0xFF' Chimney Fan ON
			// Command class: COMMAND_CLASS_CHIMNEY_FAN
			CHIMNEY_FAN_STATUS_SET =							0x1C,

			// Request chimney fan state
			//
			// Command:       COMMAND_CLASS_CHIMNEY_FAN_STATE_GET (0 bytes)
			// Command class: COMMAND_CLASS_CHIMNEY_FAN
			CHIMNEY_FAN_STATE_GET =								0x02,

			// Set the temperature scale of the Chimney and set the start temperature for automatic operation
			//
			// Command:       COMMAND_CLASS_CHIMNEY_FAN_START_TEMP_SET (2 bytes)
			// Param 1:       Temperature scale.
			//                '0x00' Celsius
			//                '0x01' Fahrenheit
			// Param 2:       Temperature In Degrees Celsius or Fahrenheit
			// Command class: COMMAND_CLASS_CHIMNEY_FAN
			CHIMNEY_FAN_START_TEMP_SET =						0x07,

			// Set all setup parameters
			//
			// Command:       COMMAND_CLASS_CHIMNEY_FAN_SETUP_SET (16 bytes)
			// Param 1:       Chimney Fan mode
			//                '0x00' Auto Mode â€“ Chimney Fan will turn ON/OFF based on temperature and set parameters
			//                '0x01' Manual Mode â€“ Chimney Fan has to be turned On/Off manually
			// Param 2:       Chimney Fan state
			//                '0x00' Chimney Fan OFF
			//                '0xFF' Chimney Fan ON
			// Param 3:       Chimney Fan minimum speed
			// Param 4:       Chimney Fan speed
			// Param 5:       Provided LSB Safety Start Temperature value
			// Param 6:       Provided MSB Safety Start Temperature value
			//                Note: MOST significant bit for the temperature scale.
			//                Control internally calculates the safety stop temperature based on the start temperature and sends it to Chimney
			// Param 7:       Provided LSB Safety Stop Temperature value
			// Param 8:       Provided MSB Safety Stop Temperature value
			//                Note: MOST significant byte of the temperature scale.
			// Param 9:       Provided LSB Alarm Temperature value
			// Param 10:      Provided MSB Alarm Temperature value
			//                Note: MOST significant byte for the temperature scale.
			// Param 11:      Provided LSB Stop Time (in minutes*10) value
			// Param 12:      Provided MSB Stop Time (in minutes*10) value
			// Param 13:      Provided LSB Boost Time  (in minutes) value
			// Param 14:      Provided MSB Boost Time  (in minutes) value
			// Param 16:      Provided temperature scale
			//                '0x00' Celsius
			//                '0x01' Fahrenheit
			// Command class: COMMAND_CLASS_CHIMNEY_FAN
			CHIMNEY_FAN_SETUP_SET =								0x19
		}
	}

	
	/// <summary>
	/// A binary sensor is read-only here: there is a GET and a REPORT but no SET.
	/// </summary>
	public class cmdSensorBinary 
	{
		// Command class and command definitions

		// Version number of the Sensor BINARY Command Class
		public const byte SENSOR_BINARY_VERSION = 0x01;

		public const cmds SENSOR_BINARY_REPORT = cmds.SENSOR_BINARY_REPORT;
		public const cmds SENSOR_BINARY_GET = cmds.SENSOR_BINARY_GET;

		public enum cmds
		{
			// Reports the state of a binary sensor to target device
			//
			// Command:       COMMAND_CLASS_SENSOR_BINARY_REPORT (1 byte)
			// Param 1:       '0x00' == idle
			//                '0xFF' == detected event
			// Command class: COMMAND_CLASS_SENSOR_BINARY
			SENSOR_BINARY_REPORT =		0x03,

			// Requests the state of a binary sensor from a device
			//
			// Command:       COMMAND_CLASS_SENSOR_BINARY_GET (0 bytes)
			// Command class: COMMAND_CLASS_SENSOR_BINARY
			SENSOR_BINARY_GET =			0x02
		}
	}
	
	/// <summary>
	/// The second byte of a multilevel sensor REPORT packs precision, scale and size into one byte.
	/// The three masks below split it.
	/// </summary>
	public class cmdSensorMultilevel 
	{
		// Command class and command definitions

		// Version number of the Sensor Multilevel Command Class
		public const byte SENSOR_MULTILEVEL_VERSION = 0x01;

		/// <summary>
		/// PRECISION_MASK, SCALE_MASK, SCALE_SHIFT and SIZE_MASK are decoding helpers, not command
		/// numbers. SCALE_SHIFT (0x03) is a shift count, not a mask.
		/// </summary>
		public const cmds SENSOR_MULTILEVEL_PRECISION_MASK = cmds.SENSOR_MULTILEVEL_PRECISION_MASK;
		public const cmds SENSOR_MULTILEVEL_GET = cmds.SENSOR_MULTILEVEL_GET;
		/// <summary>
		/// The scale values 0x00 (C) and 0x01 (F) are compared after masking and shifting. For
		/// example, for byte 0x2A: precision = (0x2A &amp; 0xE0) &gt;&gt; 5 = 1, scale = (0x2A
		/// &amp; 0x18) &gt;&gt; 3 = 1 (F), size = 0x2A &amp; 0x07 = 2 bytes. With precision 1 and a
		/// raw value of 0x00FA, the reading is 25.0.
		/// </summary>
		public const cmds SENSOR_MULTILEVEL_TYPE_TEMPERATURE_SCALE_F = cmds.SENSOR_MULTILEVEL_TYPE_TEMPERATURE_SCALE_F;
		public const cmds SENSOR_MULTILEVEL_TYPE_TEMPERATURE_SCALE_C = cmds.SENSOR_MULTILEVEL_TYPE_TEMPERATURE_SCALE_C;
		public const cmds SENSOR_MULTILEVEL_SCALE_MASK = cmds.SENSOR_MULTILEVEL_SCALE_MASK;
		public const cmds SENSOR_MULTILEVEL_SCALE_SHIFT = cmds.SENSOR_MULTILEVEL_SCALE_SHIFT;
		public const cmds SENSOR_MULTILEVEL_REPORT = cmds.SENSOR_MULTILEVEL_REPORT;
		/// <summary>
		/// Size gives how many value bytes follow the packed byte, so it must be read before the
		/// value. A size larger than the remaining message length leaves the value incomplete.
		/// </summary>
		public const cmds SENSOR_MULTILEVEL_SIZE_MASK = cmds.SENSOR_MULTILEVEL_SIZE_MASK;

		/// <summary>
		/// The members mix command numbers (0x04 GET, 0x05 REPORT) with masks and scale codes in
		/// one enum. Scale codes 0x00 and 0x01 and the shift 0x03 fall outside the command numbers.
		/// </summary>
		public enum cmds
		{
			// Additonal definitions for Size/Precision/Scale encoding
			//
			// Mask for value description
			// Description:
			//       Precision encoded in bit 5..7  (0xE0)
			//       Scale     encoded in bit 3..4  (0x18)
			SENSOR_MULTILEVEL_PRECISION_MASK = 	0xE0,

			// Requests the Sensor Multilevel Multilevel report from a device with more precision (wich includes the Sensor Type and value)
			//
			// Command:       COMMAND_CLASS_SENSOR_MULTILEVEL_GET (0 bytes)
			// Command class: COMMAND_CLASS_SENSOR_MULTILEVEL
			SENSOR_MULTILEVEL_GET =				0x04,

			// Sensor Multi-level Sensor type Temperature in units of F scale
			SENSOR_MULTILEVEL_TYPE_TEMPERATURE_SCALE_F =0x01,

			// Sensor Multi-level Sensor type Temperature in units of C scale
			SENSOR_MULTILEVEL_TYPE_TEMPERATURE_SCALE_C =0x00,

			// Mask for scale encoding (See values below with SENSOR_MULTILEVEL_SENSOR_TYPE_TEMPERATURE_SCALE_C and SENSOR_MULTILEVEL_SENSOR_TYPE_TEMPERATURE_SCALE_F)
			SENSOR_MULTILEVEL_SCALE_MASK =		0x18,

			// Bit shift of scale encoding (See values below with SENSOR_MULTILEVEL_SENSOR_TYPE_TEMPERATURE_SCALE_C and SENSOR_MULTILEVEL_SENSOR_TYPE_TEMPERATURE_SCALE_F)
			SENSOR_MULTILEVEL_SCALE_SHIFT =		0x03,

			// Reports the State of a sensor multilevel sensor to target device.
			//
			// Command:       COMMAND_CLASS_SENSOR_MULTILEVEL_REPORT [Type, Size/Precision/Scale, Value1, Value2, Value3, ...]
			// Command class: COMMAND_CLASS_SENSOR_MULTILEVEL
			SENSOR_MULTILEVEL_REPORT =			0x05,

			// Mask for value size encoding
			// Description:
			//       Size      encoded in bit 0..2    (0x07)
			//       Size Encoding.
			//       - 000 = 1 byte
			//       - 001 = 2 bytes
			SENSOR_MULTILEVEL_SIZE_MASK =		0x07
		}
	}

	/// <summary>
	/// The pulse REPORT value is three bytes, with the MSB first. For example, 0x00, 0x01, 0x00
	/// gives 256 pulses.
	/// </summary>
	public class cmdMeterPulse 
	{
		// Command class and command definitions

		// Version number of the Meter Pulse Command Class
		public const byte METER_PULSE_VERSION = 0x01;

		public const cmds METER_PULSE_GET = cmds.METER_PULSE_GET;
		public const cmds METER_PULSE_REPORT = cmds.METER_PULSE_REPORT;

		public enum cmds
		{
			// Requests a value from an absulute accumulative Meter Pulse measurement type
			//
			// Command:       COMMAND_CLASS_METER_PULSE_GET (0 bytes)
			// Command class: COMMAND_CLASS_METER_PULSE
			METER_PULSE_GET =			0x04,

			// Reports on a meter pulse type measurement
			//
			// Command:       COMMAND_CLASS_METER_PULSE_REPORT (3 bytes)
			// Param 1:       MSB
			// Param 2:       Param2
			// Param 3:       LSB
			// Command class: COMMAND_CLASS_METER_PULSE
			METER_PULSE_REPORT =		0x05
		}
	}

	/// <summary>
	/// A METER_GET with no scale byte asks the device for its default scale.
	/// </summary>
	public class cmdMeter 
	{
		// Command class and command definitions
		
		// Version number of the This command class
		public const byte METER_VERSION = 0x01;

		public const cmds METER_GET = cmds.METER_GET;
		/// <summary>
		/// The REPORT fields after the meter type are packed and variable length. The value length
		/// comes from its size field, not from a fixed count.
		/// </summary>
		public const cmds METER_REPORT = cmds.METER_REPORT;

		public enum cmds
		{
			// Gets value(s) from meter corresponding to scale (null = default)
			//
			// Command:       COMMAND_CLASS_METER_GET [scale:1]
			// Command class: COMMAND_CLASS_METER
			METER_GET =					0x01,

			// Reports on the measured electrical value(s) for the requested scale(s)
			//
			// Command:       COMMAND_CLASS_METER_REPORT [meter type, meter scale*, rate type*, precision*, size*, value...]
			// Command class: COMMAND_CLASS_METER
			METER_REPORT =				0x02
		}
	}

	/// <summary>
	/// Command numbers here are not contiguous: 0x07, 0x08, 0x0E to 0x10 are unused, and
	/// TIMED_OFF_SET sits at 0x11.
	/// </summary>
	public class cmdThermostatHeating 
	{
		// Command class and command definitions

		// Version number of the Thermostat Heating Command Class
		public const byte THERMOSTAT_HEATING_VERSION = 0x01;

		public const cmds THERMOSTAT_HEATING_STATUS_REPORT = cmds.THERMOSTAT_HEATING_STATUS_REPORT;
		public const cmds THERMOSTAT_HEATING_RELAY_STATUS_GET = cmds.THERMOSTAT_HEATING_RELAY_STATUS_GET;
		public const cmds THERMOSTAT_HEATING_SETPOINT_SET = cmds.THERMOSTAT_HEATING_SETPOINT_SET;
		public const cmds THERMOSTAT_HEATING_MODE_SET = cmds.THERMOSTAT_HEATING_MODE_SET;
		public const cmds THERMOSTAT_HEATING_SETPOINT_REPORT = cmds.THERMOSTAT_HEATING_SETPOINT_REPORT;
		public const cmds THERMOSTAT_HEATING_STATUS_GET = cmds.THERMOSTAT_HEATING_STATUS_GET;
		public const cmds THERMOSTAT_HEATING_MODE_REPORT = cmds.THERMOSTAT_HEATING_MODE_REPORT;
		public const cmds THERMOSTAT_HEATING_SETPOINT_GET = cmds.THERMOSTAT_HEATING_SETPOINT_GET;
		/// <summary>
		/// STATUS_SET takes two bytes. The second byte is a number of hours and only matters when
		/// the first byte is 0x01.
		/// </summary>
		public const cmds THERMOSTAT_HEATING_STATUS_SET = cmds.THERMOSTAT_HEATING_STATUS_SET;
		public const cmds THERMOSTAT_HEATING_RELAY_STATUS_REPORT = cmds.THERMOSTAT_HEATING_RELAY_STATUS_REPORT;
		public const cmds THERMOSTAT_HEATING_TIMED_OFF_SET = cmds.THERMOSTAT_HEATING_TIMED_OFF_SET;
		public const cmds THERMOSTAT_HEATING_MODE_GET = cmds.THERMOSTAT_HEATING_MODE_GET;

		public enum cmds
		{
			// Reports the cooling mode status of the thermostat
			//
			// Command:       COMMAND_CLASS_THERMOSTAT_HEATING_STATUS_REPORT (1 byte)
			// Param 1:       '0x00' = Thermostat is turned off
			//                '0x01' = Cooling may start depending upon the temperature
			// Command class: COMMAND_CLASS_THERMOSTAT_HEATING
			THERMOSTAT_HEATING_STATUS_REPORT =			0x0D,

			// Get the relay status
			//
			// Command:       COMMAND_CLASS_THERMOSTAT_HEATING_RELAY_STATUS_GET (0 bytes)
			// Command class: COMMAND_CLASS_THERMOSTAT_HEATING
			THERMOSTAT_HEATING_RELAY_STATUS_GET =		0x09,

			// Set the intended temperature for heating the normal heat mode
			//
			// Command:       COMMAND_CLASS_THERMOSTAT_HEATING_SETPOINT_SET (1 byte)
			// Param 1:       Temperature scale : '0' == Celsius , '1' == Fahrenheit 
			// Param 2:       Least significant byte of the intended temperature integer
			// Command class: COMMAND_CLASS_THERMOSTAT_HEATING
			THERMOSTAT_HEATING_SETPOINT_SET =			0x04,

			// Set the thermostat mode to cooling
			//
			// Command:       COMMAND_CLASS_THERMOSTAT_HEATING_MODE_SET (1 byte)
			// Param 1:       '0x00' == Thermostat is turned off
			//                '0x01' == Cooling may start depending upon the temperature
			// Command class: COMMAND_CLASS_THERMOSTAT_HEATING
			THERMOSTAT_HEATING_MODE_SET =				0x01,

			// Report the new temperature set by the user for heating in normal heat mode
			//
			// Command:       COMMAND_CLASS_THERMOSTAT_HEATING_SETPOINT_REPORT (1 byte)
			// Param 1:       Temperature scale : '0x00' == Celcius , '0x01' == Fahrenheit.
			// Param 2:       Least significant byte of the provided temperature in the Set/Get operation
			// Command class: COMMAND_CLASS_THERMOSTAT_HEATING
			THERMOSTAT_HEATING_SETPOINT_REPORT =		0x06,

			// Get the status of the heater
			//
			// Command:       COMMAND_CLASS_THERMOSTAT_HEATING_STATUS_GET (0 bytes)
			// Command class: COMMAND_CLASS_THERMOSTAT_HEATING
			THERMOSTAT_HEATING_STATUS_GET =				0x0C,

			// Returns the mode that is set in the thermostat
			//
			// Command:       COMMAND_CLASS_THERMOSTAT_HEATING_MODE_REPORT (1 byte)
			// Param 1:       '0x00' = OFF mode
			//                '0x01' = Cooling mode
			// Command class: COMMAND_CLASS_THERMOSTAT_HEATING
			THERMOSTAT_HEATING_MODE_REPORT =			0x03,

			// Request the intended temperature for heating in normal heat mode
			//
			// Command:       COMMAND_CLASS_THERMOSTAT_HEATING_SETPOINT_GET (0 bytes)
			// Command class: COMMAND_CLASS_THERMOSTAT_HEATING
			THERMOSTAT_HEATING_SETPOINT_GET =			0x05,

			// Setting the timed setback heating mode
			//
			// Command:       COMMAND_CLASS_THERMOSTAT_HEATING_STATUS_SET (2 bytes)
			// Param 1:       '0x00'  Has no effect
			//                '0x01'  Start timer
			// Param 2:       '0x00'  Has no effect
			//                timer value = number of hours of timed setback heating)
			// Command class: COMMAND_CLASS_THERMOSTAT_HEATING
			THERMOSTAT_HEATING_STATUS_SET =				0x0B,

			// Returns the relay status
			//
			// Command:       COMMAND_CLASS_THERMOSTAT_HEATING_RELAY_STATUS_REPORT (1 byte)
			// Param 1:       '0x00' = Relay is off
			//                '0xFF' = Relay is on
			// Command class: COMMAND_CLASS_THERMOSTAT_HEATING
			THERMOSTAT_HEATING_RELAY_STATUS_REPORT =	0x0A,

			// Setting cooling timed off mode
			//
			// Command:       COMMAND_CLASS_THERMOSTAT_HEATING_TIMED_OFF_SET (1 byte)
			// Param 1:       '0x00' = Has no effect
			//                'value' = Set a value to which the thermostat will revert to default cooling mode after this value has elapsed.
			// Command class: COMMAND_CLASS_THERMOSTAT_HEATING
			THERMOSTAT_HEATING_TIMED_OFF_SET =			0x11,

			// Request the thermostat mode
			//
			// Command:       COMMAND_CLASS_THERMOSTAT_HEATING_MODE_GET (0 bytes)
			// Command class: COMMAND_CLASS_THERMOSTAT_HEATING
			THERMOSTAT_HEATING_MODE_GET =				0x02
		}
	}

	/// <summary>
	/// SUPPORTED_REPORT returns bitmask bytes in which each set bit marks a supported mode number.
	/// For example, bit 1 of the first byte corresponds to mode 0x01.
	/// </summary>
	public class cmdThermostatMode 
	{
		// Command class and command definitions

		// Version number of the Thermostat Mode Command Class
		public const byte THERMOSTAT_MODE_VERSION =					0x01;

		public const cmds THERMOSTAT_MODE_SUPPORTED_GET = cmds.THERMOSTAT_MODE_SUPPORTED_GET;
		public const cmds THERMOSTAT_MODE_SET = cmds.THERMOSTAT_MODE_SET;
		public const cmds THERMOSTAT_MODE_REPORT = cmds.THERMOSTAT_MODE_REPORT;
		public const cmds THERMOSTAT_MODE_SUPPORTED_REPORT = cmds.THERMOSTAT_MODE_SUPPORTED_REPORT;
		public const cmds THERMOSTAT_MODE_GET = cmds.THERMOSTAT_MODE_GET;

		public enum cmds
		{
			// Gets the supported modes of a thermostat.
			//
			// Command:       COMMAND_CLASS_THERMOSTAT_MODE_SUPPORTED_GET (0 bytes)
			// Command class: COMMAND_CLASS_THERMOSTAT_MODE
			THERMOSTAT_MODE_SUPPORTED_GET =		0x04,

			// Sets the mode of a thermostat.
			//
			// Command:       COMMAND_CLASS_THERMOSTAT_MODE_SET (1 byte)
			// Param 1:       Mode
			//                '0x00' == Off
			//                '0x01' == Heat
			//                '0x02' == Cool
			// Command class: COMMAND_CLASS_THERMOSTAT_MODE
			THERMOSTAT_MODE_SET =				0x01,

			// Reports the mode of a thermostat.
			//
			// Command:       COMMAND_CLASS_THERMOSTAT_MODE_REPORT (1 byte)
			// Param 1:       Mode
			//                '0x00' == Off
			//                '0x01' == Heat
			//                '0x02' == Cool
			// Command class: COMMAND_CLASS_THERMOSTAT_MODE
			THERMOSTAT_MODE_REPORT =			0x03,

			// Reports the supported modes of a thermostat.
			//
			// Command:       COMMAND_CLASS_THERMOSTAT_MODE_SUPPORTED_REPORT [bitmask 1, bitmask 2,...]
			// Command class: COMMAND_CLASS_THERMOSTAT_MODE
			THERMOSTAT_MODE_SUPPORTED_REPORT =	0x05,

			// Gets the mode of a thermostat.
			//
			// Command:       COMMAND_CLASS_THERMOSTAT_MODE_GET (0 bytes)
			// Command class: COMMAND_CLASS_THERMOSTAT_MODE
			THERMOSTAT_MODE_GET =				0x02
		}
	}

	public class cmdThermostatOperatingState 
	{
		// Command class and command definitions

		// Version number of the Thermostat Operating State Command Class
		public const byte THERMOSTAT_OPERATING_STATE_VERSION =		0x01;

		public const cmds THERMOSTAT_OPERATING_STATE_REPORT = cmds.THERMOSTAT_OPERATING_STATE_REPORT;
		public const cmds THERMOSTAT_OPERATING_STATE_GET = cmds.THERMOSTAT_OPERATING_STATE_GET;

		public enum cmds
		{
			// Reports the operating state of a thermostat.
			//
			// Command:       COMMAND_CLASS_THERMOSTAT_OPERATING_STATE_REPORT (1 byte)
			// Param 1:       Operating state
			//                'Off' = 0x00
			//                'Heating' = 0x01
			//                'Cooling' = 0x02
			//                'Fan Only' = 0x03
			//                'Pending Heat' = 0x04
			//                'Pending Cool' = 0x05
			//                'Vent/Economizer' = 0x06
			// Command class: COMMAND_CLASS_THERMOSTAT_OPERATING_STATE
			THERMOSTAT_OPERATING_STATE_REPORT =				0x03,

			// Gets the operating state of a thermostat.
			//
			// Command:       COMMAND_CLASS_THERMOSTAT_OPERATING_STATE_GET (0 bytes)
			// Command class: COMMAND_CLASS_THERMOSTAT_OPERATING_STATE
			THERMOSTAT_OPERATING_STATE_GET =					0x02
		}
	}

	/// <summary>
	/// The setpoint value uses the same packed precision, scale and size byte as the multilevel
	/// sensor, followed by the MSB and then the LSB.
	/// </summary>
	public class cmdThermostatSetpoint 
	{
		// Command class and command definitions

		// Version number of the Thermostat Setpoint Command Class
		public const byte THERMOSTAT_SETPOINT_VERSION =         0x01;

		/// <summary>
		/// SUPPORTED_REPORT bit n corresponds to setpoint type n. Types 0x03 to 0x06 are not listed
		/// for SET or REPORT.
		/// </summary>
		public const cmds THERMOSTAT_SETPOINT_SUPPORTED_GET = cmds.THERMOSTAT_SETPOINT_SUPPORTED_GET;
		public const cmds THERMOSTAT_SETPOINT_SET = cmds.THERMOSTAT_SETPOINT_SET;
		public const cmds THERMOSTAT_SETPOINT_REPORT = cmds.THERMOSTAT_SETPOINT_REPORT;
		public const cmds THERMOSTAT_SETPOINT_SUPPORTED_REPORT = cmds.THERMOSTAT_SETPOINT_SUPPORTED_REPORT;
		public const cmds THERMOSTAT_SETPOINT_GET = cmds.THERMOSTAT_SETPOINT_GET;

		public enum cmds
		{
			// Gets the supported setpoint types of a thermostat
			//
			// Command:       COMMAND_CLASS_THERMOSTAT_SETPOINT_SUPPORTED_GET (0 bytes)
			// Command class: COMMAND_CLASS_THERMOSTAT_SETPOINT
			THERMOSTAT_SETPOINT_SUPPORTED_GET =		0x04,

			// Sets the setpoint of a thermostat
			//
			// Command:       COMMAND_CLASS_THERMOSTAT_SETPOINT_SET (4 bytes)
			// Param 1:       Setpoint Type
			//                Setpoint Type:
			//                '0x00' == Odd Non-standard values (default)
			//                '0x01' == Heating
			//                '0x02' == Cooling
			//                '0x07' == Furnance
			//                '0x08' == Dry Air
			//                '0x09' == Moist Air
			//                '0x0A' == Auto Changeover
			//                '0x0B' == Heating Eco
			//                '0x0C' == Cooling Eco
			//                '0x0D' == Away Heating
			// Param 2:       Precision, Scale and Size
			// Param 3:       MSB
			// Param 3:       LSB
			// Command class: COMMAND_CLASS_THERMOSTAT_SETPOINT
			THERMOSTAT_SETPOINT_SET =				0x01,

			// Reports the setpoint of a thermostat.
			//
			// Command:       THERMOSTAT_SETPOINT_REPORT (4 bytes)
			// Param 1:       Setpoint Type
			//                Setpoint Type:
			//                '0x00' == Ignored (Do not use)
			//                '0x01' == Heating
			//                '0x02' == Cooling
			//                '0x07' == Furnance
			//                '0x08' == Dry Air
			//                '0x09' == Moist Air
			//                '0x0A' == Auto Changeover
			//                '0x0B' == Heating Eco
			//                '0x0C' == Cooling Eco
			//                '0x0D' == Away Heating
			// Param 2:       Precision, Scale and Size
			// Param 3:       Most Significant Data Byte
			// Param 4:       Least Significant Data Byte
			// Command class: COMMAND_CLASS_THERMOSTAT_SETPOINT
			THERMOSTAT_SETPOINT_REPORT =			0x03,

			// Reports the supported setpoint types of a thermostat.
			//
			// Command:       COMMAND_CLASS_THERMOSTAT_SETPOINT_SUPPORTED_REPORT [BitMask 1, BitMask 2,...]
			// Command class: COMMAND_CLASS_THERMOSTAT_SETPOINT
			THERMOSTAT_SETPOINT_SUPPORTED_REPORT =	0x05,

			// Gets the setpoint of a thermostat
			//
			// Command:       COMMAND_CLASS_THERMOSTAT_SETPOINT_GET (1 byte)
			// Param 1:       Setpoint Type
			// Command class: COMMAND_CLASS_THERMOSTAT_SETPOINT
			THERMOSTAT_SETPOINT_GET =				0x02
		}
	}

	/// <summary>
	/// The fan mode numbers 0x00 to 0x0A are the same for SET and REPORT. SUPPORTED_REPORT flags
	/// them bit by bit, as for thermostat modes.
	/// </summary>
	public class cmdThermostatFanMode 
	{
		// Command class and command definitions

		// Version number of the Thermostat Fan Mode Command Class
		public const byte THERMOSTAT_FAN_MODE_VERSION =							0x01;

		public const cmds THERMOSTAT_FAN_MODE_SUPPORTED_GET = cmds.THERMOSTAT_FAN_MODE_SUPPORTED_GET;
		public const cmds THERMOSTAT_FAN_MODE_SET = cmds.THERMOSTAT_FAN_MODE_SET;
		public const cmds THERMOSTAT_FAN_MODE_REPORT = cmds.THERMOSTAT_FAN_MODE_REPORT;
		public const cmds THERMOSTAT_FAN_MODE_SUPPORTED_REPORT = cmds.THERMOSTAT_FAN_MODE_SUPPORTED_REPORT;
		public const cmds THERMOSTAT_FAN_MODE_GET = cmds.THERMOSTAT_FAN_MODE_GET;

		public enum cmds
		{
			// Gets the supported modes of a fan in a thermostat.
			//
			// Command:       COMMAND_CLASS_THERMOSTAT_FAN_MODE_SUPPORTED_GET (0 bytes)
			// Command class: COMMAND_CLASS_THERMOSTAT_FAN_MODE
			THERMOSTAT_FAN_MODE_SUPPORTED_GET =				0x04,

			// Sets the mode of a fan in a thermostat.
			//
			// Command:       COMMAND_CLASS_THERMOSTAT_FAN_MODE_SET (1 byte)
			// Param 1:       Mode
			//                '0x00' == Auto Low
			//                '0x01' == On Low
			//                '0x02' == Auto High
			//                '0x03' == On High
			//                '0x04' == Auto Medium
			//                '0x05' == On Medium
			//                '0x06' == Circulation
			//                '0x07' == Humidity Circulation
			//                '0x08' == Right-Left Circulation
			//                '0x09' == Up-Down Circulation
			//                '0x0A' == Quiet Circulation
			// Command class: COMMAND_CLASS_THERMOSTAT_FAN_MODE
			THERMOSTAT_FAN_MODE_SET =						0x01,

			// Reports the mode of a fan in a thermostat.
			//
			// Command:       COMMAND_CLASS_THERMOSTAT_FAN_MODE_REPORT (1 byte)
			// Param 1:       Mode
			//                '0x00' == Auto Low
			//                '0x01' == On Low
			//                '0x02' == Auto High
			//                '0x03' == On High
			//                '0x04' == Auto Medium
			//                '0x05' == On Medium
			//                '0x06' == Circulation
			//                '0x07' == Humidity Circulation
			//                '0x08' == Right-Left Circulation
			//                '0x09' == Up-Down Circulation
			//                '0x0A' == Quiet Circulation
			// Command class: COMMAND_CLASS_THERMOSTAT_FAN_MODE
			THERMOSTAT_FAN_MODE_REPORT =					0x03,

			// Reports the supported modes of a fan in a thermostat.
			//
			// Command:       COMMAND_CLASS_THERMOSTAT_FAN_MODE_SUPPORTED_REPORT [bitmask 1, bitmask 2,...]
			// Command class: COMMAND_CLASS_THERMOSTAT_FAN_MODE
			THERMOSTAT_FAN_MODE_SUPPORTED_REPORT =			0x05,

			// Gets the mode of a fan in a thermostat.
			//
			// Command:       COMMAND_CLASS_THERMOSTAT_FAN_MODE_GET (0 bytes)
			// Command class: COMMAND_CLASS_THERMOSTAT_FAN_MODE
			THERMOSTAT_FAN_MODE_GET =						0x02
		}
	}

	/// <summary>
	/// The fan state numbers differ from the fan mode numbers. For example, state 0x02 is On (High)
	/// while mode 0x02 is Auto High, so the two tables must not be shared.
	/// </summary>
	public class cmdThermostatFanState 
	{
		// Command class and command definitions
		
		// Version number of the Thermostat Fan State Command Class
		public const byte THERMOSTAT_FAN_STATE_VERSION =		0x01;

		public const cmds THERMOSTAT_FAN_STATE_REPORT = cmds.THERMOSTAT_FAN_STATE_REPORT;
		public const cmds THERMOSTAT_FAN_STATE_GET = cmds.THERMOSTAT_FAN_STATE_GET;

		public enum cmds
		{
			// Reports the operating state of a fan in a thermostat.
			//
			// Command:       COMMAND_CLASS_THERMOSTAT_FAN_STATE_REPORT (1 byte)
			// Param 1:       Operating State
			//                '0x00' == Off
			//                '0x01' == On (Low)
			//                '0x02' == On (High)
			//                '0x03' == On (Medium)
			//                '0x04' == Circulation
			//                '0x05' == Humidity Circulation
			//                '0x06' == Right-Left Circulation
			//                '0x07' == Up-Down Circulation
			//                '0x08' == Quiet Circulation
			// Command class: COMMAND_CLASS_THERMOSTAT_FAN_STATE
			THERMOSTAT_FAN_STATE_REPORT =	0x03,

			// Gets the operating state of a fan in a thermostat.
			//
			// Command:       COMMAND_CLASS_THERMOSTAT_FAN_STATE_GET (0 bytes)
			// Command class: COMMAND_CLASS_THERMOSTAT_FAN_STATE
			THERMOSTAT_FAN_STATE_GET =		0x02
		}
	}

	public class cmdAssociation
	{
		public enum cmds
		{
			ASSOCIATION_SET =           0x01,
			ASSOCIATION_GET =           0x02,
			ASSOCIATION_REPORT =        0x03,
			ASSOCIATION_REMOVE =        0x04,
			ASSOCIATION_GROUPINGS_GET = 0x05
		}
	}

	public class cmdBattery
	{
		public enum cmds
		{
			BATTERY_GET =    0x02,
			BATTERY_REPORT = 0x03
		}
	}

	public class cmdClock
	{
		public enum cmds
		{
			CLOCK_SET =    0x04,
			CLOCK_GET =    0x05,
			CLOCK_REPORT = 0x06
		}
	}

	public class cmdConfiguration
	{
		public enum cmds
		{
			CONFIGURATION_SET =    0x04,
			CONFIGURATION_GET =    0x05,
			CONFIGURATION_REPORT = 0x06
		}
	}

	public class cmdLock
	{
		public enum cmds
		{
			LOCK_SET =    0x01,
			LOCK_GET =    0x02,
			LOCK_REPORT = 0x03
		}
	}

	public class cmdManufacturerSpecific
	{
		public enum cmds
		{
			MANUFACTURER_SPECIFIC_GET =    0x04,
			MANUFACTURER_SPECIFIC_REPORT = 0x05
		}
	}

	public class cmdMultiInstance
	{
		public enum cmds
		{
			MULTI_INSTANCE_GET =       0x04,
			MULTI_INSTANCE_REPORT =    0x05,
			MULTI_INSTANCE_CMD_ENCAP = 0x06
		}
	}

	public class cmdPowerlevel
	{
		public enum cmds
		{
			POWERLEVEL_SET =              0x01,
			POWERLEVEL_GET =              0x02,
			POWERLEVEL_REPORT =           0x03,
			POWERLEVEL_TEST_NODE_SET =    0x04,
			POWERLEVEL_TEST_NODE_GET =    0x05,
			POWERLEVEL_TEST_NODE_REPORT = 0x06
		}
	}

	public class cmdProprietary
	{
		public enum cmds
		{
			PROPRIETARY_SET =    0x01,
			PROPRIETARY_GET =    0x02,
			PROPRIETARY_REPORT = 0x03
		}
	}

	public class cmdProtection
	{
		public enum cmds
		{
			PROTECTION_SET =    0x01,
			PROTECTION_GET =    0x02,
			PROTECTION_REPORT = 0x03
		}
	}

	public class cmdSimpleAVControl
	{
		public enum cmds
		{
			SIMPLE_AV_CONTROL_SET =              0x01,
			SIMPLE_AV_CONTROL_GET =              0x02,
			SIMPLE_AV_CONTROL_REPORT =           0x03,
			SIMPLE_AV_CONTROL_SUPPORTED_GET =    0x04,
			SIMPLE_AV_CONTROL_SUPPORTED_REPORT = 0x05
		}
	}

	public class cmdVersion
	{
		public enum cmds
		{
			VERSION_GET =                  0x11,
			VERSION_REPORT =               0x12,
			VERSION_COMMAND_CLASS_GET =    0x13,
			VERSION_COMMAND_CLASS_REPORT = 0x14
		}
	}

	public class cmdWakeUp
	{
		public enum cmds
		{
			WAKE_UP_SET =                 0x04,
			WAKE_UP_GET =                 0x05,
			WAKE_UP_INTERVAL_REPORT =     0x06,
			WAKE_UP_NOTIFICATION =        0x07,
			WAKE_UP_NO_MORE_INFORMATION = 0x08
		}
	}

	public class cmdAVContentDirectoryMD
	{
		public enum cmds
		{
			AV_CONTENT_DIRECTORY_MD_BROWSE_GET =             0x01,
			AV_CONTENT_DIRECTORY_MD_REPORT =                 0x02,
			AV_CONTENT_MATCH_ITEM_TO_RENDERER_GET =          0x07,
			AV_CONTENT_MATCH_ITEM_TO_RENDERER_REPORT_2BYTE = 0x08
		}
	}

	public class cmdAVContentSearchMD
	{
		public enum cmds
		{
			AV_CONTENT_SEARCH_MD_GET =    0x01,
			AV_CONTENT_SEARCH_MD_REPORT = 0x02
		}
	}

	public class cmdAVRendererStatus
	{
		public enum cmds
		{
			AV_RENDERER_STATUS_GET =    0x01,
			AV_RENDERER_STATUS_REPORT = 0x02
		}
	}
}
