/*
 * Capability flags are held as one integer bit mask in the nested class, with each constant naming
 * a single bit. has_capability tests bits in that mask, name_list turns the set bits into names,
 * and WarningLevel is a plain three-level enum.
 */
namespace FenreNo
{
    using System.Windows.Forms.DataVisualization.Charting;
    using System.Windows.Forms;
    using System.IO.Ports;
    using System.Runtime.Serialization.Formatters.Binary;

    public partial class Manager : Form
    {
        public class CapablilityContainerType
        {
            public const int initialised = (1 << 0);
            public const int display = (1 << 1);
            public const int rgb = (1 << 2);
            public const int multi_display = (1 << 3);
            public const int extended_measurement = (1 << 4);
            public const int counter = (1 << 5);
            public const int pulse_counter = (1 << 6);
            public const int xbee = (1 << 7);
            public const int modbus = (1 << 8);
            /// <summary>
            /// Bit 9 has no constant, and the null at index 9 of names keeps the later names in
            /// line with their bit numbers.
            /// </summary>
            public const int time_settings = (1 << 10);

            public int value;

            /// <summary>
            /// Returns true if any bit of argument is set in value, so a combined mask needs only
            /// one match, and zero always gives false.
            /// </summary>
            public bool has_capability(int argument)
            {
                if ((this.value & argument) != 0)
                {
                    return true;
                }
                return false;
            }

            readonly string[] names = new string[] {"initialised",
            "display",
            "rgb",
            "multi_display",
            "extended_measurement",
            "counter",
            "pulse_counter",
            "xbee",
            "modbus",
            null,
            "time_settings"};

            /// <summary>
            /// Index i of names stands for bit 1 &lt;&lt; i. For example, value 5 gives initialised
            /// and rgb, each preceded by CRLF, so a non-empty result starts with a line break.
            /// </summary>
            public string name_list()
            {
                string accumulate = "";
                int i = 0;
                foreach (var v in this.names)
                {
                    if (v != null && (((1 << i) & this.value) != 0))
                    {
                        accumulate = accumulate + "\r\n" + this.names[i];
                    }
                    i++;
                }
                return accumulate;
            }
        }
        public enum WarningLevel
        {
            Info, Warning, Error
        }

    }
}
