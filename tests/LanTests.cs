/*
 * xUnit tests that drive the form on a real network: they read the local address and gateway, scan
 * the LAN, and find, select and readdress a printer that answers on loopback. LanTests carry the
 * LAN category so they can be run apart.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

/// <summary>These ping and search a LAN: tests/run.sh runs them inside ../shared/netns-run.</summary>
[Trait("Category", "LAN")]
public class LanTests
{
    /// <summary>
    /// Turns a ListView row into its subitem texts in column order, so a whole row compares as one
    /// array.
    /// </summary>
    static string[] Row(ListViewItem item)
    {
        return item.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray();
    }

    [Fact]
    public void LocalAddressGatewayAndLanScan()
    {
        Tool tool = new Tool();
        tool.Click("btnIPGet_Click");
        Assert.Equal("192.168.77.2", tool.Get<Label>("lbIPv4").Text);
        Assert.Equal("192.168.77.1", tool.Get<Label>("lbGateway").Text);
        tool.Click("btn_scanLAN_Click");
        // The scan is expected to disable its button while it runs, so the button turning enabled
        // again marks the end; the wait is capped at 120000.
        Assert.True(tool.WaitFor(() => tool.Get<Button>("btn_scanLAN").Enabled, 120000));
        string[] found = tool.Get<ListBox>("lvLinkedIP").Items.Cast<string>().ToArray();
        Assert.Contains("192.168.77.1", found);
        Assert.Contains("192.168.77.2", found);
    }

    static void Set(Tool tool, string ip, int dhcp)
    {
        string[] parts = ip.Split('.');
        string[] mask = { "255", "255", "255", "0" };
        string[] gateway = { "127", "0", "0", "1" };
        for (int i = 0; i < 4; i++)
        {
            tool.Get<MaskedTextBox>("mtbIPSet" + (i + 1)).Text = parts[i];
            tool.Get<MaskedTextBox>("mtbMaskSet" + (i + 1)).Text = mask[i];
            tool.Get<MaskedTextBox>("mtbGateSet" + (i + 1)).Text = gateway[i];
        }
        tool.Choose("cbbDHCP", dhcp);
        tool.Click("btnIPSet_Click");
        tool.Pump(300);
    }

    static ListView Search(Tool tool)
    {
        // Finds the open IPSetting form and calls its non-public Search method by reflection, then
        // waits for rows.
        Form window = Application.OpenForms.Cast<Form>().First(f => f.Name == "IPSetting");
        window.GetType().GetMethod("Search", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(window, null);
        ListView list = tool.Get<ListView>("lvScanedIP");
        tool.Pump(200);
        Assert.True(tool.WaitFor(() => list.Items.Count > 0));
        return list;
    }

    [Fact]
    public void SearchListsThePrinterAndSettingItsParametersChangesWhatItAnswers()
    {
        Tool tool = new Tool();
        tool.Get<TabControl>("ct").SelectedTab = tool.Get<TabPage>("tabPageEthernet");
        tool.Click("btnIPGet_Click");
        tool.Click("btnSetIPAuto_Click");
        ListView list = tool.Get<ListView>("lvScanedIP");
        Assert.True(tool.WaitFor(() => list.Items.Count > 0));
        // N and Y in the third column follow the DHCP choice, as the later Set with index 1 shows.
        Assert.Equal(new[] { "02:4C:52:00:91:00", "127.0.0.1", "N", "9100", "255.255.255.0" }, Row(list.Items[0]));

        list.Items[0].Selected = true;
        tool.Pump(100);
        Assert.Empty(tool.Messages);
        // Choosing a row should switch to port tab 3 and fill it with the row's address and port,
        // without a message.
        Assert.Equal(3, tool.Get<TabControl>("tabPort").SelectedIndex);
        Assert.Equal("127.0.0.1", string.Join(".", Enumerable.Range(1, 4).Select(i => tool.Get<MaskedTextBox>("mtbIP" + i).Text.Trim())));
        Assert.Equal("9100", tool.Get<MaskedTextBox>("mtbPort").Text.Trim());

        Set(tool, "127.0.0.5", 1);
        Assert.Equal(new[] { "02:4C:52:00:91:00", "127.0.0.5", "Y", "9100", "255.255.255.0" }, Row(Search(tool).Items[0]));
        Set(tool, "127.0.0.1", 0);
        Assert.Equal("127.0.0.1", Row(Search(tool).Items[0])[1]);
    }
}

public class EthernetHelpTests
{
    [Fact]
    public void EachHelpButtonExplainsItsStep()
    {
        Tool tool = new Tool();
        foreach (string help in new[] { "btGetLocalIPHelp_Click", "btSearchLANPrinterHelp_Click", "btInputNetParaHelp_Click", "btSetNetParaHelp_Click" }) tool.Click(help);
        // With the default language every message is Chinese, and its first three characters name
        // the step.
        Assert.Equal(new[] { "第1步", "第2步", "第3步", "第4步" }, tool.Messages.Select(m => m.Substring(0, 3)));
    }
}
