/*
 * Checks the exact bytes that each settings button writes to the open port. Each test opens a port
 * with Tool.UsePort and sets combo boxes and check boxes by field name. It then clicks a handler
 * inside Tool.Sent, which returns only the bytes the port's file gained during that click. The
 * empty cases pass a settle of 300, so a silent click is watched for 1500 ms before the result
 * counts as empty. Many expectations end with Restart, which those handlers append after their own
 * frames.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

public class SettingsTests
{
    /// <summary>
    /// Frame that ends every sequence needing a restart; button4_Click sends it alone.
    /// </summary>
    const string Restart = "1F 1B 1F 93 10 11 12 15 16 17 10 01";

    [Fact]
    public void GeneralSettingsSendTheCheckedRowsInTheFormsOrder()
    {
        Tool tool = new Tool();
        tool.UsePort(0);
        tool.Choose("cbbPotency", 1);
        tool.Choose("cbbBing", 1);
        tool.Choose("ccbWidth", 2);
        tool.Choose("cbbCharNum", 1);
        tool.Choose("cbbFontB", 0);
        // The boxes are checked in an order that differs from the order of the expected frames, so
        // the assertion shows that the handler, not the checking order, fixes the output order.
        tool.Check("cb21", "cb7", "cb20", "cb5", "cb1");
        Assert.Equal(Tool.Hex("1F 1B 1F 41 04 06 07 02 1F 1B 1F E1 13 14 01 1F 1B 1F 43 04 06 07 48 1F 1B 1F E4 13 14 01 1F 1B 1F E5 13 14 00"),
            tool.Sent("serial", () => tool.Click("btnSet1_Click")));
        // With every row unchecked, the same click must write nothing at all.
        foreach (string box in new[] { "cb21", "cb7", "cb20", "cb5", "cb1" }) tool.Get<CheckBox>(box).Checked = false;
        Assert.Empty(tool.Sent("serial", () => tool.Click("btnSet1_Click"), 300));
    }

    [Fact]
    public void RestartSendsTheRestartFrame()
    {
        Tool tool = new Tool();
        tool.UsePort(4);
        Assert.Equal(Tool.Hex(Restart), tool.Sent("lpt", () => tool.Click("button4_Click")));
    }

    [Fact]
    public void UsbSettingsRestartThePrinterAndReadBackTheNewIds()
    {
        Tool tool = new Tool();
        tool.UsePort(2);
        tool.Get<MaskedTextBox>("mtbVID").Text = "1A2B";
        tool.Get<MaskedTextBox>("mtbPID").Text = "3C4D";
        tool.Choose("cbbUnique", 1);
        tool.Check("cbUSBPVID", "cbUnique");
        // The typed hex text "1A2B" and "3C4D" reaches the first frame as the raw bytes 1A 2B 3C
        // 4D. The cbUnique frame follows it, and Restart closes the sequence.
        Assert.Equal(Tool.Hex("1F 1B 1F 24 04 06 07 1A 2B 3C 4D 0A 1F 1B 1F E7 13 14 01 " + Restart),
            tool.Sent("usb", () => tool.Click("btnUSBSetting_Click")));
        tool.Click("btnReadUSB_Click");
        // The read-back finishes later than the click, so WaitFor pumps messages for up to 5 s
        // until lbPID shows the new id. Only then is lbVID checked.
        Assert.True(tool.WaitFor(() => tool.Get<Label>("lbPID").Text == "0x3C4D"));
        Assert.Equal("0x1A2B", tool.Get<Label>("lbVID").Text);
        // This last click writes other ids, and its bytes are not asserted.
        tool.Get<MaskedTextBox>("mtbVID").Text = "6868";
        tool.Get<MaskedTextBox>("mtbPID").Text = "0200";
        tool.Click("btnUSBSetting_Click");
    }

    [Fact]
    public void AnEmptyVidIsReportedAndNothingIsSent()
    {
        Tool tool = new Tool();
        tool.UsePort(2);
        tool.Get<MaskedTextBox>("mtbVID").Text = "";
        tool.Check("cbUSBPVID", "cbUnique");
        // The empty VID is refused before anything is sent, and Tool's timer records the message
        // box text.
        Assert.Empty(tool.Sent("usb", () => tool.Click("btnUSBSetting_Click"), 300));
        Assert.Equal(new[] { "VID和PID须为1到4位十六进制数." }, tool.Messages);
    }

    [Fact]
    public void BaudRateIsSentWithTheRestartAndNothingWithoutAChoice()
    {
        Tool tool = new Tool();
        tool.UsePort(3);
        // Index -1 clears the choice, so the click below has nothing to send.
        tool.Choose("cbbCOMSet", -1);
        Assert.Empty(tool.Sent("ethernet", () => tool.Click("btnCOMSet_Click"), 300));
        tool.Choose("cbbCOMSet", 3);
        // Index 3 appears as the byte 03 at the end of the baud frame.
        Assert.Equal(Tool.Hex("1F 1B 1F E8 13 14 03 " + Restart), tool.Sent("ethernet", () => tool.Click("btnCOMSet_Click")));
    }

    [Fact]
    public void BluetoothHighSpeedFollowsTheOtherBluetoothSettings()
    {
        Tool tool = new Tool();
        tool.UsePort(4);
        tool.Choose("cbbBTPro", 1);
        tool.Choose("cbbHightSpeed", 1);
        tool.Check("cbBtMode", "cbHighSpeed");
        // The cbBtMode frame precedes the cbHighSpeed frame; the two differ in the bytes 72/73 and
        // 02/01.
        Assert.Equal(Tool.Hex("1F 1B 1F 91 00 49 72 01 02 1F 1B 1F 91 00 49 73 01 01 " + Restart),
            tool.Sent("lpt", () => tool.Click("btnBTSet_Click")));
    }

    [Fact]
    public void VoiceAndAdvancedSettingsSendTheCheckedRows()
    {
        Tool tool = new Tool();
        tool.UsePort(4);
        tool.Choose("cbbVolume", 3);
        tool.Choose("cbbVoiceType", 2);
        tool.Check("cb13", "cb15");
        Assert.Equal(Tool.Hex("1F 1B 1F 15 15 13 1E 1F 1B 1F 15 17 13 11"), tool.Sent("lpt", () => tool.Click("btnVoiceSet_Click")));
        tool.Choose("cbbPaperRework", 1);
        tool.Choose("cbbAlertAfterCut", 1);
        tool.Choose("cbbAlertNum", 7);
        tool.Choose("cbbAlertTime", 2);
        tool.Choose("cbbAlertType", 4);
        tool.Check("cb17", "cb19");
        // Only the rows of cb17 and cb19 are sent, although five lists were chosen.
        Assert.Equal(Tool.Hex("1F 1B 1F DF 13 15 01 1F 1B 1F E0 13 14 01 0C 03 04"), tool.Sent("lpt", () => tool.Click("btnSettingAdvanced_Click")));
    }

    [Fact]
    public void WifiSettingsSendTheSsidAndRefuseAnEmptyOne()
    {
        Tool tool = new Tool();
        tool.UsePort(4);
        tool.Check("checkBoxWIFISSID");
        // The SSID row is checked but the text is empty, so only the warning appears.
        Assert.Empty(tool.Sent("lpt", () => tool.Click("buttonWIFISet_Click"), 300));
        Assert.Equal(new[] { "WIFI名称不能为空!" }, tool.Messages);
        tool.Get<TextBox>("textBoxWIFISSID").Text = "abc";
        byte[] sent = tool.Sent("lpt", () => tool.Click("buttonWIFISet_Click"));
        // Only the first 17 bytes are compared; "abc" shows up as 61 62 63 followed by 00.
        Assert.Equal(Tool.Hex("1B 40 1F 1B 1F 91 00 49 76 01 00 15 00 61 62 63 00"), sent.Take(17));
    }

    [Fact]
    public void DhcpButtonSendsTheChosenModeAndTheRestart()
    {
        Tool tool = new Tool();
        tool.UsePort(4);
        tool.Choose("cbbDHCP", 0);
        Assert.Equal(Tool.Hex("1F 1B 1F 91 00 49 47 DC " + Restart), tool.Sent("lpt", () => tool.Click("button1_Click")));
        tool.Choose("cbbDHCP", 1);
        // Index 0 gives DC and index 1 gives D0 in the same position.
        Assert.Equal(Tool.Hex("1F 1B 1F 91 00 49 47 D0 " + Restart), tool.Sent("lpt", () => tool.Click("button1_Click")));
    }

    [Fact]
    public void IpSettingsOverTheLptSendTheAddressesAndTheChosenDhcpMode()
    {
        Tool tool = new Tool();
        tool.UsePort(4);
        tool.Choose("cbbDHCP", 1);
        // Three address frames come first, then the same DHCP frame as index 1 above, then
        // Restart.
        Assert.Equal(Tool.Hex("1F 1B 1F 91 00 49 50 C0 A8 01 64 1F 1B 1F 91 00 49 45 FF FF FF 00 1F 1B 1F 91 00 49 46 C0 A8 01 01 1F 1B 1F 91 00 49 47 D0 " + Restart),
            tool.Sent("lpt", () => tool.Click("btnIPSet_Click")));
    }
}
