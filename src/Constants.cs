/*
 * Holds the fixed codes and settings the Manager form works with: frame and link type codes, run
 * levels that record how far a connection has got, serial and XBee timing, default XBee network
 * values and a firmware list. It also holds aliases for capability bits.
 */
using System.Collections.Generic;

namespace FenreNo
{
  public partial class Manager
  {
    public static class Constants
    {

      public const byte communication_frame_type_command = 0;
      public const byte communication_frame_type_xbee_API_AT = 0x1;
      public const byte communication_frame_type_xbee_API_AT_QUEUE = 0x2;

      /// <summary>
      /// Link type codes for the three radio buttons. The communication handler pairs USB with
      /// 19200 baud, XBee with 115200 and RS485 with 57600; number_of_communication_types counts
      /// codes 0 to 2.
      /// </summary>
      public const byte communication_type_USB = 0x0;
      public const byte communication_type_XBEE = 0x1;
      public const byte communication_type_rs485 = 0x2;

      public const byte communication_type_default = communication_type_USB;
      public const byte number_of_communication_types = 3;

      /// <summary>
      /// All run levels share the one runlevel variable. The XBee search sets runlevel_xbee_connect
      /// and falls back to runlevel_nothing, upload_order sets runlevel_sorting, and the send
      /// timeout acts only at runlevel_connected.
      /// </summary>
      public const int runlevel_nothing = 0x0;
      public const int runlevel_xbee_port_enumeration = 0x1;
      public const int runlevel_xbee_connect = 0x2;
      public const int runlevel_xbee_device_enumeration = 0x3;
      public const int runlevel_identify = 0x4;
      public const int runlevel_ready_to_connect = 0x5;
      public const int runlevel_connected = 0x6;
      public const int runlevel_saving = 0x7;
      public const int runlevel_sorting = 0x8;

      public const int modbus_baudrate = 19200;

      public const string xbee_pan_id_string = "D16A10";
      public const string xbee_key_string = "C077F16";
      public const int modbus_address = 0x01;

      public const int xbee_chunk_length = 100;

      /// <summary>
      /// The first two are assigned to timer Interval properties, so they are milliseconds.
      /// </summary>
      public const int xbee_search_timer_interval = 1000;
      public const int serial_send_timer_interval = 100;
      public const int USB_identify_timer_interval = 2500;
      public const int serial_send_timeout_interval = 30000;
      public const int serial_send_timeout_counter_value_reset = 100;

      public static readonly List<int> xbee_firmwares = new List<int> { 0x1003, 0x1004, 0x1005, 0x1006, 0x1007, 0x1008, 0x1009, 0x100A, 0x100B, 0x100D };

      /// <summary>
      /// Capability bits under the names the tabs are gated by.
      /// </summary>
      public static class DpmCapability
      {
        /// <summary>
        /// Each alias takes the value of a CapablilityContainerType member, so changing that member
        /// changes the alias.
        /// </summary>
        public const int AccumulationCounter = CapablilityContainerType.counter;
        public const int SavingPeriod = CapablilityContainerType.time_settings;
        public const int XbeeRemote = CapablilityContainerType.xbee;
        public const int ModbusRemote = CapablilityContainerType.modbus;
        public const int OldTypes = CapablilityContainerType.rgb;
        public const int DynamicColors = CapablilityContainerType.display;
        public const int StylesRestricted = CapablilityContainerType.multi_display;
        public const int ExpertMode = CapablilityContainerType.extended_measurement;
        public const int VirtualSwitches = CapablilityContainerType.initialised;
      }
    }

  }
}
