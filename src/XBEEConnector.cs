using System;
using System.IO.Ports;

namespace FenreNo
{
    /// <summary>
    /// Builds and checks XBee API frames (no escaping): 0x7E, 16-bit length high byte first,
    /// the frame data and a checksum that makes the frame data sum to 0xFF.
    /// </summary>
    public static class XBEEConnector
    {
        /// <summary>
        /// Builds an AT command frame (0x08), or an AT queue parameter frame (0x09) when queued
        /// is true, with the two-letter command and its parameter bytes.
        /// </summary>
        public static void xbee_build_AT_frame(ref byte[] frame, bool queued, byte frame_id, string at_command, byte[] at_value)
        {
            byte[] data = new byte[4 + at_value.Length];
            data[0] = (byte)(queued ? 0x09 : 0x08);
            data[1] = frame_id;
            data[2] = (byte)at_command[0];
            data[3] = (byte)at_command[1];
            Array.Copy(at_value, 0, data, 4, at_value.Length);
            frame = build_api_frame(data);
        }

        /// <summary>
        /// True when the buffer holds a whole frame whose checksum is right. A short or partly
        /// received frame gives false.
        /// </summary>
        public static bool xbee3_check_checksum(byte[] buffer)
        {
            if (buffer.Length < 4 || buffer[0] != 0x7E)
            {
                return false;
            }
            int length = buffer[1] * 256 + buffer[2];
            if (length == 0 || 3 + length >= buffer.Length)
            {
                return false;
            }
            int sum = 0;
            for (int i = 3; i <= 3 + length; i++)
            {
                sum += buffer[i];
            }
            return (sum & 0xFF) == 0xFF;
        }

        /// <summary>
        /// Writes a Transmit Request (0x10) with data to the 64-bit address and hands back the
        /// bytes written.
        /// </summary>
        public static void write_xbee_transmit_frame(ref byte[] response, SerialPort port, byte frame_id, ulong address, byte[] rf_data)
        {
            byte[] data = new byte[14 + rf_data.Length];
            data[0] = 0x10;
            data[1] = frame_id;
            for (int i = 0; i < 8; i++)
            {
                data[2 + i] = (byte)(address >> (56 - 8 * i));
            }
            data[10] = 0xFF; // 16-bit address unknown
            data[11] = 0xFE;
            data[12] = 0; // broadcast radius: maximum
            data[13] = 0; // options
            Array.Copy(rf_data, 0, data, 14, rf_data.Length);
            byte[] frame = build_api_frame(data);
            port.Write(frame, 0, frame.Length);
            response = frame;
        }

        static byte[] build_api_frame(byte[] data)
        {
            byte[] frame = new byte[data.Length + 4];
            frame[0] = 0x7E;
            frame[1] = (byte)(data.Length >> 8);
            frame[2] = (byte)(data.Length & 0xFF);
            int sum = 0;
            for (int i = 0; i < data.Length; i++)
            {
                frame[3 + i] = data[i];
                sum += data[i];
            }
            frame[frame.Length - 1] = (byte)(0xFF - (sum & 0xFF));
            return frame;
        }
    }
}
