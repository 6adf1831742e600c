/*
 * Handles the buttons of the printer setting form: it picks a serial port, Windows printer queue
 * or TCP address, sends test prints and raw commands through SendRawData, and builds setting
 * frames for the printer. Print tests append to the esc buffer through the add helpers, send
 * sendesc() and then call clearesc(). Setting buttons instead clear setCMD, append one frame per
 * chosen option and send the whole list in one write. socketFlag is 1 only after a TCP Connect
 * succeeds and is set back to -1 when the link closes or fails. ENFlag picks the message language:
 * -1 shows Chinese text, any other value English.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO.Ports;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;

namespace LanmeRex
{
    public partial class LanmeRex : Form
    {
        // The frame that restarts the printer after its settings are saved.
        private static readonly byte[] CMD_Restart = { 0x1F, 0x1B, 0x1F, 0x93, 0x10, 0x11, 0x12, 0x15, 0x16, 0x17, 0x10, 0x01 };

        // The address that step 1 of the Ethernet setup found; the UDP frames are sent from it.
        internal string IPLocal
        {
            get { return lbIPv4.Text; }
        }

        // Where the UDP frames for the printers on port 9000 go: the limited broadcast, unless the
        // environment variable LANMEREX_BROADCAST names another address.
        internal static string BroadcastAddress
        {
            // The variable is read on every access, so a change to it counts from the next read
            // on.
            get { return Environment.GetEnvironmentVariable("LANMEREX_BROADCAST") ?? "255.255.255.255"; }
        }

        /// <summary>
        /// True for every ENFlag but -1, the value under which all messages here are shown in
        /// Chinese.
        /// </summary>
        internal bool English
        {
            get { return ENFlag != -1; }
        }

        #region 端口
        /// <summary>
        /// Fills the serial port list first, then the installed printer queues, selecting the first
        /// of each only when there is one; an empty list keeps SelectedIndex at -1.
        /// </summary>
        private void LanmeRex_Load(object sender, EventArgs e)
        {
            btRefreshCOM_Click(sender, e);
            cbbPrinter.Items.Clear();
            foreach (string printer in PrinterSettings.InstalledPrinters)
            {
                cbbPrinter.Items.Add(printer);
            }
            if (cbbPrinter.Items.Count > 0)
            {
                cbbPrinter.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Clearing before AddRange drops ports that have disappeared; index 0 is selected only
        /// when a port exists, since selecting it in an empty list would throw.
        /// </summary>
        private void btRefreshCOM_Click(object sender, EventArgs e)
        {
            cbbCOM.Items.Clear();
            cbbCOM.Items.AddRange(SerialPort.GetPortNames());
            if (cbbCOM.Items.Count > 0)
            {
                cbbCOM.SelectedIndex = 0;
            }
        }

        private string NetAddress()
        {
            return (mtbIP1.Text + "." + mtbIP2.Text + "." + mtbIP3.Text + "." + mtbIP4.Text).Replace(" ", "");
        }

        /// <summary>
        /// Pings the address built from the four boxes; IsPingIP gives the answer.
        /// </summary>
        private bool ping()
        {
            return IsPingIP(NetAddress());
        }

        /// <summary>
        /// Closes any earlier socket and sets socketFlag to -1 before trying, so a failed parse or
        /// connect leaves the flag at -1 and only a completed Connect sets it to 1. A blank port
        /// box makes Convert.ToInt32 throw, and that error, like a refused connection, is shown in
        /// a message box instead of escaping.
        /// </summary>
        private void SocketLink()
        {
            if (socketSend != null)
            {
                socketSend.Close();
            }
            socketFlag = -1;
            try
            {
                socketSend = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                // Connect blocks the UI thread until the link is made or refused.
                socketSend.Connect(IPAddress.Parse(NetAddress()), Convert.ToInt32(mtbPort.Text.Replace(" ", "")));
                socketFlag = 1;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// With socketFlag 1 it shuts down both directions before Close and marks the link closed;
        /// otherwise it links and relabels the button only when SocketLink reached 1, so a failed
        /// link keeps the open label.
        /// </summary>
        private void btnSocket_Click(object sender, EventArgs e)
        {
            if (socketFlag == 1)
            {
                socketSend.Shutdown(SocketShutdown.Both);
                socketSend.Close();
                socketFlag = -1;
                btnSocket.Text = "○ open";
            }
            else
            {
                SocketLink();
                if (socketFlag == 1)
                {
                    btnSocket.Text = "● close";
                }
            }
        }

        private void btnPING_Click(object sender, EventArgs e)
        {
            bool answered = ping();
            // ENFlag -1 picks the Chinese text; the tests compare these strings exactly.
            if (ENFlag == -1)
                MessageBox.Show(answered ? "Ping成功,打印机有应答." : "Ping失败,打印机没有应答.");
            else
                MessageBox.Show(answered ? "Ping succeeded: the printer answered." : "Ping failed: no answer.");
        }

        /// <summary>
        /// A port counts as working only when the send returns true and then one reply byte is
        /// read; &amp;&amp; skips the read when the send fails, and an exception from either call
        /// is reported as a failure instead of escaping the handler.
        /// </summary>
        private void button_check_port_Click(object sender, EventArgs e)
        {
            // DLE EOT 1 asks for the printer status; the port works when the reply comes back.
            bool works;
            try
            {
                works = SendRawData(new byte[] { 0x10, 0x04, 0x01 }) && ReceiveData(new byte[1], 1);
            }
            catch (Exception)
            {
                works = false;
            }
            if (ENFlag == -1)
                MessageBox.Show(works ? "当前端口正常." : "当前端口异常,请检查连接.");
            else
                MessageBox.Show(works ? "The current port works." : "The current port does not work. Please check the link.");
        }
        #endregion

        #region 测试区
        /// <summary>
        /// Builds a sample receipt in the esc buffer: a title, a smaller line in the chosen
        /// language, a CODE128 barcode with its HRI text below, a QR code of module size 6, three
        /// fed lines and a cut, then sends it in one write and clears the buffer.
        /// </summary>
        private void btnPrintf_Click(object sender, EventArgs e)
        {
            addInitializePrinter();
            addSelectJustification(1);
            addSelectPrintModes(FONT.FONTA, ENABLE.ON, ENABLE.ON, ENABLE.ON, ENABLE.OFF);
            addText("PrinterSetTool 1.0\n");
            addSelectPrintModes(FONT.FONTB, ENABLE.OFF, ENABLE.OFF, ENABLE.OFF, ENABLE.ON);
            addText(ENFlag == -1 ? "打印测试\n" : "Print test\n");
            addSelectPrintModes(FONT.FONTA, ENABLE.OFF, ENABLE.OFF, ENABLE.OFF, ENABLE.OFF);
            addSelectPrintingPositionForHRICharacters(HRI_POSITION.BELOW);
            addCODE128(genCodeB("No.") + genCodeC("20261215"));
            addText("\n");
            addSelectSizeOfModuleForQRCode(6);
            addSelectErrorCorrectionLevelForQRCode(0x31);
            addStoreQRCodeData("PrinterSetTool 1.0");
            addPrintQRCode();
            feedLines(3);
            addCutImmediately();
            SendRawData(sendesc());
            clearesc();
        }

        private void btnSelfTest_Click(object sender, EventArgs e)
        {
            // GS ( A with n = 2 prints the printer's self-test page.
            SendRawData(new byte[] { 0x1D, 0x28, 0x41, 0x02, 0x00, 0x00, 0x02 });
        }

        private void btnBeep_Click(object sender, EventArgs e)
        {
            addBeep(3, 2);
            SendRawData(sendesc());
            clearesc();
        }

        private void btnPowerPrintf_Click(object sender, EventArgs e)
        {
            // A solid black raster 576 dots (72 mm) wide draws the most current.
            using (Bitmap black = new Bitmap(576, 400))
            {
                // The Graphics is disposed before the bitmap is converted, so the black fill is
                // finished when printEscDraw reads it.
                using (Graphics g = Graphics.FromImage(black))
                {
                    g.Clear(Color.Black);
                }
                // The converted bytes go into esc after anything already queued there, and the
                // bitmap is disposed only after they are added.
                esc.AddRange(printEscDraw(black));
            }
            addCutImmediately();
            SendRawData(sendesc());
            clearesc();
        }

        private void btnCut_Click(object sender, EventArgs e)
        {
            lbTimes.Text = "0";
            // Timer.Interval rejects values below 1, so a zero delay throws here.
            timer2.Interval = (int)nunUDCutDelay.Value;
            timer2.Start();
        }

        /// <summary>
        /// Each tick sends one cut, then adds one to the count parsed back from lbTimes and stops
        /// once it reaches numUDCutnum. With a count of 3 the label shows 1, 2 and 3 and the third
        /// tick stops the timer; a count of 0 still cuts once, because the check comes after the
        /// cut.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            addCutImmediately();
            SendRawData(sendesc());
            clearesc();
            int cuts = Convert.ToInt32(lbTimes.Text) + 1;
            lbTimes.Text = cuts.ToString();
            if (cuts >= numUDCutnum.Value)
            {
                timer2.Stop();
            }
        }

        /// <summary>
        /// Stops the cuts early; lbTimes keeps the number already made.
        /// </summary>
        private void btnStopTimer_Click(object sender, EventArgs e)
        {
            timer2.Stop();
        }

        /// <summary>
        /// Negating flips ENFlag's sign, so from -1 it goes to 1 and back, switching every message
        /// here between Chinese and English.
        /// </summary>
        private void ENshift()
        {
            ENFlag = -ENFlag;
        }
        #endregion

        #region 设置
        // Queues 1F 1B 1F, the selector, 13 14, then the index chosen in the list (0 when none is).
        private void addSetting(byte selector, ComboBox list)
        {
            // With cbbCutter at index 2, setCutter queues 1F 1B 1F E3 13 14 02; the cast keeps
            // only the low byte of the index.
            setCMD.AddRange(new byte[] { 0x1F, 0x1B, 0x1F, selector, 0x13, 0x14, (byte)Math.Max(list.SelectedIndex, 0) });
        }

        // 1F 1B 1F E1 13 14 n: beeper, 0 on, 1 off.
        private void setBeeper()
        {
            addSetting(0xE1, cbbBing);
        }

        // 1F 1B 1F E3 13 14 n: cutter, 0 off, 1 half cut, 2 full cut.
        private void setCutter()
        {
            addSetting(0xE3, cbbCutter);
        }

        // 1F 1B 1F E4 13 14 n: characters per line, 0 the default, 1 42 in font A and 56 in font B.
        private void setCharNum()
        {
            addSetting(0xE4, cbbCharNum);
        }

        // 1F 1B 1F E5 13 14 n: font B, 0 enabled, 1 disabled.
        private void setFontB()
        {
            addSetting(0xE5, cbbFontB);
        }

        // 1F 1B 1F E7 13 14 n: USB serial number, 0 unique, 1 not unique.
        private void setUSBUnique()
        {
            addSetting(0xE7, cbbUnique);
        }

        // 1F 1B 1F E8 13 14 n: serial baud rate, n the index of 1200 to 115200 in cbbCOMSet.
        private void setBaudRate()
        {
            addSetting(0xE8, cbbCOMSet);
        }

        // 1F 1B 1F 91 00 49 73 01 n: Bluetooth high speed, 0 off, 1 on.
        private void setBTHighspeed()
        {
            // This frame has its own nine-byte layout, so it is built inline instead of through
            // addSetting; an unselected list again gives 0.
            setCMD.AddRange(new byte[] { 0x1F, 0x1B, 0x1F, 0x91, 0x00, 0x49, 0x73, 0x01, (byte)Math.Max(cbbHightSpeed.SelectedIndex, 0) });
        }

        /// <summary>
        /// Rebuilds setCMD from empty and appends one frame per checked box in this fixed order, so
        /// every chosen setting goes out in a single write; nothing is sent when no box is checked,
        /// and no restart frame is added here.
        /// </summary>
        private void btnSet1_Click(object sender, EventArgs e)
        {
            setCMD.Clear();
            if (cb1.Checked) btnPotency();
            if (cb4.Checked) btnChinese();
            if (cb2.Checked) btnBig5();
            if (cb3.Checked) btnCodePage();
            if (cb5.Checked) setBeeper();
            if (cb6.Checked) setCutter();
            if (cb7.Checked) setWidth();
            if (cb20.Checked) setCharNum();
            if (cb8.Checked) setDriverShift();
            if (cb21.Checked) setFontB();
            if (cbPrinterModel.Checked) setPrinterModelPro();
            if (cbBTNameSet2.Checked) setBluetoothName2();
            if (cbPrintSpeed.Checked) setPrintSpeedPro();
            if (cbMotorDirSet.Checked) setMotorDirPro();
            if (setCMD.Count != 0)
            {
                SendRawData(setCMD.ToArray());
            }
        }

        private void button4_Click(object sender, EventArgs e)
        {
            // Sends the restart frame on its own.
            SendRawData(CMD_Restart);
        }

        /// <summary>
        /// SetUSB_PVID runs first, on an empty setCMD, and if it throws, the handler warns and
        /// returns before anything is sent, so a bad VID or PID cancels the other USB settings too.
        /// Any queued frames are followed by the restart frame and sent together.
        /// </summary>
        private void btnUSBSetting_Click(object sender, EventArgs e)
        {
            setCMD.Clear();
            if (cbUSBPVID.Checked)
            {
                try
                {
                    SetUSB_PVID();
                }
                catch (Exception)
                {
                    if (ENFlag == -1)
                        MessageBox.Show("VID和PID须为1到4位十六进制数.");
                    else
                        MessageBox.Show("VID and PID must be 1 to 4 hex digits.");
                    return;
                }
            }
            if (cbUnique.Checked) setUSBUnique();
            if (cbUSBVCOM.Checked) btnVirtualCOMSet();
            if (setCMD.Count != 0)
            {
                setCMD.AddRange(CMD_Restart);
                SendRawData(setCMD.ToArray());
            }
        }

        private void btnCOMSet_Click(object sender, EventArgs e)
        {
            // Returns when no rate is chosen, because addSetting would otherwise turn index -1
            // into 0 and set the first rate in the list.
            if (cbbCOMSet.SelectedIndex < 0)
            {
                return;
            }
            // The baud frame and the restart go out in one write.
            setCMD.Clear();
            setBaudRate();
            setCMD.AddRange(CMD_Restart);
            SendRawData(setCMD.ToArray());
        }
        #endregion

        #region 以太网IP设置帮助
        private void btGetLocalIPHelp_Click(object sender, EventArgs e)
        {
            // Each help button shows one step text, Chinese when ENFlag is -1; the tests check the
            // step number at its start.
            if (ENFlag == -1)
                MessageBox.Show("第1步: 获取本机的IPv4地址和网关,打印机须与本机在同一网段.");
            else
                MessageBox.Show("Step 1: get this computer's IPv4 address and gateway. The printer must be on the same subnet.");
        }

        private void btSearchLANPrinterHelp_Click(object sender, EventArgs e)
        {
            if (ENFlag == -1)
                MessageBox.Show("第2步: 在局域网内搜索打印机,找到的打印机列在下方列表中.");
            else
                MessageBox.Show("Step 2: search the LAN for printers. The printers found are listed below.");
        }

        private void btInputNetParaHelp_Click(object sender, EventArgs e)
        {
            if (ENFlag == -1)
                MessageBox.Show("第3步: 输入打印机新的IP地址、子网掩码、网关和DHCP选项.");
            else
                MessageBox.Show("Step 3: enter the printer's new IP address, subnet mask, gateway and DHCP choice.");
        }

        private void btSetNetParaHelp_Click(object sender, EventArgs e)
        {
            if (ENFlag == -1)
                MessageBox.Show("第4步: 在列表中选中打印机,再点击设置参数.");
            else
                MessageBox.Show("Step 4: choose the printer in the list, then set the parameters.");
        }
        #endregion

        #region 隐藏的控件
        private void label8_Click(object sender, EventArgs e)
        {
        }

        private void label10_Click(object sender, EventArgs e)
        {
        }

        private void label21_Click(object sender, EventArgs e)
        {
        }

        private void label22_Click(object sender, EventArgs e)
        {
        }

        private void cbbCOM_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void cbbChinese_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void txbBTname2_TextChanged(object sender, EventArgs e)
        {
        }

        private void txbArticle_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtSendData_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
        }

        private void chTimer_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void checkHexInput_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void buttonWFRead_Click(object sender, EventArgs e)
        {
        }
        #endregion
    }
}
