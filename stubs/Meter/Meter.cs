// Stands in for the DPM72 panel meter, and on the XBee link also for the local XBee radio module
// with the meters of its network behind it. stubs/line.sh runs it under socat, which joins its
// standard input and output to one end of a pseudo-terminal pair; FenreNo opens the other end as
// /dev/ttyUSB<n>. Text requests (USB, RS485) are answered by the first meter from the settings it
// holds in memory; bytes starting with 0x7E are XBee API frames for the module.
// Options: --pin <n> --meters <count> --stream --pcb <n> --cap <n> --name <prefix> --serial <n>
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;

namespace FenreNo.Stubs
{
    /// <summary>
    /// One meter: each setting kept as the payload a read returns, the current mode, the eight mode
    /// configurations and the 64 rows of the Modbus master table.
    /// </summary>
    class Meter
    {
        static readonly CultureInfo invariant = CultureInfo.InvariantCulture;

        /// <summary>
        /// Stream interval in ms for each index in general_configuration [0] bits 4-6.
        /// </summary>
        static readonly int[] stream_intervals = { 200, 500, 1000, 2000, 5000, 10000, 30000, 60000 };

        public readonly ulong address;
        /// <summary>
        /// Text received over the radio until its '\r'.
        /// </summary>
        public string incoming = "";

        readonly int pcb;
        readonly int capability;
        readonly long serial;
        int mode;
        readonly string[] modes = new string[8];
        readonly string[] modbus_table = new string[64];
        readonly Dictionary<string, string> settings = new Dictionary<string, string>();
        DateTime next_value;
        int value_counter;

        public Meter(int index, string name, long serial, int pin, int pcb, int capability, bool stream)
        {
            this.address = 0x0013A20041000001UL + (ulong)index;
            this.serial = serial + index;
            this.pcb = pcb;
            this.capability = capability;

            settings["general_configuration"] = (stream ? 1 : 0) + ";65520;4;15;1;3;16;65535;1;" + name + (index + 1) + ";OUT1;OUT2;" + pin + ";0";
            // Each log interval spreads its span over 180 slots: period = ceil(5 * seconds / 180).
            var spans = new[] { ("14 d", 1209600), ("7 d", 604800), ("72 h", 259200), ("48 h", 172800), ("24 h", 86400), ("12 h", 43200), ("6 h", 21600),
                                ("3 h", 10800), ("1 h", 3600), ("30 min", 1800), ("15 min", 900), ("3 min", 180), ("36 s", 36) };
            settings["time_settings"] = "0" + string.Concat(spans.Select(s => ";" + (int)Math.Ceiling(s.Item2 * 5 / 180.0) + ";" + s.Item1));
            settings["com_config"] = "0;0;57600;0;10;1;1";
            settings["slavecom"] = "0" + repeat(4, ";0" + repeat(8, ";0") + ";65535");
            settings["switchmap"] = "0" + repeat(32, ";0");
            settings["linearization"] = "0" + repeat(72, ";0");
            settings["cnt_config"] = "0" + repeat(46, ";0");
            settings["calibration_values"] = "1;3200;0" + repeat(6, ";0;10000") + ";;;1000;0" + repeat(6, ";0;10000") + ";;;";
            for (int k = 0; k < 8; k++)
            {
                modes[k] = k + ";" + (k * 256) + ";0;" + (100 * (k + 1)) + ";0.00;" + (100 * (k + 1)) + ".00;0;0;0.00;10.00;M" + (k + 1) + ";;0;0;500;0;100;61440;800;0;100;3840;0";
            }
            clear_modbus_table();
        }

        public string name()
        {
            return field("general_configuration", 9);
        }

        /// <summary>
        /// Answers one request "name?id;cks[;value]" or "name:id;cks;value" with the reply lines
        /// "name:id;cks;payload" the program awaits. radio selects the XBee form of com_config.
        /// </summary>
        public List<string> answer(string line, bool radio)
        {
            var replies = new List<string>();
            int op = line.IndexOfAny(new[] { '?', ':' });
            string[] parts = op > 0 ? line.Substring(op + 1).Split(new[] { ';' }, 3) : new string[0];
            if (parts.Length < 2)
            {
                return replies;
            }
            string command = line.Substring(0, op);
            string value = parts.Length > 2 ? parts[2] : "";
            foreach (string payload in line[op] == '?' ? read(command, value, radio) : write(command, value))
            {
                replies.Add(command + ":" + parts[0] + ";" + checksum(payload) + ";" + payload);
            }
            return replies;
        }

        IEnumerable<string> read(string command, string value, bool radio)
        {
            double now = seconds();
            switch (command)
            {
                case "identify":
                    return one("TDE DPM72 ready;" + name() + ";" + pcb + ";1.0;0;" + serial.ToString("D6") + ";" + capability + ";255");
                case "pin_required":
                    int pin = number(field("general_configuration", 12));
                    return one(pin != 0 && number(value) != pin ? "1" : "0");
                case "actual_mode":
                    return one(mode.ToString());
                case "mode_configuration":
                    return one(modes[mode]);
                case "pcb_modes":
                    return modes.Select(m => string.Join(";", m.Split(';').Take(4))).ToList();
                case "modbus_master":
                    return modbus_table.ToList();
                case "com_config":
                    return one(radio ? xbee_com_config() : settings[command]);
                case "measure_log":
                    return measure_log(now);
                case "wave_sample":
                    return wave_sample(now);
                case "screen":
                    return one(screen(now));
                case "calibration_values":
                    // The ADC and measured values of both channels ([15],[16],[31],[32]) are live.
                    string[] c = settings[command].Split(';');
                    c[15] = ((int)(input(now) * 65535)).ToString();
                    c[16] = format(measure(mode, now));
                    c[31] = ((int)(input(now + 7.5) * 65535)).ToString();
                    c[32] = format(measure(mode, now + 7.5));
                    return one(string.Join(";", c.Take(33)));
                default:
                    string stored;
                    return one(settings.TryGetValue(command, out stored) ? stored : "0");
            }
        }

        /// <summary>
        /// Stores a write, in the layout the program builds or in the read layout File->Load
        /// replays, and answers "0" (actual_mode: the new mode).
        /// </summary>
        IEnumerable<string> write(string command, string value)
        {
            string[] f = value.Split(';');
            switch (command)
            {
                case "actual_mode":
                    int n = number(value);
                    if (n >= 0 && n < 8) mode = n;
                    return one(mode.ToString());
                case "mode_configuration":
                    // Thresholds arrive as decimal * 10, e.g. "125.0".
                    whole(f, 14, 18);
                    modes[number(f[0]) & 7] = string.Join(";", f);
                    break;
                case "cnt_config":
                    whole(f, 2, 3, 5, 6);
                    settings[command] = string.Join(";", f);
                    break;
                case "modbus_master":
                    // Row 0 or a lone "0" starts a new table; the closing "64" ends it.
                    if (f[0] == "0") clear_modbus_table();
                    if (f.Length == 6 && number(f[0]) >= 0 && number(f[0]) < 64) modbus_table[number(f[0])] = value;
                    break;
                case "com_config":
                    settings[f.Length == 27 ? "com_config_xbee" : command] = value;
                    break;
                case "linearization":
                    // The program writes "divider;;;" and 36 "in;out;" pairs; the read has no empty fields.
                    settings[command] = string.Join(";", f.Where(x => x != ""));
                    break;
                case "load_buffer_splash":
                    settings[command + " " + f[0]] = value;
                    break;
                default:
                    settings[command] = value;
                    break;
            }
            return one("0");
        }

        /// <summary>
        /// The 27-field XBee com_config; until one is written, the network's PAN ID and key as the
        /// module was given them.
        /// </summary>
        string xbee_com_config()
        {
            string stored;
            if (settings.TryGetValue("com_config_xbee", out stored)) return stored;
            return "0;0;0" + string.Concat(Line.at_parameter("ID", 8).Concat(Line.at_parameter("KY", 16)).Select(b => ";" + b));
        }

        /// <summary>
        /// 181 history points of the current time setting: x;min;max;average of the current mode,
        /// or with multilog (general_configuration [13] bit 0) x and the averages of four modes.
        /// </summary>
        IEnumerable<string> measure_log(double now)
        {
            string[] general = settings["general_configuration"].Split(';');
            string[] times = settings["time_settings"].Split(';');
            double step = number(times[number(general[2]) * 2 + 1]) / 5.0;
            bool multilog = general.Length > 13 && (number(general[13]) & 1) == 1;
            var lines = new List<string>();
            for (int k = 0; k < 181; k++)
            {
                double start = now - (181 - k) * step;
                if (multilog)
                {
                    lines.Add(k + string.Concat(Enumerable.Range(0, 4).Select(j => ";" + format(Enumerable.Range(0, 8).Average(i => measure((mode + j) % 8, start + step * i / 8))))));
                }
                else
                {
                    double[] v = Enumerable.Range(0, 8).Select(i => measure(mode, start + step * i / 8)).ToArray();
                    lines.Add(k + ";" + format(v.Min()) + ";" + format(v.Max()) + ";" + format(v.Average()));
                }
            }
            return lines;
        }

        /// <summary>
        /// 320 samples "index;voltage;current" (0..65535) of one period each, then the count.
        /// </summary>
        IEnumerable<string> wave_sample(double now)
        {
            var lines = new List<string>();
            for (int i = 0; i < 320; i++)
            {
                double a = 2 * Math.PI * i / 64;
                lines.Add(i + ";" + (int)(32768 + 30000 * Math.Sin(a)) + ";" + (int)(32768 + 30000 * input(now) * Math.Sin(a - 0.5)));
            }
            lines.Add("320");
            return lines;
        }

        /// <summary>
        /// The 192x160 display: a bar as wide as the input and a base line, or while show_splash is
        /// on the splash, run-length coded in lower-case hex groups "count, grey of the left pixel,
        /// grey of the right pixel".
        /// </summary>
        string screen(double now)
        {
            int bar = (int)Math.Round(input(now) * 96);
            string shown;
            byte[] image = settings.TryGetValue("show_splash", out shown) && shown == "1" ? splash() : null;
            var s = new StringBuilder();
            int run = 0, last = 0;
            for (int y = 0; y < 160; y++)
            {
                for (int x = 0; x < 96; x++)
                {
                    int pair = image != null ? level(image, 2 * x, y) << 4 | level(image, 2 * x + 1, y)
                        : (y >= 60 && y < 100 && x < bar) ? 0xff : (y == 104 ? 0x88 : 0x00);
                    if (run > 0 && (pair != last || run == 255))
                    {
                        s.Append(run.ToString("x2") + last.ToString("x2"));
                        run = 0;
                    }
                    last = pair;
                    run++;
                }
            }
            return s.Append(run.ToString("x2") + last.ToString("x2")).ToString();
        }

        /// <summary>
        /// The splash as the load_buffer_splash pages hold it, decoded: a header 1..127 repeats the
        /// next byte that often, a header 128..255 is followed by 256 - header bytes as they are, 0
        /// ends the data. It gives 192 columns of 80 bytes, each byte two pixels one above the other.
        /// </summary>
        byte[] splash()
        {
            var coded = new List<byte>();
            for (int p = 0; p < 16; p++)
            {
                string page;
                settings.TryGetValue("load_buffer_splash " + p, out page);
                string hex = (page ?? "").Split(';').Skip(1).FirstOrDefault() ?? "";
                for (int i = 0; i < 512; i += 2) coded.Add(i < hex.Length ? Convert.ToByte(hex.Substring(i, 2), 16) : (byte)0);
            }
            var raw = new byte[192 * 80];
            for (int i = 0, n = 0; i + 1 < coded.Count && coded[i] != 0 && n < raw.Length;)
            {
                int header = coded[i++];
                for (int k = header < 128 ? header : 256 - header; k > 0 && n < raw.Length && i < coded.Count; k--)
                    raw[n++] = coded[header < 128 ? i : i++];
                if (header < 128) i++;
            }
            return raw;
        }

        static int level(byte[] splash, int x, int y)
        {
            return splash[x * 80 + y / 2] >> (y % 2 == 0 ? 4 : 0) & 15;
        }

        /// <summary>
        /// The next "value:0;cks;counter;mode;value" line when the stream bit of
        /// general_configuration [0] is set and its interval has passed, else null.
        /// </summary>
        public string stream_line()
        {
            int flags = number(field("general_configuration", 0));
            if ((flags & 1) == 0 || DateTime.UtcNow < next_value) return null;
            next_value = DateTime.UtcNow.AddMilliseconds(stream_intervals[(flags >> 4) & 7]);
            string payload = value_counter++ + ";" + mode + ";" + format(measure(mode, seconds()));
            return "value:0;" + checksum(payload) + ";" + payload;
        }

        /// <summary>
        /// The simulated input as a fraction of the range: an hourly swing with a 37 s ripple.
        /// </summary>
        static double input(double t)
        {
            return 0.5 + 0.3 * Math.Sin(2 * Math.PI * t / 3600) + 0.15 * Math.Sin(2 * Math.PI * t / 37);
        }

        /// <summary>
        /// The value of mode m at time t, scaled between its lower and upper value ([4], [5]).
        /// </summary>
        double measure(int m, double t)
        {
            string[] f = modes[m].Split(';');
            double low, high;
            double.TryParse(f[4], NumberStyles.Float, invariant, out low);
            double.TryParse(f[5], NumberStyles.Float, invariant, out high);
            return low + input(t) * (high - low);
        }

        /// <summary>
        /// A value with the decimal places of general_configuration [8].
        /// </summary>
        string format(double v)
        {
            return v.ToString("F" + (number(field("general_configuration", 8)) & 3), invariant);
        }

        void clear_modbus_table()
        {
            for (int i = 0; i < 64; i++) modbus_table[i] = i + ";0;0;0;0;1";
        }

        string field(string command, int index)
        {
            string[] f = settings[command].Split(';');
            return index < f.Length ? f[index] : "";
        }

        /// <summary>
        /// Rounds the given decimal fields to whole numbers.
        /// </summary>
        static void whole(string[] f, params int[] indexes)
        {
            foreach (int i in indexes)
            {
                decimal d;
                if (i < f.Length && decimal.TryParse(f[i], NumberStyles.Float, invariant, out d)) f[i] = ((long)Math.Round(d)).ToString();
            }
        }

        static double seconds()
        {
            return (DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalSeconds;
        }

        static int number(string s)
        {
            int n;
            return int.TryParse(s.Trim(), out n) ? n : -1;
        }

        static string repeat(int count, string s)
        {
            return string.Concat(Enumerable.Repeat(s, count));
        }

        static List<string> one(string payload)
        {
            return new List<string> { payload };
        }

        /// <summary>
        /// The program's checksum: the sum of the low bytes of the characters, each XOR 0xAA, mod 256.
        /// </summary>
        public static int checksum(string s)
        {
            return s.Aggregate(0, (sum, c) => sum + ((byte)c ^ 0xAA)) & 0xFF;
        }
    }

    /// <summary>
    /// The serial line: text lines ending in '\r' go to the first meter; API frames (0x7E, length,
    /// data, checksum) go to the XBee module, which hands the inner frames of its Transmit Requests
    /// to the addressed meter and sends the answers back as Receive Packets from that meter.
    /// </summary>
    static class Line
    {
        static readonly Encoding latin1 = Encoding.GetEncoding(28591);
        static readonly Stream output = Console.OpenStandardOutput();
        static readonly List<Meter> meters = new List<Meter>();
        static readonly Dictionary<string, byte[]> at_parameters = new Dictionary<string, byte[]>();
        static readonly object gate = new object();
        /// <summary>
        /// True while the last thing received was an API frame; the text stream then pauses.
        /// </summary>
        static bool api;

        static void Main(string[] args)
        {
            int pin = 0, count = 2, pcb = 4, capability = 2047;
            long serial = 1;
            string name = "DPM72-";
            bool stream = false;
            for (int i = 0; i < args.Length; i++)
            {
                switch (args[i])
                {
                    case "--pin": pin = int.Parse(args[++i]); break;
                    case "--meters": count = int.Parse(args[++i]); break;
                    case "--stream": stream = true; break;
                    case "--pcb": pcb = int.Parse(args[++i]); break;
                    case "--cap": capability = int.Parse(args[++i]); break;
                    case "--name": name = args[++i]; break;
                    case "--serial": serial = long.Parse(args[++i]); break;
                    default: throw new ArgumentException("unknown option " + args[i]);
                }
            }
            for (int k = 0; k < count; k++)
            {
                meters.Add(new Meter(k, name, serial, pin, pcb, capability, stream));
            }
            new Thread(stream_loop) { IsBackground = true }.Start();

            var input = Console.OpenStandardInput();
            var buffer = new List<byte>();
            var chunk = new byte[4096];
            int n;
            try
            {
                while ((n = input.Read(chunk, 0, chunk.Length)) > 0)
                {
                    buffer.AddRange(chunk.Take(n));
                    lock (gate)
                    {
                        receive(buffer);
                    }
                }
            }
            catch (IOException)
            {
                // The other end of the line has gone.
            }
        }

        /// <summary>
        /// Takes every complete request off the front of the buffer and answers it.
        /// </summary>
        static void receive(List<byte> buffer)
        {
            while (buffer.Count > 0)
            {
                if (buffer[0] == 0x7E)
                {
                    if (buffer.Count < 3 || buffer.Count < (buffer[1] << 8 | buffer[2]) + 4) return;
                    int size = (buffer[1] << 8 | buffer[2]) + 4;
                    api = true;
                    api_frame(buffer.GetRange(0, size).ToArray());
                    buffer.RemoveRange(0, size);
                }
                else
                {
                    int end = buffer.IndexOf(13);
                    if (end < 0) return;
                    string line = latin1.GetString(buffer.GetRange(0, end).ToArray()).Trim('\n', '\0');
                    buffer.RemoveRange(0, end + 1);
                    api = false;
                    send(latin1.GetBytes(string.Concat(meters[0].answer(line, false).Select(r => r + "\r"))));
                }
            }
        }

        static void stream_loop()
        {
            while (true)
            {
                Thread.Sleep(50);
                lock (gate)
                {
                    string line = api ? null : meters[0].stream_line();
                    if (line != null) send(latin1.GetBytes(line + "\r"));
                }
            }
        }

        /// <summary>
        /// The module: AT commands (0x08, 0x09) get an AT response (0x88), Transmit Requests (0x10)
        /// a Transmit Status (0x8B) and their inner frame goes to the addressed meter.
        /// </summary>
        static void api_frame(byte[] frame)
        {
            if (frame.Skip(3).Aggregate(0, (sum, b) => sum + b) % 256 != 0xFF) return;
            byte id = frame[4];
            if (frame[3] == 0x08 || frame[3] == 0x09)
            {
                string command = latin1.GetString(frame, 5, 2);
                byte[] parameter = frame.Skip(7).Take(frame.Length - 8).ToArray();
                switch (command)
                {
                    case "VR":
                        at_response(id, command, 0x10, 0x0D);
                        break;
                    case "NR":
                        at_response(id, command);
                        send_api(0x8A, 0x02);
                        break;
                    case "ND":
                        // One record per meter: MY, SH+SL, node name, parent, type router, status, profile, maker.
                        for (int k = 0; k < meters.Count; k++)
                        {
                            at_response(id, command, new byte[] { 0, (byte)(k + 1) }.Concat(big_endian(meters[k].address)).Concat(latin1.GetBytes(meters[k].name() + "\0"))
                                .Concat(new byte[] { 0xFF, 0xFE, 0x01, 0x00, 0xC1, 0x05, 0x10, 0x1E }).ToArray());
                        }
                        break;
                    default:
                        // A parameter sets the register, none reads it back.
                        byte[] stored;
                        if (parameter.Length > 0) at_parameters[command] = parameter;
                        at_response(id, command, parameter.Length == 0 && at_parameters.TryGetValue(command, out stored) ? stored : new byte[0]);
                        break;
                }
            }
            else if (frame[3] == 0x10)
            {
                ulong address = frame.Skip(5).Take(8).Aggregate(0UL, (a, b) => a << 8 | b);
                Meter meter = meters.Find(m => m.address == address);
                // Delivery status 0x24 = address not found.
                send_api(0x8B, id, 0xFF, 0xFE, 0, (byte)(meter == null ? 0x24 : 0), 0);
                if (meter != null) inner_frame(meter, frame.Skip(17).Take(frame.Length - 18).ToArray());
            }
        }

        /// <summary>
        /// A meter's side of an inner frame (0A, number, 0, FF, length LE, text, CRC-16 LE): an ack
        /// (8A, same number, result 0, or 4 for a bad CRC), then each reply line once its request is
        /// complete, in pieces of at most 74 characters.
        /// </summary>
        static void inner_frame(Meter meter, byte[] data)
        {
            int length = data.Length >= 8 ? data[4] | data[5] << 8 : -1;
            bool valid = length >= 0 && length + 8 <= data.Length && crc16(data, length + 6) == (data[length + 6] | data[length + 7] << 8);
            send_inner(meter, data[1], (byte)(valid ? 0 : 4), "");
            if (!valid) return;
            meter.incoming += latin1.GetString(data, 6, length);
            int end;
            while ((end = meter.incoming.IndexOf('\r')) >= 0)
            {
                string line = meter.incoming.Substring(0, end);
                meter.incoming = meter.incoming.Substring(end + 1);
                foreach (string reply in meter.answer(line, true))
                {
                    for (int i = 0; i <= reply.Length; i += 74)
                    {
                        send_inner(meter, data[1], 0, (reply + "\r").Substring(i, Math.Min(74, reply.Length + 1 - i)));
                    }
                }
            }
        }

        static void send_inner(Meter meter, byte number, byte result, string text)
        {
            byte[] payload = latin1.GetBytes(text);
            var inner = new List<byte> { 0x8A, number, result, 0xFF, (byte)payload.Length, (byte)(payload.Length >> 8) };
            inner.AddRange(payload);
            int crc = crc16(inner.ToArray(), inner.Count);
            inner.Add((byte)crc);
            inner.Add((byte)(crc >> 8));
            // Receive Packet: source address, 16-bit address FFFE, options 01 (acknowledged), data.
            send_api(new byte[] { 0x90 }.Concat(big_endian(meter.address)).Concat(new byte[] { 0xFF, 0xFE, 0x01 }).Concat(inner).ToArray());
        }

        static void at_response(byte id, string command, params byte[] data)
        {
            send_api(new byte[] { 0x88, id, (byte)command[0], (byte)command[1], 0 }.Concat(data).ToArray());
        }

        static void send_api(params byte[] data)
        {
            var frame = new List<byte> { 0x7E, (byte)(data.Length >> 8), (byte)data.Length };
            frame.AddRange(data);
            frame.Add((byte)(0xFF - data.Sum(b => b) % 256));
            send(frame.ToArray());
        }

        static void send(byte[] bytes)
        {
            output.Write(bytes, 0, bytes.Length);
            output.Flush();
        }

        /// <summary>
        /// The AT register as last set, left-padded with zeros to size bytes.
        /// </summary>
        public static byte[] at_parameter(string command, int size)
        {
            byte[] stored;
            if (!at_parameters.TryGetValue(command, out stored)) stored = new byte[0];
            return new byte[Math.Max(0, size - stored.Length)].Concat(stored.Skip(stored.Length - size)).ToArray();
        }

        static IEnumerable<byte> big_endian(ulong value)
        {
            return Enumerable.Range(0, 8).Select(i => (byte)(value >> (56 - 8 * i)));
        }

        /// <summary>
        /// CRC-16 as the program's crc16_calculate: init FFFF, reflected polynomial A001.
        /// </summary>
        static int crc16(byte[] data, int count)
        {
            int crc = 0xFFFF;
            for (int i = 0; i < count; i++)
            {
                crc ^= data[i];
                for (int b = 0; b < 8; b++) crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xA001 : crc >> 1;
            }
            return crc;
        }
    }
}
