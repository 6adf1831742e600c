/*
 * Checks the test-area buttons: printing, self test, beep, power raster, cutter loop, factory
 * mode, language and the extra tools. Most tests run on the LPT tab through OnLpt and compare the
 * bytes Tool.Sent collects from its file. The cutter test relies on lbTimes counting the cuts
 * already sent, so it can match a loop stopped partway through. The language test reads the
 * message texts the Tool timer captured, in the order the boxes opened.
 */
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

public class TestAreaTests
{
    static Tool OnLpt()
    {
        Tool tool = new Tool();
        tool.UsePort(4);
        return tool;
    }

    [Fact]
    public void PrintTestSendsAPageFromTheBuilderAndClearsIt()
    {
        Tool tool = OnLpt();
        byte[] page = tool.Sent("lpt", () => tool.Click("btnPrintf_Click"));
        // Only the page's opening 5 bytes and closing 3 bytes are fixed; the middle is checked for
        // the version text.
        Assert.Equal(Tool.Hex("1B 40 1B 61 01"), page.Take(5));
        Assert.Equal(Tool.Hex("1D 56 01"), page.Skip(page.Length - 3));
        Assert.Contains("PrinterSetTool 1.0", Encoding.ASCII.GetString(page));
        // After printing, the form's private esc buffer must be empty.
        Assert.Empty(tool.Get<System.Collections.Generic.List<byte>>("esc"));
    }

    [Fact]
    public void SelfTestAndBeepSendTheirCommands()
    {
        Tool tool = OnLpt();
        Assert.Equal(Tool.Hex("1D 28 41 02 00 00 02"), tool.Sent("lpt", () => tool.Click("btnSelfTest_Click")));
        Assert.Equal(Tool.Hex("1B 42 03 02"), tool.Sent("lpt", () => tool.Click("btnBeep_Click")));
    }

    [Fact]
    public void PowerTestPrintsASolidBlackRasterAndCuts()
    {
        Tool tool = OnLpt();
        byte[] sent = tool.Sent("lpt", () => tool.Click("btnPowerPrintf_Click"));
        // The header's 48 00 and 90 01 are 72 and 400, written low byte first, which matches the
        // size checked below.
        Assert.Equal(Tool.Hex("1D 76 30 00 48 00 90 01"), sent.Take(8));
        // Worked out: 72 × 400 = 28800 raster bytes, plus 8 header bytes and 3 cut bytes, gives
        // 28811.
        Assert.Equal(72 * 400 + 8 + 3, sent.Length);
        Assert.All(sent.Skip(8).Take(72 * 400), b => Assert.Equal(0xFF, b));
        Assert.Equal(Tool.Hex("1D 56 01"), sent.Skip(sent.Length - 3));
    }

    [Fact]
    public void CutterTestCutsTheChosenNumberOfTimesAndStopEndsItEarly()
    {
        Tool tool = OnLpt();
        tool.Get<NumericUpDown>("numUDCutnum").Value = 3;
        tool.Get<NumericUpDown>("nunUDCutDelay").Value = 200;
        // Three cuts of 3 bytes each arrive back to back.
        Assert.Equal(Tool.Hex("1D 56 01 1D 56 01 1D 56 01"), tool.Sent("lpt", () => tool.Click("btnCut_Click")));
        Assert.Equal("3", tool.Get<Label>("lbTimes").Text);

        tool.Get<NumericUpDown>("numUDCutnum").Value = 20;
        // With 20 cuts and a 200 ms delay, stopping after about 700 ms leaves a count between 1
        // and 6. The range gives slack for timing.
        byte[] cuts = tool.Sent("lpt", () =>
        {
            tool.Click("btnCut_Click");
            tool.Pump(700);
            tool.Click("btnStopTimer_Click");
        });
        int done = int.Parse(tool.Get<Label>("lbTimes").Text);
        Assert.InRange(done, 1, 6);
        // Every cut is 3 bytes, so the byte count must equal the lbTimes count times three.
        Assert.Equal(done * 3, cuts.Length);
    }

    [Fact]
    public void FactoryModeShowsAndHidesThePowerTest()
    {
        Tool tool = new Tool();
        tool.Get<MaskedTextBox>("mtbPassBox").Text = "12348765";
        // One code shows the two factory controls and the other hides them again.
        tool.Click("button3_Click");
        Assert.True(tool.Get<Button>("btnPowerPrintf").Visible);
        Assert.True(tool.Get<CheckBox>("cbCycleTest").Visible);
        tool.Get<MaskedTextBox>("mtbPassBox").Text = "43215678";
        tool.Click("button3_Click");
        Assert.False(tool.Get<Button>("btnPowerPrintf").Visible);
        Assert.False(tool.Get<CheckBox>("cbCycleTest").Visible);
    }

    [Fact]
    public void LanguageButtonSwitchesToEnglishAndBack()
    {
        Tool tool = new Tool();
        tool.UsePort(3);
        tool.Click("btnENShift_Click");
        Assert.Equal(1, tool.Get<int>("ENFlag"));
        tool.Click("btnPING_Click");
        tool.Click("btnENShift_Click");
        tool.Click("btnPING_Click");
        // The first ping reply is the English one because ENFlag was 1. The second click switched
        // the form back.
        Assert.Equal(new[] { "Ping succeeded: the printer answered.", "Ping成功,打印机有应答." }, tool.Messages);
    }
}

public class TestAreaMoreTests
{
    [Fact]
    public void CashDrawerPulsesBothPins()
    {
        Tool tool = new Tool();
        tool.UsePort(1);
        // Two pulse frames are sent, differing only in the pin byte 00 or 01.
        Assert.Equal(Tool.Hex("1B 40 1B 70 00 20 80 1B 40 1B 70 01 20 80"), tool.Sent("driver", () => tool.Click("btnBox_Click")));
    }

    [Fact]
    public void FactoryResetIsSentOnlyWhenConfirmed()
    {
        Tool tool = new Tool();
        tool.UsePort(4);
        tool.Answer = DialogResult.Cancel;
        // Cancel stops the reset, yet the prompt was still shown, which is why Messages holds it
        // twice.
        Assert.Empty(tool.Sent("lpt", () => tool.Click("btnInit_Click"), 300));
        tool.Answer = DialogResult.OK;
        // The frame starts with 0A and ends in 06, where Restart ends in 01.
        Assert.Equal(Tool.Hex("0A 1F 1B 1F 93 10 11 12 15 16 17 10 06"), tool.Sent("lpt", () => tool.Click("btnInit_Click")));
        Assert.Equal(new[] { "是否进行恢复出厂设置操作?", "是否进行恢复出厂设置操作?" }, tool.Messages);
    }

    [Fact]
    public void SendFileSendsTheChosenFile()
    {
        string path = System.IO.Path.GetTempFileName();
        System.IO.File.WriteAllBytes(path, Tool.Hex("1B 40 41 42 0A"));
        Tool tool = new Tool();
        tool.UsePort(2);
        // What 打开文件 puts in the form once a file is chosen in its dialog.
        tool.Get<TextBox>("txbPath").Text = path;
        // lbByte must agree with the 5 bytes written to the file.
        tool.Get<Label>("lbByte").Text = "5";
        Assert.Equal(Tool.Hex("1B 40 41 42 0A"), tool.Sent("usb", () => tool.Click("btnSendData_Click")));
        Assert.Equal(new[] { "文件发送完成!" }, tool.Messages);
    }
}
