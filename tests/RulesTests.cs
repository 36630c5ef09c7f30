/*
 * Checks without a window how TimeSetting turns a count and unit into SavePeriod and back, and how
 * the capability word answers capability names and lists its set names.
 */
using FenreNo;
using Xunit;
using Capability = FenreNo.Manager.CapablilityContainerType;
using DpmCapability = FenreNo.Manager.Constants.DpmCapability;

public class RulesTests
{
    /// <summary>
    /// The cases fit one SavePeriod step of 36 seconds. One hour is 3600 / 36 = 100 and two days is
    /// 172800 / 36 = 4800, while one minute, 60 / 36, comes out as 2.
    /// </summary>
    [Theory]
    [InlineData(1, TimeSettingUnit.Hours, 100)]
    [InlineData(2, TimeSettingUnit.Days, 4800)]
    [InlineData(1, TimeSettingUnit.Minutes, 2)]
    public void TimeBaseSpreadsFiveSpansOverTheSlots(int count, TimeSettingUnit unit, int period)
    {
        var setting = new TimeSetting("log", 0);
        setting.SetTimeBase(count, unit);
        Assert.Equal(period, setting.SavePeriod);
    }

    /// <summary>
    /// Reading back picks the largest unit that divides evenly: period 10 is 360 s, or six minutes,
    /// and period 2 is 72 s, which no whole minute count fits.
    /// </summary>
    [Theory]
    [InlineData(100, 1, TimeSettingUnit.Hours)]
    [InlineData(4800, 2, TimeSettingUnit.Days)]
    [InlineData(2, 72, TimeSettingUnit.Seconds)]
    [InlineData(10, 6, TimeSettingUnit.Minutes)]
    public void TimeBaseReadsBackInTheLargestWholeUnit(int period, int count, TimeSettingUnit unit)
    {
        new TimeSetting("log", period).GetTimeBase(out int readCount, out TimeSettingUnit readUnit);
        Assert.Equal((count, unit), (readCount, readUnit));
    }

    /// <summary>
    /// name_list puts "\r\n" before each set name, in the order the assert shows.
    /// </summary>
    [Fact]
    public void CapabilityNamesGateTheirBits()
    {
        var word = new Capability { value = Capability.counter | Capability.xbee | Capability.initialised };
        Assert.True(word.has_capability(DpmCapability.AccumulationCounter));
        Assert.True(word.has_capability(DpmCapability.XbeeRemote));
        Assert.True(word.has_capability(DpmCapability.VirtualSwitches));
        Assert.False(word.has_capability(DpmCapability.ModbusRemote));
        Assert.False(word.has_capability(DpmCapability.SavingPeriod));
        Assert.False(word.has_capability(DpmCapability.DynamicColors | DpmCapability.OldTypes));
        Assert.Equal("\r\ninitialised\r\ncounter\r\nxbee", word.name_list());
    }
}
