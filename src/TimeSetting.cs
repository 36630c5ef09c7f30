/*
 * Holds a name and a save period and converts between that period and a time span, where each
 * period step stands for 36 seconds (180 divided by 5).
 */
using System;

namespace FenreNo
{
    public class TimeSetting
    {
        public TimeSetting(string name, int savePeriod)
        {
            Name = name;
            SavePeriod = savePeriod;
        }

        private const int measureMemorySize = 180;

        public string Name { get; set; }
        public int SavePeriod { get; set; }

        public void SetTimeBase(int count, TimeSettingUnit unit)
        {
            var multip = 0;
            switch (unit)
            {
                case TimeSettingUnit.Days:
                    multip = 86400;
                    break;
                case TimeSettingUnit.Hours:
                    multip = 3600;
                    break;
                case TimeSettingUnit.Minutes:
                    multip = 60;
                    break;
                case TimeSettingUnit.Seconds:
                    multip = 1;
                    break;
            }

            // Example: 1 hour gives 3600*5/180 = 100, while 50 seconds rounds up to 2, which reads
            // back as 72 seconds. A unit not listed leaves multip at 0, so the period becomes 0.
            SavePeriod = (int) Math.Ceiling(count * multip*5/(double) measureMemorySize);
        }
        
        public void GetTimeBase(out int count, out TimeSettingUnit unit)
        {
            unit = TimeSettingUnit.Seconds;
            // Takes the largest unit that divides evenly: a period of 100 gives 3600 seconds, then
            // 60 minutes, then 1 hour, and 2400 ends at 1 day.
            count = SavePeriod*measureMemorySize/5;
            if (count % 60 == 0)
            {
                count = count / 60;
                unit = TimeSettingUnit.Minutes;
                if (count % 60 == 0)
                {
                    count = count / 60;
                    unit = TimeSettingUnit.Hours;
                    if (count % 24 == 0)
                    {
                        count = count / 24;
                        unit = TimeSettingUnit.Days;
                    }
                }
            }
        }
    }

    public enum TimeSettingUnit
    {
        Days, Hours, Minutes, Seconds
    }
}
