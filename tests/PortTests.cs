/*
 * Tests the startup state, the port lists, each of the five ports and the raw send and check
 * buttons, each case on a fresh Tool so no port stays open between cases. Each case compares the
 * bytes a click sends, taken through Tool.Sent, or the message texts in tool.Messages.
 */
using System.Diagnostics;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using Xunit;

public class StartTests
{
    [Fact]
    public void TheFormOpensWithInitViewsListsFilled()
    {
        Tool tool = new Tool();
        Assert.Equal("PrinterSetTool 1.0", tool.Form.Text);
        Assert.NotNull(tool.Form.Icon);
        // The code page list must hold 69 entries and the baud list must show 9600 selected.
        Assert.Equal(69, tool.Get<ComboBox>("cbbCodePage").Items.Count);
        Assert.Equal("9600", tool.Get<ComboBox>("cbbBaudRate").SelectedItem);
        Assert.Equal(new[] { "MAC", "IP", "动态获取IP", "端口", "子网掩码" }, tool.Get<ListView>("lvScanedIP").Columns.Cast<ColumnHeader>().Select(c => c.Text));
        Assert.Equal(new object[] { "USB0" }, tool.Get<ComboBox>("cbbUSB").Items.Cast<object>());
    }
}

public class PortTests
{
    [Fact]
    public void FeedReachesEachOfTheFivePorts()
    {
        // A fresh Tool per tab means each port starts closed; a feed must send the single byte 0A
        // to that tab's capture file and show no message.
        for (int tab = 0; tab < 5; tab++)
        {
            Tool tool = new Tool();
            tool.UsePort(tab);
            Assert.Equal(new byte[] { 0x0A }, tool.Sent(Tool.PortFiles[tab], () => tool.Click("btnFeed_Click")));
            Assert.Empty(tool.Messages);
        }
    }

    [Fact]
    public void LoadListsTheSerialPortsAndThePrinterQueues()
    {
        Tool tool = new Tool();
        ComboBox com = tool.Get<ComboBox>("cbbCOM");
        // /dev/ttyUSB9 and the LanmeRexPrinter queue come from the test environment; emptying the
        // list and refreshing shows that the handler fills it again and selects an entry.
        Assert.Contains("/dev/ttyUSB9", com.Items.Cast<string>());
        Assert.Contains("LanmeRexPrinter", tool.Get<ComboBox>("cbbPrinter").Items.Cast<string>());
        com.Items.Clear();
        tool.Click("btRefreshCOM_Click");
        Assert.Contains("/dev/ttyUSB9", com.Items.Cast<string>());
        Assert.NotNull(com.SelectedItem);
    }

    [Fact]
    public void OpenSerialOpensThePortAndASecondClickClosesIt()
    {
        Tool tool = new Tool();
        tool.UsePort(0);
        Assert.True(tool.Get<SerialPort>("ComDevice").IsOpen);
        Assert.Equal("关闭串口", tool.Get<Button>("COMOPEN").Text);
        tool.Click("COMOPEN_Click");
        Assert.False(tool.Get<SerialPort>("ComDevice").IsOpen);
        Assert.Equal("打开串口", tool.Get<Button>("COMOPEN").Text);
        // With no port chosen, the open button must warn and leave the port closed.
        tool.Choose("cbbCOM", -1);
        tool.Click("COMOPEN_Click");
        Assert.False(tool.Get<SerialPort>("ComDevice").IsOpen);
        Assert.Equal(new[] { "请先选择串口!" }, tool.Messages);
    }

    [Fact]
    public void SendStringToPrinterSendsEveryAnsiByteOfTheText()
    {
        Tool tool = new Tool();
        // The text must arrive as exactly the bytes Encoding.Default gives for it.
        Assert.Equal(System.Text.Encoding.Default.GetBytes("打印 ok"),
            tool.Sent("driver", () => Assert.True((bool)tool.Call("SendStringToPrinter", "LanmeRexPrinter", "打印 ok"))));
    }

    [Fact]
    public void CheckPortReportsSuccessOnEachPort()
    {
        for (int tab = 0; tab < 5; tab++)
        {
            Tool tool = new Tool();
            tool.UsePort(tab);
            tool.Click("button_check_port_Click");
            // The tab name is appended to both sides, so a failing tab shows up in the assertion
            // output.
            Assert.Equal(new[] { "当前端口正常.", "tab" + tab }, tool.Messages.Concat(new[] { "tab" + tab }));
        }
    }

    [Fact]
    public void CheckPortReportsFailureWhenThePrinterIsSilentOrAbsent()
    {
        // A printer that takes the bytes and never answers: the serial read ends in its timeout.
        Process silent = Process.Start("socat", "pty,raw,echo=0,link=/dev/ttyUSB8 EXEC:\"sleep 60\"");
        try
        {
            Tool tool = new Tool();
            tool.Tab(0);
            tool.Pump(500);
            tool.Click("btRefreshCOM_Click");
            tool.Get<ComboBox>("cbbCOM").SelectedItem = "/dev/ttyUSB8";
            tool.Click("COMOPEN_Click");
            Assert.True(tool.Get<SerialPort>("ComDevice").IsOpen);
            tool.Click("button_check_port_Click");
            Assert.Equal(new[] { "当前端口异常,请检查连接." }, tool.Messages);
        }
        finally
        {
            silent.Kill();
        }
        Tool net = new Tool();
        net.Tab(3);
        // Nothing is expected to accept on loopback port 9, so the check must fail and socketFlag
        // must stay -1.
        net.Address("127.0.0.1", "9");
        net.Click("button_check_port_Click");
        Assert.Equal("当前端口异常,请检查连接.", net.Messages.Last());
        Assert.Equal(-1, net.Get<int>("socketFlag"));
    }

    [Fact]
    public void PingAnswersForTheLoopbackAndFailsForAnIncompleteAddress()
    {
        Tool tool = new Tool();
        tool.UsePort(3);
        tool.Click("btnPING_Click");
        // An empty last octet makes the address "127.0.0.", so the second ping must fail.
        tool.Get<MaskedTextBox>("mtbIP4").Text = "";
        tool.Click("btnPING_Click");
        Assert.Equal(new[] { "Ping成功,打印机有应答.", "Ping失败,打印机没有应答." }, tool.Messages);
    }

    [Fact]
    public void SocketButtonLinksAndUnlinks()
    {
        Tool tool = new Tool();
        tool.UsePort(3);
        tool.Click("btnSocket_Click");
        Assert.Equal(1, tool.Get<int>("socketFlag"));
        tool.Click("btnSocket_Click");
        Assert.Equal(-1, tool.Get<int>("socketFlag"));
        Assert.Equal("○ open", tool.Get<Button>("btnSocket").Text);
    }

    [Fact]
    public void ReceiveDataLinksTheUsbPortOnTheUsbTab()
    {
        Tool tool = new Tool();
        tool.Tab(2);
        tool.Choose("cbbUSB", -1);
        tool.Call("ReceiveData", new byte[1], 1);
        // Reading on the USB tab with no USB device chosen must show the not-linked message.
        Assert.Equal(new[] { "U口没有连接" }, tool.Messages);
    }

    [Fact]
    public void SerialFlowTestOpensThePortWithHardwareFlowAndPrintsTheArticleTwice()
    {
        Tool tool = new Tool();
        tool.Tab(0);
        tool.Get<ComboBox>("cbbCOM").SelectedItem = "/dev/ttyUSB9";
        tool.Get<TextBox>("txbArticle").Text = "AB";
        // The expected bytes include the article "AB" twice; afterwards the serial port must be
        // left with RequestToSend handshaking.
        Assert.Equal(Tool.Hex("1B 40 1F 1B 1F E6 07 08 08 AA 1B 70 00 00 FA 20 20 41 42 0A 20 20 41 42 0A 0A 0A 0A 0A 0A 1D 72 31 1F 1B 1F E6 07 08 08 CC 1D 56 01"),
            tool.Sent("serial", () => tool.Click("btnFlowTest_Click")));
        Assert.Equal(Handshake.RequestToSend, tool.Get<SerialPort>("ComDevice").Handshake);
    }
}
