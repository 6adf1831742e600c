/*
 * Builds device configuration commands from the form's fields and sends them through the shared
 * SendRawData path or a one-shot UDP broadcast. The IP handler picks the route from the selected
 * tab: tab 3 broadcasts a UDP packet, while tabs 0, 2 and 4 go through SendRawData. The Bluetooth
 * handler clears the shared setCMD list, and its helpers append each checked setting in a fixed
 * order before one send. The WIFI handler builds a length-prefixed block followed by readable
 * summary lines, and the NV download packs every listed image behind a count header. Changing tabs
 * closes any open socket or serial port and rescans USB when tab 2 is chosen.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.IO.Ports;    
using System.Text;
using System.Windows.Forms;

using System.Net.Sockets;
using System.Net;
using System.Threading;

using System.Media;
using libUsbContorl;


namespace LanmeRex
{
    public partial class LanmeRex : Form
    {
        #region 网口与USB操作代码

        #region 设置IP
        /// <summary>
        /// Reads the MAC, IP, mask, gateway and DHCP controls and builds two encodings of the same
        /// settings, a UDP packet and a command sequence, then sends whichever one suits the
        /// selected tab. Any field that fails to parse throws before anything is sent, and no
        /// exception is caught until the UDP send step.
        /// </summary>
        private void btnIPSet_Click(object sender, EventArgs e)
        {
            byte btAdd1 = 0;
            byte btAdd2 = 0;
            byte btAdd3 = 0;
            byte btAdd4 = 0;

            byte btMaskAdd1 = 0;
            byte btMaskAdd2 = 0;
            byte btMaskAdd3 = 0;
            byte btMaskAdd4 = 0;

            byte btGateAdd1 = 0;
            byte btGateAdd2 = 0;
            byte btGateAdd3 = 0;
            byte btGateAdd4 = 0;

            byte IPmac1 = 0;
            byte IPmac2 = 0;
            byte IPmac3 = 0;
            byte IPmac4 = 0;
            byte IPmac5 = 0;
            byte IPmac6 = 0;


            // The DHCP flag is the last byte of both the UDP packet and the command sequence, so
            // combo index 0 and every other index map to the two fixed values here.
            byte dhcpflag = 0;
            if (cbbDHCP.SelectedIndex == 0)
            {
                dhcpflag = 0xDC;
            }
            else
            {
                dhcpflag = 0xD0;
            }

            // The count of 6 caps the split at six parts, so any extra colons stay in the last
            // part. Fewer than five colons leaves REMAC too short, and the reads below throw
            // IndexOutOfRangeException.
            String[] REMAC = mtb_MAC.Text.Trim().Split(new char[] { ':' }, 6);

            // MAC parts are parsed as hexadecimal after spaces left by the masked box are removed.
            // For example, "0A:1B:2C:3D:4E:5F" gives 0x0A, 0x1B, 0x2C, 0x3D, 0x4E, 0x5F.
            IPmac1 = Convert.ToByte(REMAC[0].Replace(" ",""), 16);
            IPmac2 = Convert.ToByte(REMAC[1].Replace(" ", ""), 16);
            IPmac3 = Convert.ToByte(REMAC[2].Replace(" ", ""), 16);
            IPmac4 = Convert.ToByte(REMAC[3].Replace(" ", ""), 16);
            IPmac5 = Convert.ToByte(REMAC[4].Replace(" ", ""), 16);
            IPmac6 = Convert.ToByte(REMAC[5].Replace(" ", ""), 16);

            // Address parts are parsed as decimal. Each one must be 0 to 255 after spaces are
            // removed, because Convert.ToByte throws on empty, non-numeric or larger text.
            btAdd1 = Convert.ToByte(mtbIPSet1.Text.Replace(" ", ""));
            btAdd2 = Convert.ToByte(mtbIPSet2.Text.Replace(" ", ""));
            btAdd3 = Convert.ToByte(mtbIPSet3.Text.Replace(" ", ""));
            btAdd4 = Convert.ToByte(mtbIPSet4.Text.Replace(" ", ""));


            btMaskAdd1 = Convert.ToByte(mtbMaskSet1.Text.Replace(" ", ""));
            btMaskAdd2 = Convert.ToByte(mtbMaskSet2.Text.Replace(" ", ""));
            btMaskAdd3 = Convert.ToByte(mtbMaskSet3.Text.Replace(" ", ""));
            btMaskAdd4 = Convert.ToByte(mtbMaskSet4.Text.Replace(" ", ""));


            btGateAdd1 = Convert.ToByte(mtbGateSet1.Text.Replace(" ", ""));
            btGateAdd2 = Convert.ToByte(mtbGateSet2.Text.Replace(" ", ""));
            btGateAdd3 = Convert.ToByte(mtbGateSet3.Text.Replace(" ", ""));
            btGateAdd4 = Convert.ToByte(mtbGateSet4.Text.Replace(" ", ""));

            // UDP layout: a fixed sixteen-byte header, the six MAC bytes, two fixed bytes, then
            // IP, mask and gateway at four bytes each, two more fixed bytes and the DHCP flag, 39
            // bytes in total.
            byte[] UDPsend = new byte[] 
            {0x47, 0x41, 0x51,0x49, 0x50, 0x4C, 0x5F, 0x53,0x41, 0x56, 0x45, 0x5F, 0x30, 0x30, 0x30, 0x31, 
             IPmac1, IPmac2, IPmac3, IPmac4, IPmac5, IPmac6, 
             0xAA, 0xDD, 
             btAdd1, btAdd2, btAdd3, btAdd4, 
             btMaskAdd1, btMaskAdd2, btMaskAdd3, btMaskAdd4, 
             btGateAdd1, btGateAdd2, btGateAdd3, btGateAdd4, 
             0x23, 0x8C, dhcpflag};

            // Four settings, each made of the prefix 1F 1B 1F 91 00 49, a selector byte and its
            // value, then CMD_Restart, which btnBTSet_Click also appends after its settings.
            byte[] CMD_SetIP = new byte[]{0x1F,0x1B,0x1F, 0x91, 0x00, 0x49, 0x50,
            btAdd1, btAdd2, btAdd3, btAdd4, 
            0x1F,0x1B,0x1F, 0x91, 0x00, 0x49, 0x45,
            btMaskAdd1, btMaskAdd2, btMaskAdd3, btMaskAdd4, 
            0x1F,0x1B,0x1F, 0x91, 0x00, 0x49, 0x46,
            btGateAdd1, btGateAdd2, btGateAdd3, btGateAdd4, 
            0x1F,0x1B,0x1F, 0x91, 0x00, 0x49, 0x47,dhcpflag, 
            0x1F,0x1B,0x1F, 0x93, 0x10, 0x11, 0x12, 0x15,0x16,0x17,0x10, 0x01};

            // Tab 3 uses the UDP broadcast and tabs 0, 2 and 4 use SendRawData, so on any other
            // tab the click builds both arrays and sends nothing.
            if (tabPort.SelectedIndex == 3)
            {
                try
                {
                    UDPSendForSetIP(UDPsend);
                }
                catch
                {
                    if (ENFlag == -1)
                        MessageBox.Show("网口发送失败,请确保网口已打开");
                    else
                        MessageBox.Show("Send failure and please make sure the net is open.");
                }
            }
            else if (tabPort.SelectedIndex == 0 || tabPort.SelectedIndex == 4||tabPort.SelectedIndex == 2)
            {
                // The setting commands and their own trailing sequence are sent in one call.
                SendRawData(CMD_SetIP);
            }

        }


        /// <summary>
        /// Opens a new UdpClient bound to the address in IPLocal on a random port and stores it in
        /// the udpSend field. It then hands that same client to a worker thread, which sends the
        /// data and closes the client.
        /// </summary>
        public void UDPSendForSetIP(byte[] data)
        {
            try
            {
                Random ran = new Random();
                // Random.Next excludes its upper bound, so the local port falls between 4000 and
                // 65501.
                int RanPort = ran.Next(4000, 65502);
                IPEndPoint localIpep = new IPEndPoint(IPAddress.Parse(IPLocal), RanPort);
                udpSend = new UdpClient();
                // ReuseAddress is set before Bind, so binding can succeed even when the random
                // port is already bound by another socket with this option.
                udpSend.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
                udpSend.Client.Bind(localIpep);
                UdpClient client = udpSend;

                // The send runs on a separate thread with this click's socket, so errors thrown
                // there are not caught by this try, and a second click cannot swap the socket.
                Thread thdSend = new Thread(new ParameterizedThreadStart(o => SendMessage(o, client)));
                // The thread starts only for a non-empty payload; with empty data the client is
                // bound here but never handed to SendMessage.
                if (data.Length != 0)
                {
                    thdSend.Start(data);//打开线程发送  
                }
            }
            catch
            {
                MessageBox.Show("Connect Error！");
            }
        }


        /// <summary>
        /// Runs on the worker thread. It sends the whole payload once to BroadcastAddress on port
        /// 9000 and closes the client whether or not the send succeeded, so each client serves
        /// exactly one datagram.
        /// </summary>
        private void SendMessage(Object o, UdpClient udpSend)
        {
            byte[] RawData = (byte[])o;

            // IPAddress.Parse throws on an unparsable BroadcastAddress, and that exception is
            // thrown outside this try on the worker thread.
            IPEndPoint RemoteIP = new IPEndPoint(IPAddress.Parse(BroadcastAddress), 9000);  
            try
            {
                udpSend.Send(RawData, RawData.Length, RemoteIP);
            }
            catch
            {
                MessageBox.Show("Connect Error！");
            }
            finally
            {
                // Closing in finally releases the random local port after each send, so repeated
                // clicks do not keep sockets open.
                udpSend.Close();
            }
        }
        #endregion 

        #region 扫描端口
        /// <summary>
        /// Refreshes cbbUSB from the USB library: it asks NewUsb to search, then lists one entry
        /// per port it reports, named USB0, USB1 and so on.
        /// </summary>
        private void scanUSBList()
        {
            try
            {
                // A failed search only shows a message. The code still reads USBPortCount
                // afterwards, which may hold the result of an earlier scan.
                NewUsb.FindUSBPrinter();
            }
            catch (Exception)
            {
                if (ENFlag == -1)
                    MessageBox.Show("获取USB端口失败！请以管理员权限运行。");
                else
                    MessageBox.Show("Failed to get USB port.");
            }
            // The list is cleared before refilling, so entries from an earlier scan never stay
            // alongside new ones.
            cbbUSB.Items.Clear();

            // With three ports the list becomes USB0, USB1 and USB2, and the first one is
            // selected.
            int iCount = NewUsb.USBPortCount;
            if (iCount > 0)
            {
                for (int i = 0; i < iCount; i++)
                {
                    cbbUSB.Items.Add("USB" + Convert.ToString(i));
                }
                cbbUSB.SelectedIndex = 0;
            }
            else
            {
                // With no ports found the VID and PID labels show "null" rather than the values of
                // a device that is gone.
                lbVID.Text = "null";
                lbPID.Text = "null";
            }
        }

        /// <summary>
        /// Resets the button visibility for the new tab, then tears down any live connection. This
        /// keeps an open network socket or serial port from staying in use after the user switches
        /// to another transport.
        /// </summary>
        private void tabPort_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnFlowTest.Visible = false;
            btnPrintf.Visible = true;

            // Tab 2 rescans USB each time it is selected, so newly connected devices appear
            // without pressing the scan button.
            if (tabPort.SelectedIndex == 2)
            {
                scanUSBList();
            }

            if (tabPort.SelectedIndex == 0)// COM
            {
                btnFlowTest.Visible = true;
            }

            // A socketFlag of 1 marks an open socket. The socket is shut down in both directions
            // before closing, and the flag is set back to -1 so the next open starts fresh.
            if (socketFlag == 1)
            {
                socketSend.Shutdown(SocketShutdown.Both);
                socketSend.Close();
                btnSocket.Text = "○ open";

                socketFlag = -1;
            }

            // A failed close is reported but still falls through, so the COM button text is reset
            // even when Close threw.
            if (ComDevice.IsOpen)
            {
                try
                {
                    ComDevice.Close();
                    btnSend.Enabled = false;
                }
                catch (System.Exception ex)
                {
                    MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                if (ENFlag == -1)
                    COMOPEN.Text = "打开串口";
                else
                    COMOPEN.Text = "Open";
            }

        }
        #endregion

        #region 设置蓝牙名称
        /// <summary>
        /// Starts a USB read for the Bluetooth name; the read itself and how the reply is shown are
        /// handled by BeginReadUSB.
        /// </summary>
        private void btnBTRead_Click(object sender, EventArgs e)
        {
            BeginReadUSB(READUSBEVENT.READ_BLUETOOTH_NAME);
        }
        /// <summary>
        /// Lets the user rescan USB by hand without leaving and re-entering tab 2.
        /// </summary>
        private void btnScanUSB_Click(object sender, EventArgs e)
        {
            scanUSBList();
        }

        //保存蓝牙名称,用户更改名称时可以选择自动复位蓝牙
        private void setBluetoothName()
        {
            // Appends the Bluetooth name command to the shared setCMD list instead of sending it,
            // so btnBTSet_Click can send it together with the other settings. The command is an
            // eight-byte prefix, a one-byte length and then the name bytes.
            List<byte> CMD_Send = new List<byte>();

            byte FlagConnectService = 0;

            byte[] CMD_SaveBTname = new byte[] { 0x1F, 0x1B, 0x1F, 0x91, 0x00, 0x49, 0x70, 0x01 };
            byte[] CMD_SaveBTname1 = new byte[] { 0x1F, 0x1B, 0x1F, 0x91, 0x00, 0x49, 0x70, 0x02 };

            // The length is counted in Encoding.Default bytes, not characters, so a name with
            // multi-byte characters reaches the 20-byte limit sooner.
            byte[] bBTname = System.Text.Encoding.Default.GetBytes(txbBTname.Text);
            byte[] bCount = { (byte)bBTname.Length };

            // Only names of 1 to 20 bytes are added. Otherwise a message is shown and nothing is
            // appended, while the caller still sends any other checked settings.
            if (bBTname.Length <= 20 && bBTname.Length != 0)
            {
                #region 添加蓝牙重置选项,直接使用无需开关
                // The trailing prefix byte becomes 0x02 only when the suffix option is checked and
                // combo index 0 is chosen. An unchecked box, index 1 or no selection all keep
                // 0x01.
                if (cbBTNSuffixSet.Checked)
                {
                    switch (cbbBTNSuffixPra.SelectedIndex)
                    {
                        case 0: FlagConnectService = 1; break;//自动复位
                        case 1: FlagConnectService = 0; break;//否
                    }
                }
                #endregion

                if (FlagConnectService == 1)
                {
                    CMD_Send.AddRange(CMD_SaveBTname1);
                }
                else
                {
                    CMD_Send.AddRange(CMD_SaveBTname);
                }

                // Example: "Printer" adds 1F 1B 1F 91 00 49 70 01, then the length byte 07, then
                // the seven name bytes.
                CMD_Send.AddRange(bCount);
                CMD_Send.AddRange(bBTname);
                // This only appends; setCMD must have been cleared by the caller first or older
                // commands would be sent again.
                setCMD.AddRange(CMD_Send);
            }
            else
            {
                if (ENFlag == -1)
                    MessageBox.Show("蓝牙名称长度错误,请调整.");
                else
                    MessageBox.Show("The name length error, please adjust.");
            }
        }
        /// <summary>
        /// Builds the same name command from the second set of name controls (txbBTname2,
        /// cbBTNSuffixSet2, cbbBTNSuffixPra2) with the same 1-to-20-byte rule, and appends it to
        /// setCMD.
        /// </summary>
        private void setBluetoothName2()
        {
            List<byte> CMD_Send = new List<byte>();

            byte FlagConnectService = 0;

            byte[] CMD_SaveBTname = new byte[] { 0x1F, 0x1B, 0x1F, 0x91, 0x00, 0x49, 0x70, 0x01 };
            byte[] CMD_SaveBTname1 = new byte[] { 0x1F, 0x1B, 0x1F, 0x91, 0x00, 0x49, 0x70, 0x02 };

            byte[] bBTname = System.Text.Encoding.Default.GetBytes(txbBTname2.Text);
            byte[] bCount = { (byte)bBTname.Length };

            if (bBTname.Length <= 20 && bBTname.Length != 0)
            {
                #region 添加蓝牙重置选项,直接使用无需开关
                if (cbBTNSuffixSet2.Checked)
                {
                    switch (cbbBTNSuffixPra2.SelectedIndex)
                    {
                        case 0: FlagConnectService = 1; break;//自动复位
                        case 1: FlagConnectService = 0; break;//否
                    }
                }
                #endregion

                if (FlagConnectService == 1)
                {
                    CMD_Send.AddRange(CMD_SaveBTname1);
                }
                else
                {
                    CMD_Send.AddRange(CMD_SaveBTname);
                }

                CMD_Send.AddRange(bCount);
                CMD_Send.AddRange(bBTname);
                setCMD.AddRange(CMD_Send);
            }
            else
            {
                if (ENFlag == -1)
                    MessageBox.Show("蓝牙名称长度错误,请调整.");
                else
                    MessageBox.Show("The name length error, please adjust.");
            }
        }

        //设置蓝牙参数,勾选中才进行设置,最后整合,按顺序发送
        private void btnBTSet_Click(object sender, EventArgs e)
        {
            byte FlagConnectService = 0;

            // This empty check applies only when the name box is checked. The upper limit of 20
            // bytes is enforced later inside setBluetoothName.
            byte[] bBTname = Encoding.Default.GetBytes(txbBTname.Text);

            if (cbBTNameSet.Checked && bBTname.Length < 1)
            {
                MessageBox.Show("Bluetooth Name cannot be null!");
                return;
            }

            // The PIN is sent as its raw Encoding.Default bytes right after its eight-byte prefix,
            // without a length byte, so its end is not marked inside the sequence.
            byte[] bBTPin = Encoding.Default.GetBytes(mtbBTPin.Text);
            if (cbBtPin.Checked && bBTPin.Length < 1)
            {
                MessageBox.Show("PIN Code cannot be null!");
                return;
            }

            byte[] CMD_SavePIN = new byte[] { 0x1F, 0x1B, 0x1F, 0x91, 0x00, 0x49, 0x71, 0x01 };

            // Combo indexes 0 to 2 map to mode bytes 1 to 3; with no selection (index -1) the byte
            // stays 0.
            switch (cbbBTPro.SelectedIndex)
            {
                case 0: FlagConnectService = 0x01; break;
                case 1: FlagConnectService = 0x02; break;
                case 2: FlagConnectService = 0x03; break;
            }

            // The mode byte is the ninth byte of this command, following the same seven-byte
            // prefix used by the name and PIN commands.
            byte[] CMD_SavePRO = new byte[] { 0x1F, 0x1B, 0x1F, 0x91, 0x00, 0x49, 0x72, 0x01, FlagConnectService };

            // Clearing here keeps earlier clicks from leaking into this send, because the helpers
            // below append to the same list.
            setCMD.Clear();

            // The order in which settings join setCMD is name, PIN, mode, short-connection mode,
            // then high speed, and they are sent in that order.
            if (cbBTNameSet.Checked)
            {
                setBluetoothName();
            }
            if (cbBtPin.Checked)
            {
                setCMD.AddRange(CMD_SavePIN);
                setCMD.AddRange(bBTPin);
            }

            if (cbBtMode.Checked)
            {
                setCMD.AddRange(CMD_SavePRO);
            }

            //短连接模式
            if (cbShortConnMode.Checked)
            {
               // The short-connection command is added by setBTSCM, which shares setCMD with the
               // other helpers.
               setBTSCM();
            }

            if (cbHighSpeed.Checked)
            {
                setBTHighspeed();
            }


            // Nothing is sent when no box is checked. Otherwise CMD_Restart is added once, after
            // all settings, and the whole list goes out in one SendRawData call.
            if (setCMD.Count != 0)
            {
                setCMD.AddRange(CMD_Restart);
                SendRawData(setCMD.ToArray());
            }


        }
        #endregion

        #region WIFI设置

        //删除空格
        private byte[] DeleteSpaceChar(byte[] data)
        {
            // Removes every 0x20 byte, which strips the spaces left by masked address boxes. For
            // example, the bytes of "19 2" become "192", and an all-space or empty input gives an
            // empty array.
            List<byte> ds = new List<byte> { };

            for (int i = 0; i < data.Length; i++)
            {
                if (data[i] != (byte)' ')
                {
                    ds.Add(data[i]);
                }
            }
            return ds.ToArray();
        }

        /// <summary>
        /// Builds one WIFI configuration block followed by readable summary lines and sends them
        /// together. Each failed check returns before the send, discarding the partly built list,
        /// so either everything is sent or nothing is.
        /// </summary>
        private void buttonWIFISet_Click(object sender, EventArgs e)
        {

            List<byte> CMD_WIFISetting = new List<byte> { };

            int iLen = 0;
            byte byHigh = 0;
            byte byLow = 0;
            // Text fields are encoded with Encoding.Default, so the byte counts used in the length
            // below depend on that encoding.
            byte[] inSSID = System.Text.Encoding.Default.GetBytes(this.textBoxWIFISSID.Text);
            byte[] inWIFIKey = System.Text.Encoding.Default.GetBytes(this.textBoxKey.Text);
            byte[] inWEBUser = System.Text.Encoding.Default.GetBytes(this.textBoxWEBUser.Text);
            byte[] inWEBPass = System.Text.Encoding.Default.GetBytes(this.textBoxWEBPassword.Text);

            // Spaces are removed from the address parts before encoding, so a part left blank in a
            // masked box counts as empty in the checks below.
            byte[] inAddr_Ip0 = DeleteSpaceChar(System.Text.Encoding.Default.GetBytes(this.TextBoxWIFI_IP0.Text));
            byte[] inAddr_Ip1 = DeleteSpaceChar(System.Text.Encoding.Default.GetBytes(this.TextBoxWIFI_IP1.Text));
            byte[] inAddr_Ip2 = DeleteSpaceChar(System.Text.Encoding.Default.GetBytes(this.TextBoxWIFI_IP2.Text));
            byte[] inAddr_Ip3 = DeleteSpaceChar(System.Text.Encoding.Default.GetBytes(this.TextBoxWIFI_IP3.Text));

            byte[] inAddr_Mask0 = DeleteSpaceChar(System.Text.Encoding.Default.GetBytes(this.TextBoxMask0.Text));
            byte[] inAddr_Mask1 = DeleteSpaceChar(System.Text.Encoding.Default.GetBytes(this.TextBoxMask1.Text));
            byte[] inAddr_Mask2 = DeleteSpaceChar(System.Text.Encoding.Default.GetBytes(this.TextBoxMask2.Text));
            byte[] inAddr_Mask3 = DeleteSpaceChar(System.Text.Encoding.Default.GetBytes(this.TextBoxMask3.Text));

            byte[] inAddr_Gw0 = DeleteSpaceChar(System.Text.Encoding.Default.GetBytes(this.TextBoxWIFI_GW0.Text));
            byte[] inAddr_Gw1 = DeleteSpaceChar(System.Text.Encoding.Default.GetBytes(this.TextBoxWIFI_GW1.Text));
            byte[] inAddr_Gw2 = DeleteSpaceChar(System.Text.Encoding.Default.GetBytes(this.TextBoxWIFI_GW2.Text));
            byte[] inAddr_Gw3 = DeleteSpaceChar(System.Text.Encoding.Default.GetBytes(this.TextBoxWIFI_GW3.Text));

            byte[] CMD_Start = new byte[] { 0x1F, 0x1B, 0x1F, 0x91, 0x00, 0x49, 0x76, 0x01 };
            byte[] instarbyteL = new Byte[] { 0x00 };
            byte[] inAddr_Dot = new Byte[] { (byte)'.' };
            byte[] inCRLF = new Byte[] { 0x0D, 0x0A };

            string inStr_OP = " ";
            byte[] inOP = System.Text.Encoding.Default.GetBytes(inStr_OP);

            // Indexes 0, 1, 10 and 11 are placeholders. Bytes 0 and 1 become 1B 40, and bytes 10
            // and 11 take the length once every field is known.
            CMD_WIFISetting.AddRange(instarbyteL);
            CMD_WIFISetting.AddRange(instarbyteL);
            CMD_WIFISetting.AddRange(CMD_Start);
            CMD_WIFISetting.AddRange(instarbyteL);
            CMD_WIFISetting.AddRange(instarbyteL);

            // Each of the nine fields is written as a 0x00, its content (empty when its box is
            // unchecked), then another 0x00. iLen adds the content length plus 2 for those two
            // bytes, so with nothing checked iLen ends at 18.
            iLen = 0;
            CMD_WIFISetting.AddRange(instarbyteL);
            if (this.checkBoxWIFISSID.Checked)
            {
                if (inSSID.Length < 1)
                {
                    if (ENFlag == 1)
                        MessageBox.Show("WIFI SSID cannot be null!");
                    else
                        MessageBox.Show("WIFI名称不能为空!");
                    return;
                }
                CMD_WIFISetting.AddRange(inSSID);
                iLen = iLen + inSSID.Length;
            }

            CMD_WIFISetting.AddRange(instarbyteL);
            iLen = iLen + 2;

            CMD_WIFISetting.AddRange(instarbyteL);
            // The encryption type, encryption algorithm and key fields are all filled only when
            // the encryption box is checked; otherwise all three stay empty.
            if (this.checkBoxEncryOption.Checked)
            {
                switch (this.comboBoxEncryType.SelectedIndex)
                {
                    case 0: inStr_OP = "OPEN"; break;
                    case 1: inStr_OP = "SHARED"; break;
                    case 2: inStr_OP = "WPAPSK"; break;
                    default: inStr_OP = "WPA2PSK"; break;
                }
                inOP = System.Text.Encoding.Default.GetBytes(inStr_OP);
                CMD_WIFISetting.AddRange(inOP);
                iLen = iLen + inOP.Length;
            }

            CMD_WIFISetting.AddRange(instarbyteL);
            iLen = iLen + 2;

            CMD_WIFISetting.AddRange(instarbyteL);
            if (this.checkBoxEncryOption.Checked)
            {
                switch (this.comboBoxEncry.SelectedIndex)
                {
                    case 0: inStr_OP = "NONE"; break;
                    case 1: inStr_OP = "WEP-H"; break;
                    case 2: inStr_OP = "WEP-A"; break;
                    case 3: inStr_OP = "TKIP"; break;
                    default: inStr_OP = "AES"; break;
                }
                inOP = System.Text.Encoding.Default.GetBytes(inStr_OP);
                CMD_WIFISetting.AddRange(inOP);
                iLen = iLen + inOP.Length;
            }

            CMD_WIFISetting.AddRange(instarbyteL);
            iLen = iLen + 2;

            CMD_WIFISetting.AddRange(instarbyteL);
            if (this.checkBoxEncryOption.Checked)
            {
                // A key is required only when both the type and algorithm indexes are above 0.
                // With OPEN or NONE selected, an empty key is accepted and written as an empty
                // field.
                if (this.comboBoxEncryType.SelectedIndex>0&&this.comboBoxEncry.SelectedIndex>0&&inWIFIKey.Length < 1)
                {
                    if (ENFlag == 1)
                        MessageBox.Show("Secret Key cannot be null!");
                    else
                        MessageBox.Show("安全秘钥不能为空!");
                    return;
                }
                CMD_WIFISetting.AddRange(inWIFIKey);
                iLen = iLen + inWIFIKey.Length;
            }

            CMD_WIFISetting.AddRange(instarbyteL);
            iLen = iLen + 2;

            CMD_WIFISetting.AddRange(instarbyteL);
            if (this.checkBoxWEB.Checked)
            {
                if (inWEBUser.Length < 1)
                {
                    if (ENFlag == 1)
                        MessageBox.Show("WEB User Name cannot be null!");
                    else
                        MessageBox.Show("登录用户名不能为空!");
                    return;
                }
                CMD_WIFISetting.AddRange(inWEBUser);
                iLen = iLen + inWEBUser.Length;
            }

            CMD_WIFISetting.AddRange(instarbyteL);
            iLen = iLen + 2;

            CMD_WIFISetting.AddRange(instarbyteL);
            if (this.checkBoxWEB.Checked)
            {
                if (inWEBPass.Length < 1)
                {
                    if (ENFlag == 1)
                        MessageBox.Show("WEB Password cannot be null!");
                    else
                        MessageBox.Show("登录密码不能为空!");
                    return;
                }
                CMD_WIFISetting.AddRange(inWEBPass);
                iLen = iLen + inWEBPass.Length;
            }

            CMD_WIFISetting.AddRange(instarbyteL);
            iLen = iLen + 2;

            CMD_WIFISetting.AddRange(instarbyteL);
            if (this.checkBoxWIFI_NP.Checked)
            {
                if (inAddr_Ip0.Length < 1 || inAddr_Ip1.Length < 1 || inAddr_Ip2.Length < 1 || inAddr_Ip3.Length < 1)
                {
                    if (ENFlag == 1)
                        MessageBox.Show("Network Parameters cannot be null!");
                    else
                        MessageBox.Show("网络参数不能为空!");
                    return;
                }
                CMD_WIFISetting.AddRange(inAddr_Ip0);
                CMD_WIFISetting.AddRange(inAddr_Dot);
                CMD_WIFISetting.AddRange(inAddr_Ip1);
                CMD_WIFISetting.AddRange(inAddr_Dot);
                CMD_WIFISetting.AddRange(inAddr_Ip2);
                CMD_WIFISetting.AddRange(inAddr_Dot);
                CMD_WIFISetting.AddRange(inAddr_Ip3);
                iLen = iLen + 3 + inAddr_Ip0.Length + inAddr_Ip1.Length + inAddr_Ip2.Length + inAddr_Ip3.Length;
            }
            CMD_WIFISetting.AddRange(instarbyteL);
            iLen = iLen + 2;

            CMD_WIFISetting.AddRange(instarbyteL);
            if (this.checkBoxWIFI_NP.Checked)
            {
                if (inAddr_Mask0.Length < 1 || inAddr_Mask1.Length < 1 || inAddr_Mask2.Length < 1 || inAddr_Mask3.Length < 1)
                {
                    if (ENFlag == 1)
                        MessageBox.Show("Network Parameters cannot be null!");
                    else
                        MessageBox.Show("网络参数不能为空!");
                    return;
                }
                CMD_WIFISetting.AddRange(inAddr_Mask0);
                CMD_WIFISetting.AddRange(inAddr_Dot);
                CMD_WIFISetting.AddRange(inAddr_Mask1);
                CMD_WIFISetting.AddRange(inAddr_Dot);
                CMD_WIFISetting.AddRange(inAddr_Mask2);
                CMD_WIFISetting.AddRange(inAddr_Dot);
                CMD_WIFISetting.AddRange(inAddr_Mask3);
                iLen = iLen + 3 + inAddr_Mask0.Length + inAddr_Mask1.Length + inAddr_Mask2.Length + inAddr_Mask3.Length;
            }
            CMD_WIFISetting.AddRange(instarbyteL);
            iLen = iLen + 2;

            CMD_WIFISetting.AddRange(instarbyteL);
            if (this.checkBoxWIFI_NP.Checked)
            {
                if (inAddr_Gw0.Length < 1 || inAddr_Gw1.Length < 1 || inAddr_Gw2.Length < 1 || inAddr_Gw3.Length < 1)
                {
                    if (ENFlag == 1)
                        MessageBox.Show("Network Parameters cannot be null!");
                    else
                        MessageBox.Show("网络参数不能为空!");
                    return;
                }
                CMD_WIFISetting.AddRange(inAddr_Gw0);
                CMD_WIFISetting.AddRange(inAddr_Dot);
                CMD_WIFISetting.AddRange(inAddr_Gw1);
                CMD_WIFISetting.AddRange(inAddr_Dot);
                CMD_WIFISetting.AddRange(inAddr_Gw2);
                CMD_WIFISetting.AddRange(inAddr_Dot);
                CMD_WIFISetting.AddRange(inAddr_Gw3);
                iLen = iLen + 3 + inAddr_Gw0.Length + inAddr_Gw1.Length + inAddr_Gw2.Length + inAddr_Gw3.Length;
            }
            CMD_WIFISetting.AddRange(instarbyteL);
            iLen = iLen + 2;

            // The length is a two-byte big-endian count. For example, an SSID of "Home" with
            // nothing else checked gives 4 + 18 = 22, so the high byte is 0x00 and the low byte is
            // 0x16; totals over 65535 do not fit.
            byHigh = (byte)(iLen / 256);
            byLow = (byte)(iLen % 256);

            // The placeholders are patched only now, because iLen is known only after every field
            // has been appended.
            CMD_WIFISetting[0] = 0x1B;
            CMD_WIFISetting[1] = 0x40;
            CMD_WIFISetting[10] = byHigh;
            CMD_WIFISetting[11] = byLow;

            // Everything from here on is readable text placed after the configuration block,
            // separated from it by two CRLFs.
            CMD_WIFISetting.AddRange(inCRLF);
            CMD_WIFISetting.AddRange(inCRLF);

            // The mode line is written when the SSID, encryption or network box is checked; the
            // WEB box alone does not add it.
            if (this.checkBoxWIFISSID.Checked || this.checkBoxEncryOption.Checked || this.checkBoxWIFI_NP.Checked)
            {
                if (ENFlag == 1)
                    inStr_OP = "WIFI MODE: STA";
                else
                    inStr_OP = "WIFI模式: STA";
                inOP = Encoding.Default.GetBytes(inStr_OP);
                CMD_WIFISetting.AddRange(inOP);
                CMD_WIFISetting.AddRange(inCRLF);
            }


            // The SSID line repeats the SSID bytes themselves. The encryption, network and WEB
            // lines only report whether each group was completed or ignored, so the key and
            // password are not repeated in the text.
            if (this.checkBoxWIFISSID.Checked)
            {
                if (ENFlag == 1)
                    inStr_OP = "WIFI SSID: ";
                else
                    inStr_OP = "WIFI名称: ";
                inOP = Encoding.Default.GetBytes(inStr_OP);
                CMD_WIFISetting.AddRange(inOP);
                CMD_WIFISetting.AddRange(inSSID);
                CMD_WIFISetting.AddRange(inCRLF);
            }
            else
            {
                if (ENFlag == 1)
                    inStr_OP = "WIFI SSID is ignored!";
                else
                    inStr_OP = "WIFI名称被忽略!";
                inOP = Encoding.Default.GetBytes(inStr_OP);
                CMD_WIFISetting.AddRange(inOP);
                CMD_WIFISetting.AddRange(inCRLF);
            }

            if (this.checkBoxEncryOption.Checked)
            {
                if (ENFlag == 1)
                    inStr_OP = "Encryption Settings are completed.";
                else
                    inStr_OP = "加密选项设置完成.";
                inOP = Encoding.Default.GetBytes(inStr_OP);
                CMD_WIFISetting.AddRange(inOP);
                CMD_WIFISetting.AddRange(inCRLF);
            }
            else
            {
                if (ENFlag == 1)
                    inStr_OP = "Encryption Settings are ignored!";
                else
                    inStr_OP = "加密选项设置被忽略!";
                inOP = Encoding.Default.GetBytes(inStr_OP);
                CMD_WIFISetting.AddRange(inOP);
                CMD_WIFISetting.AddRange(inCRLF);
            }

            if (this.checkBoxWIFI_NP.Checked)
            {
                if (ENFlag == 1)
                    inStr_OP = "Network Parameters Settings are completed.";
                else
                    inStr_OP = "网络参数设置完成.";
                inOP = Encoding.Default.GetBytes(inStr_OP);
                CMD_WIFISetting.AddRange(inOP);
                CMD_WIFISetting.AddRange(inCRLF);
            }
            else
            {
                if (ENFlag == 1)
                    inStr_OP = "Network Parameters Settings are ignored!";
                else
                    inStr_OP = "网络参数设置被忽略!";
                inOP = Encoding.Default.GetBytes(inStr_OP);
                CMD_WIFISetting.AddRange(inOP);
                CMD_WIFISetting.AddRange(inCRLF);
            }


            if (this.checkBoxWEB.Checked)
            {
                if (ENFlag == 1)
                    inStr_OP = "WEB Login Settings are completed.";
                else
                    inStr_OP = "网页登录账户设置完成.";
                inOP = Encoding.Default.GetBytes(inStr_OP);
                CMD_WIFISetting.AddRange(inOP);
                CMD_WIFISetting.AddRange(inCRLF);
            }
            else
            {
                if (ENFlag == 1)
                    inStr_OP = "WEB Login Settings are ignored!";
                else
                    inStr_OP = "网页登录账户设置被忽略!";
                inOP = Encoding.Default.GetBytes(inStr_OP);
                CMD_WIFISetting.AddRange(inOP);
                CMD_WIFISetting.AddRange(inCRLF);
            }

            // The fixed four-byte CMD_Cut sequence follows a blank line and comes before the
            // trailing CRLFs.
            CMD_WIFISetting.AddRange(inCRLF);

            byte[] CMD_Cut = new byte[] { 0x1D, 0x56, 0x42, 0x00 };
            CMD_WIFISetting.AddRange(CMD_Cut);

            CMD_WIFISetting.AddRange(inCRLF);
            CMD_WIFISetting.AddRange(inCRLF);

            CMD_WIFISetting.AddRange(inCRLF);

            // The block and the summary go out in a single SendRawData call, so they reach the
            // device together.
            SendRawData(CMD_WIFISetting.ToArray());

        }
        #endregion


        #region 打印图像

        #region 下载NV图片

        /// <summary>
        /// Packs every image in listImgPath into one command: a three-byte header holding the image
        /// count, then for each image its four out bytes followed by its data, in list order.
        /// </summary>
        private void btnDownloadNV_Click(object sender, EventArgs e)
        {
            Byte flag_x, flag_y, flag_sx, flag_sy;
            Byte FileCount = 0;

            try
            {
                List<byte> CMD_Data = new List<byte> { };
                List<byte> CMD_ImgMsg = new List<byte> { };

                // If any image fails to convert, the exception skips the send, so no partial set
                // is downloaded.
                foreach (Object obj in listImgPath.Items)
                {
                    // The four out values from ImageToByteNVbitmap are written before that image's
                    // data, as a per-image header.
                    byte[] imgTemp = ImageToByteNVbitmap((string)obj, out flag_x, out flag_y, out flag_sx, out flag_sy);

                    CMD_ImgMsg.AddRange(new byte[] { flag_x, flag_y, flag_sx, flag_sy });
                    CMD_ImgMsg.AddRange(imgTemp);
                    // FileCount is one byte, so it holds at most 255 images; a 256th wraps the
                    // count back to 0.
                    FileCount++;
                }

                // The header is built after the loop because it needs the final count. With an
                // empty list only 1C 71 00 is sent.
                byte[] cmdInitImg = new byte[] { 0x1C, 0x71, FileCount };
                CMD_Data.AddRange(cmdInitImg);
                CMD_Data.AddRange(CMD_ImgMsg);
                SendRawData(CMD_Data.ToArray());
            }
            catch (Exception ex)
            {
                // The full exception text, including its stack trace, is shown instead of a
                // translated message.
                MessageBox.Show(ex.ToString());
            }
        }
        #endregion
        #endregion




    }
}
#endregion
