using System.Linq;
using System.Windows.Forms;
using FenreNo;
using Xunit;

public class UsbJobs
{
    [Fact]
    public void ScanListsTheStandIn()
    {
        var window = App.Window;
        App.Click("refresh_button");
        try
        {
            App.Wait(() => App.Get<ListView>("devices_listView").Items.Cast<ListViewItem>().Any(i => i.Text == App.Port && i.SubItems[2].Text == "OK"), "the stand-in in the device list", 60);
        }
        finally
        {
            System.IO.File.WriteAllText("/tmp/inbox.txt", App.Ui(() => App.Get<Debug>("backend").console_textBox.Text + "\n---\n" + App.Get<Debug>("backend").inbox));
        }
    }
}
