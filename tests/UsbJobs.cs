using System.Linq;
using System.Windows.Forms;
using FenreNo;
using Xunit;

public class UsbJobs
{
    [Fact]
    public void ScanListsTheStandIn()
    {
        App.Ui(() => ((RadioButton)App.Field(typeof(Manager), "usb_radioButton").GetValue(App.Window)).Checked = true);
        App.Click("refresh_button");
        App.Wait(() => App.Get<ListView>("devices_listView").Items.Cast<ListViewItem>().Any(i => i.Text == App.Port && i.SubItems[2].Text == "OK"), "the stand-in in the device list", 60);
        var row = App.Ui(() => App.Get<ListView>("devices_listView").Items.Cast<ListViewItem>().First(i => i.Text == App.Port).SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray());
        Assert.Equal("DPM72-1", row[4]);
        Assert.Equal("000001", row[5]);
        Assert.Equal("2047", row[7]);
    }

    [Fact]
    public void ConnectFillsTheSettingsPages()
    {
        App.Connect();
        Assert.Equal("DPM72-1", App.Ui(() => App.Get<TextBox>("name_textBox").Text));
    }
}
