/*
 * Handlers for a printer settings form. printEscDraw turns a bitmap into a raster image command.
 * Most setting handlers clear the shared setCMD list, let helper methods append one fixed-prefix
 * command per checked option, and send the list with SendRawData only if it is non-empty. For USB
 * queries, BeginReadUSB stores the awaited reply kind in usbEvent before sending the request;
 * USBReadEvent then decodes the reply by that kind and resets it. Scanned network devices arrive
 * through the IPSetting form's events, fill lvScanedIP, and a selected row fills the edit boxes.
 * An ENFlag of -1 picks the Chinese message texts; any other value picks the English ones.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Text;
using System.Net.Sockets;
using NetMachine;
using System.Runtime;
using System.Collections.Generic;
using libUsbContorl;

namespace LanmeRex
{
    public partial class LanmeRex : Form
    {
        #region 绘图转指令函数
        /// <summary>
        /// Returns an eight-byte header followed by one bit per pixel, packed eight pixels to a
        /// byte. Columns past the last full group of eight are dropped, because the row width in
        /// bytes is width / 8. Example: a 20x2 bitmap gives 2 bytes per row, so 4 data bytes and a
        /// 12-byte array, with header bytes [4] = 2 and [6] = 2; pixels 16 to 19 of each row are
        /// not encoded.
        /// </summary>
        public static Byte[] printEscDraw(Bitmap bitmap) {
            int width = bitmap.Width;
            int height = bitmap.Height;
            // Reused for every row: it is refilled and copied into sendbyte before the next row
            // starts.
            Byte[] linebyte = new Byte[width / 8];
            Byte[] sendbyte = new Byte[width / 8 * height + 8];
            sendbyte[0] = 29;
            sendbyte[1] = 118;
            sendbyte[2] = 48;
            sendbyte[3] = 00;
            // Row width in bytes goes in [4], with [5] as its zero high byte. Height is split into
            // a low byte [6] and a high byte [7]; for example, height 300 gives 44 and 1.
            sendbyte[4] = (byte)(width / 8);
            sendbyte[5] = 00;
            sendbyte[6] = (byte)(height % 256);
            sendbyte[7] = (byte)(height / 256);
            // len is pre-incremented before each store, so the first data byte lands at index 8,
            // straight after the header.
            int len = 7;
            for(int i = 0; i < height; i++) {
                for(int j = 0; j < width / 8; j++) {
                    Color mycolor;
                    Byte mybyte;
                    mycolor = bitmap.GetPixel(j * 8 + 0, i);
                    // The weighted average (30% R, 59% G, 11% B) reaches 255 only for pure white,
                    // so only pure white gives bit 0 and every other colour gives 1. For example,
                    // (255,255,254) gives 25489 / 100 = 254, so that pixel is set to 1.
                    if((Byte)((mycolor.R * 30 + mycolor.G * 59 + mycolor.B * 11) / 100) >= 255) mybyte = 0; else mybyte = 1;
                    mycolor = bitmap.GetPixel(j * 8 + 1, i);
                    Byte mybyte1;
                    if((Byte)((mycolor.R * 30 + mycolor.G * 59 + mycolor.B * 11) / 100) >= 255) mybyte1 = 0; else mybyte1 = 1;

                    mycolor = bitmap.GetPixel(j * 8 + 2, i);
                    Byte mybyte2;
                    if((Byte)((mycolor.R * 30 + mycolor.G * 59 + mycolor.B * 11) / 100) >= 255) mybyte2 = 0; else mybyte2 = 1;
                    mycolor = bitmap.GetPixel(j * 8 + 3, i);
                    Byte mybyte3;
                    if((Byte)((mycolor.R * 30 + mycolor.G * 59 + mycolor.B * 11) / 100) >= 255) mybyte3 = 0; else mybyte3 = 1;
                    mycolor = bitmap.GetPixel(j * 8 + 4, i);
                    Byte mybyte4;
                    if((Byte)((mycolor.R * 30 + mycolor.G * 59 + mycolor.B * 11) / 100) >= 255) mybyte4 = 0; else mybyte4 = 1;
                    mycolor = bitmap.GetPixel(j * 8 + 5, i);
                    Byte mybyte5;
                    if((Byte)((mycolor.R * 30 + mycolor.G * 59 + mycolor.B * 11) / 100) >= 255) mybyte5 = 0; else mybyte5 = 1;
                    mycolor = bitmap.GetPixel(j * 8 + 6, i);
                    Byte mybyte6;
                    if((Byte)((mycolor.R * 30 + mycolor.G * 59 + mycolor.B * 11) / 100) >= 255) mybyte6 = 0; else mybyte6 = 1;
                    mycolor = bitmap.GetPixel(j * 8 + 7, i);
                    Byte mybyte7;
                    if((Byte)((mycolor.R * 30 + mycolor.G * 59 + mycolor.B * 11) / 100) >= 255) mybyte7 = 0; else mybyte7 = 1;
                    // Packs the bits most significant bit first, so the leftmost pixel of the
                    // group becomes bit 7. Example: only the first and last pixels dark gives 128
                    // + 1 = 129.
                    int buf = mybyte * 128 + mybyte1 * 64 + mybyte2 * 32 + mybyte3 * 16 + mybyte4 * 8 + mybyte5 * 4 + mybyte6 * 2 + mybyte7;
                    linebyte[j] = (byte)buf;

                }
                for(int j = 0; j < width / 8; j++) {
                    len++;
                    sendbyte[len] = linebyte[j];
                }
            }
            return sendbyte;
        }
        #endregion

        /// <summary>
        /// Builds a test barcode in the shared command buffer and sends it. The buffer is cleared
        /// only after sending, so leftovers do not run into the next buffer that is built. Two
        /// segments, from genCodeC and genCodeB, are joined into one CODE128 command.
        /// </summary>
        private void btntest_Click(object sender, EventArgs e) {
            addInitializePrinter();
            addSelectPrintingPositionForHRICharacters(HRI_POSITION.BELOW);
            addSetBarcodeHeight(80);
            addSetBarcodeWidth(2);
            addCODE128(genCodeC("91810121") + genCodeB("318510033"));
            feedLines(5);
            SendRawData(sendesc());
            clearesc();
        }

        #region 设置蓝牙的模块
        private void btn_scanLAN_Click(object sender, EventArgs e) {
            try {
                lvLinkedIP.Items.Clear();
                // Both labels are filled before the scan starts; btnSetIPAuto_Click later refuses
                // to open the IP settings form while either is empty.
                lbGateway.Text = GetGateway();
                lbIPv4.Text = GetLocalIP();
                // The scan runs on its own thread with the gateway as its argument, so the form
                // stays responsive. Any exception while starting it is shown.
                this.scanIP = new Thread(new ParameterizedThreadStart(this.enumLinkedIP));
                this.scanIP.Start(GetGateway());
            } catch(Exception ex) { MessageBox.Show(ex.Message); }
        }
        /// <summary>
        /// Only appends to setCMD and sends nothing; the caller must clear and flush the list. A
        /// selection other than index 1 leaves the last byte at 0.
        /// </summary>
        private void setBTSCM() {         
            byte type = 0;
            switch(cbb_BTSCM.SelectedIndex) {
                case 0:
                    type = 0;
                    break;
                case 1:
                    type = 1;
                    break;
                default:
                    break;
            }
            byte[] btsettingSCM = new byte[] { 0x1F, 0x1B, 0x1F, 0x91, 0x00, 0x49, 0x75, 0x01, type };
            setCMD.AddRange(btsettingSCM);
        }
        #endregion

        #region  读USB接口返回收据处理
        /// <summary>
        /// Runs with the reply to the request sent by BeginReadUSB and decodes it according to
        /// usbEvent. Null or empty data returns before the reset at the end, so the pending kind
        /// stays set for the next data.
        /// </summary>
        public void USBReadEvent(byte[] data) {
            string str = "";
            if(data == null || data.Length == 0) return;
            switch(usbEvent) {
                case READUSBEVENT.READ_BLUETOOTH_NAME:
                    // Encoding.Default decodes with the system's default code page.
                    str = Encoding.Default.GetString(data);
                    if(ENFlag == -1) {
                        MessageBox.Show("蓝牙名称:" + str);
                    } else {
                        MessageBox.Show("BT Name:" + str);
                    }              
                    break;
                case READUSBEVENT.READ_USB_PIDVID:

                    // Each byte becomes two uppercase hex digits. The first four digits are the
                    // VID and the rest the PID: {0x12,0x34,0x56,0x78} shows 0x1234 and 0x5678.
                    // Remove(4) needs at least two bytes.
                    for(int i = 0; i < data.Length; i++) {
                        str += data[i].ToString("X2");
                    }
                    // The reply may arrive off the UI thread, so the label is set through Invoke
                    // when InvokeRequired is true.
                    if(lbVID.InvokeRequired) {
                        Action<string> actionDelegate = (x) => { this.lbVID.Text = x; };
                        lbVID.Invoke(actionDelegate, "0x" + str.Remove(4));
                    } else {
                        this.lbVID.Text = "0x" + str.Remove(4);
                    }
                    if(lbPID.InvokeRequired) {
                        Action<string> actionDelegate = (x) => { this.lbPID.Text = x; };
                        lbPID.Invoke(actionDelegate, "0x" + str.Substring(4));
                    } else {
                        this.lbPID.Text = "0x" + str.Substring(4);
                    }
                    break;
                case READUSBEVENT.READ_NET_MAC:
                    for(int i = 0; i < data.Length; i++) {
                        str += data[i].ToString("X2");
                    }
                    MessageBox.Show(str);
                    break;
                default:
                    break;
            }
            // Resets the kind so that later data is not taken as a reply to this request.
            usbEvent = READUSBEVENT.NONE;
        }
        #endregion

        private void button3_Click(object sender, EventArgs e) {
            // 12348765 makes the power-print button and the cycle-test checkbox visible, and
            // 43215678 hides them again.
            if(mtbPassBox.Text == "12348765") {
                btnPowerPrintf.Visible = true;
                cbCycleTest.Visible = true;
            } else if(mtbPassBox.Text == "43215678") {
                btnPowerPrintf.Visible = false;
                cbCycleTest.Visible = false;
            }
        }
        #region 修改USB参数
        private void SetUSB_PVID() {
            // Both fields are parsed as hex; empty text, non-hex text or a value above FFFF
            // throws.
            UInt16 x1 = UInt16.Parse(mtbVID.Text, System.Globalization.NumberStyles.HexNumber);
            UInt16 x2 = UInt16.Parse(mtbPID.Text, System.Globalization.NumberStyles.HexNumber);
            Byte[] bbyte1 = BitConverter.GetBytes(x1);
            Byte[] bbyte2 = BitConverter.GetBytes(x2);
            // On a little-endian host GetBytes puts the low byte first, so [1] then [0] sends the
            // high byte first. Example: VID "1A2B" gives {0x2B,0x1A}, which is sent as 0x1A, 0x2B.
            byte[] USBPID_VID = new byte[] { 0x1F, 0x1B, 0x1F, 0x24, 0x04, 0x06, 0x07, bbyte1[1], bbyte1[0], bbyte2[1], bbyte2[0], 0x0A };
            setCMD.AddRange(USBPID_VID);
        }
        #endregion
        /// <summary>
        /// Message 0x219 switches to tab 2 and rescans the USB list, and it is not passed to the
        /// base class; every other message goes on to base.DefWndProc.
        /// </summary>
        protected override void DefWndProc(ref Message m) {
            switch(m.Msg) {
                case 0x219:
                    tabPort.SelectedIndex = 2;
                    scanUSBList();
                    break;
                default:
                    base.DefWndProc(ref m);
                    break;
            }
        }
        /// <summary>
        /// Sets bAutoReadThread and usbEvent before sending the request, so the reply is already
        /// tagged when USBReadEvent receives it. Any exception in linking or sending is caught here
        /// and shown as a receive failure.
        /// </summary>
        private void BeginReadUSB(READUSBEVENT eve) {
            try {
                // The device at the combo box's selected index is linked first; if LinkUSB returns
                // false nothing is sent and a not-connected message is shown.
                if(NewUsb.LinkUSB(cbbUSB.SelectedIndex)) {
                    NewUsb.bAutoReadThread = true;
                    usbEvent = eve;
                    switch(usbEvent) {
                        case READUSBEVENT.READ_BLUETOOTH_NAME:
                            byte[] getbleSCM = new byte[] { 0x1B, 0x40, 0x1F, 0x1B, 0x1F, 0x91, 0x00, 0x49, 0x70, 0x00 };
                            if(getbleSCM != null) {
                                NewUsb.SendData2USB(getbleSCM, getbleSCM.Length);
                            } else {
                                if(ENFlag == -1) {
                                    MessageBox.Show("U口没有接收");
                                } else {
                                    MessageBox.Show("USB is not receiving.");
                                }                                
                            }
                            break;
                        case READUSBEVENT.READ_USB_PIDVID:
                            byte[] getPIDVID = new byte[] { 0x1B, 0x40, 0x1F, 0x1B, 0x1F, 0x24, 0x04, 0x06, 0x06 };
                            if(getPIDVID != null) {
                                NewUsb.SendData2USB(getPIDVID, getPIDVID.Length);
                            } else {
                                if(ENFlag == -1) {
                                    MessageBox.Show("U口没有接收");
                                } else {
                                    MessageBox.Show("USB is not receiving.");
                                }                                  
                            }
                            break;
                        case READUSBEVENT.READ_NET_MAC:
                            byte[] getNETMAC = new byte[] { 0x1f, 0x1b, 0x1F, 0x91, 0x00, 0x49, 0x54 };
                            if(getNETMAC != null) {
                                NewUsb.SendData2USB(getNETMAC, getNETMAC.Length);
                            } else {
                                if(ENFlag == -1) {
                                    MessageBox.Show("U口没有接收");
                                } else {
                                    MessageBox.Show("USB is not receiving.");
                                }                                    
                            }
                            break;
                        default:
                            break;
                    }
                } else {
                    if(ENFlag == -1) {
                        MessageBox.Show("U口没有连接");
                    } else {
                        MessageBox.Show("USB is not connected");                    
                    }
                }               
            } catch {
                if(ENFlag == -1) {
                    MessageBox.Show("U口接收失败");
                } else {
                    MessageBox.Show("USB failed to receive");
                }  
            }
        }
        /// <summary>
        /// Starts an asynchronous PID/VID read; the values reach lbVID and lbPID later through
        /// USBReadEvent, not in this method.
        /// </summary>
        private void btnReadUSB_Click(object sender, EventArgs e) {
            try {
                BeginReadUSB(READUSBEVENT.READ_USB_PIDVID);

            } catch(Exception ex) { MessageBox.Show(ex.Message); }
        }
        private void btn_MultPortTest_Click(object sender, EventArgs e) {
        }
        /// <summary>
        /// Index n in the list maps to volume n * 10, so index 3 gives 30. No selection (-1) or an
        /// index above 10 keeps the default of 50.
        /// </summary>
        private void btnVolumeSet() {
            byte volume = 50;
            switch(cbbVolume.SelectedIndex) {
                case 0:
                    volume = 00;
                    break;
                case 1:
                    volume = 10;
                    break;
                case 2:
                    volume = 20;
                    break;
                case 3:
                    volume = 30;
                    break;
                case 4:
                    volume = 40;
                    break;
                case 5:
                    volume = 50;
                    break;
                case 6:
                    volume = 60;
                    break;
                case 7:
                    volume = 70;
                    break;
                case 8:
                    volume = 80;
                    break;
                case 9:
                    volume = 90;
                    break;
                case 10:
                    volume = 100;
                    break;
                default:
                    break;
            }
            byte[] voicecmd1 = new byte[] { 0x1F, 0x1B, 0x1F, 0x15, 0x15, 0x13, volume };
            setCMD.AddRange(voicecmd1);
        }
        /// <summary>
        /// Only index 1 gives 0x01; anything else, including no selection, gives 0x00.
        /// </summary>
        private void btnVoiceModeSet() {
            byte voicetype = 0;
            switch(cbbVoiceMode.SelectedIndex) {
                case 0:
                    voicetype = 0x00;
                    break;
                case 1:
                    voicetype = 0x01;
                    break;
                default:
                    break;
            }
            byte[] voicecmd1 = new byte[] { 0x1F, 0x1B, 0x1F, 0x15, 0x16, 0x13, voicetype };
            setCMD.AddRange(voicecmd1);

        }
        /// <summary>
        /// Indices 0 to 3 map to 0x0F through 0x12; any other index keeps 0x0F.
        /// </summary>
        private void btnVoiceTypeSet() {
            byte voicetype = 0x0F;
            switch(cbbVoiceType.SelectedIndex) {
                case 0:
                    voicetype = 0x0F;
                    break;
                case 1:
                    voicetype = 0x10;
                    break;
                case 2:
                    voicetype = 0x11;
                    break;
                case 3:
                    voicetype = 0x12;
                    break;
                default:
                    break;
            }
            byte[] voicecmd1 = new byte[] { 0x1F, 0x1B, 0x1F, 0x15, 0x17, 0x13, voicetype };
            setCMD.AddRange(voicecmd1);
        }
        /// <summary>
        /// The list is cleared first so that commands left from an earlier action are not sent
        /// again. The checked options are appended in a fixed order of volume, mode, then type, and
        /// all go in one send.
        /// </summary>
        private void btnVoiceSet_Click(object sender, EventArgs e) {
            setCMD.Clear();
            if(cb13.Checked) {
                btnVolumeSet();
            }
            if(cbOrderVoiceMode.Checked) {
                btnVoiceModeSet();
            }
            if(cb15.Checked) {
                btnVoiceTypeSet();
            }
            if(setCMD.Count != 0) {
                SendRawData(setCMD.ToArray());
            }
        }
        #region 整数转字节数组
        /// <summary>
        /// Writes the low six bytes of m, least significant first; bytes above bit 47 are dropped.
        /// Example: 0x0102030405 gives {05,04,03,02,01,00}. Returns false without writing if the
        /// array is null or shorter than 6.
        /// </summary>
        private static bool ConvertIntToByteArray(Int64 m, ref Byte[] arry) {
            if(arry == null) {
                return false;
            }
            if(arry.Length < 6) {
                return false;
            }
            arry[0] = (Byte)(m & 0xFF);
            arry[1] = (Byte)((m & 0xFF00) >> 8);
            arry[2] = (Byte)((m & 0xFF0000) >> 16);
            arry[3] = (Byte)((m & 0xFF000000) >> 24);
            arry[4] = (Byte)((m & 0xFF00000000) >> 32);
            arry[5] = (Byte)((m & 0xFF0000000000) >> 40);
            return true;
        }
        #endregion
        /// <summary>
        /// Works the same way as btnVoiceSet_Click: clear, append paper rework, cash box and alert
        /// commands for the checked boxes, and send once only if any were added.
        /// </summary>
        private void btnSettingAdvanced_Click(object sender, EventArgs e) {
            setCMD.Clear();
            if(cb17.Checked) {
                btnPaperReworkSet();
            }
            if(cb18.Checked) {
                btnCashBoxAfterCutSet();
            }
            if(cb19.Checked) {
                btnAlertAfterCutSet();
            }
            if(setCMD.Count != 0) {
                SendRawData(setCMD.ToArray());
            }
        }
        /// <summary>
        /// Index 1 selects 0x67; any other index keeps 0x76.
        /// </summary>
        private void btnVirtualCOMSet() {
            byte virtualtype = 0x76;
            switch(cbbvirtualCOM.SelectedIndex) {
                case 0:
                    virtualtype = 0x76;
                    break;
                case 1:
                    virtualtype = 0x67;
                    break;
                default:
                    break;
            }
            byte[] virtualtypecmd = new byte[] { 0x1F, 0x1B, 0x1F, 0xA3, 0x16, 0x17, 0x18, 0x19, 0x18, 0x17, virtualtype };
            setCMD.AddRange(virtualtypecmd);
        }
        /// <summary>
        /// Only index 1 gives 0x01; every other selection gives 0x00.
        /// </summary>
        private void btnPaperReworkSet() {
            byte retype = 0;
            switch(cbbPaperRework.SelectedIndex) {
                case 0:
                    retype = 0x00;
                    break;
                case 1:
                    retype = 0x01;
                    break;
                default:
                    break;
            }
            byte[] res = new byte[] { 0x1F, 0x1B, 0x1F, 0xDF, 0x13, 0x15, retype };
            setCMD.AddRange(res);
        }
        /// <summary>
        /// Only index 1 gives 0x01; every other selection gives 0x00.
        /// </summary>
        private void btnCashBoxAfterCutSet() {
            byte cbtype = 0;
            switch(cbbCashBoxAfterCut.SelectedIndex) {
                case 0:
                    cbtype = 0x00;
                    break;
                case 1:
                    cbtype = 0x01;
                    break;
                default:
                    break;
            }
            byte[] cbact = new byte[] { 0x1f, 0x1B, 0x1F, 0xE2, 0x13, 0x14, cbtype };
            setCMD.AddRange(cbact);
        }
        private void btnAlertAfterCutSet() {
            byte type = 00;
            byte _num = 00;
            byte _time = 00;
            byte alerttype = 0;
            switch(cbbAlertAfterCut.SelectedIndex) {
                case 0:
                    type = 0x00;
                    break;
                case 1:
                    type = 0x01;
                    break;
                default:
                    break;
            }
            _num = 0x00;
            // Indices 0 to 5 give counts 1 to 6, and indices 6 to 9 give 8, 12, 16 and 20. For
            // example, index 7 gives (7 - 6) * 4 + 8 = 12.
            if(cbbAlertNum.SelectedIndex >= 0) {
                if(cbbAlertNum.SelectedIndex <= 5) {
                    _num = (byte)(cbbAlertNum.SelectedIndex + 1);
                } else if(cbbAlertNum.SelectedIndex <= 9) {
                    _num = (byte)((cbbAlertNum.SelectedIndex - 6) * 4 + 8);
                }
            }
            // Clamps to 1..20, so no selection or an index above 9, which leave 0, is sent as 1.
            if(_num < 1) _num = 1;
            if(_num > 20) _num = 20;
            _time = 00;
            // Uses the same index-to-value table and clamp as the count above.
            if(cbbAlertTime.SelectedIndex >= 0) {
                if(cbbAlertTime.SelectedIndex <= 5) {
                    _time = (byte)(cbbAlertTime.SelectedIndex + 1);
                } else if(cbbAlertTime.SelectedIndex <= 9) {
                    _time = (byte)((cbbAlertTime.SelectedIndex - 6) * 4 + 8);
                }
            }
            if(_time < 1) _time = 1;
            if(_time > 20) _time = 20;
            switch(cbbAlertType.SelectedIndex) {
                case 0:
                    alerttype = 0x00;
                    break;
                case 1:
                    alerttype = 0x01;
                    break;
                case 2:
                    alerttype = 0x02;
                    break;
                case 3:
                    alerttype = 0x03;
                    break;
                case 4:
                    alerttype = 0x04;
                    break;
                default:
                    break;
            }
            // The four chosen values follow the fixed prefix in this order: type, count, time,
            // alert kind.
            byte[] alertact = new byte[] { 0x1F, 0x1B, 0x1F, 0xE0, 0x13, 0x14, type, _num, _time, alerttype };
            setCMD.AddRange(alertact);
        }
        /// <summary>
        /// Requires the gateway and local IP labels filled in by the LAN scan. If an IPSetting form
        /// is already open it is brought forward, so only one is open at a time; otherwise a new
        /// one is created, with its events wired to f_ChangeIP and f_ClearIP.
        /// </summary>
        private void btnSetIPAuto_Click(object sender, EventArgs e) {
            bool bfrmIsOpen = false;
            if(lbGateway.Text == "" || lbIPv4.Text == "") {
                if(ENFlag == -1) {
                    MessageBox.Show("本地IP无效!");
                } else {
                    MessageBox.Show("Local IP invalid!");
                }             
                return;
            }
            for(int i = 0; i < Application.OpenForms.Count; i++) {
                if(Application.OpenForms[i].Name == "IPSetting") {
                    // Maximizing and then restoring raises a minimized or hidden window before
                    // Activate gives it focus.
                    Application.OpenForms[i].WindowState = FormWindowState.Maximized;
                    Application.OpenForms[i].WindowState = FormWindowState.Normal;
                    Application.OpenForms[i].Activate();
                    bfrmIsOpen = true;
                    break;
                }
            }
            if(bfrmIsOpen == false) {
                GsydanorTool.IPSetting frmIPSetting = new GsydanorTool.IPSetting(this);
                frmIPSetting.ChangeIPList += new GsydanorTool.ChangelvScanedIP(this.f_ChangeIP);
                frmIPSetting.ClearIPList += new GsydanorTool.ClearlvScanedIP(this.f_ClearIP);
                frmIPSetting.Show();
            }
        }
        /// <summary>
        /// Adds one scanned device as a row. The columns are MAC, IP, fixed flag, port and mask,
        /// and lvScanedIP_SelectedIndexChanged reads them back by these positions.
        /// </summary>
        private void f_ChangeIP(NetMachine.LocalMachine lm) {
            ListViewItem lvi = new ListViewItem();
            // Reads exactly twelve characters of MachineMAC and puts a colon after each pair
            // except the last: "AABBCCDDEEFF" becomes "AA:BB:CC:DD:EE:FF".
            for(int i = 0; i < 12; i++) {
                lvi.Text += lm.MachineMAC[i];
                if(i % 2 == 1 && i < 11) {
                    lvi.Text += ":";
                }
            }
            lvi.SubItems.Add(lm.MachineIP);
            // Only the exact string "01" shows Y; any other value shows N.
            if(lm.MachineFixed.Equals("01")) {
                lvi.SubItems.Add("Y");
            } else {
                lvi.SubItems.Add("N");
            }
            lvi.SubItems.Add(lm.MachinePort);
            lvi.SubItems.Add(lm.MachineMask);
            // The events come from the IPSetting form, and possibly from another thread, so the
            // list is updated through Invoke when needed.
            if(lvScanedIP.InvokeRequired) {
                Action<ListViewItem> actionDelegate = (x) => { this.lvScanedIP.Items.Add(x); };
                lvScanedIP.Invoke(actionDelegate, lvi);
            } else {
                this.lvScanedIP.Items.Add(lvi);
            }
        }
        private void f_ClearIP() {
            if(lvScanedIP.InvokeRequired) {
                Action actionDelegate = () => { this.lvScanedIP.Items.Clear(); };
                lvScanedIP.Invoke(actionDelegate);
            } else {
                this.lvScanedIP.Items.Clear();
            }
        }

        /// <summary>
        /// The empty branches accept hex digits in either case; any other key has its character
        /// replaced with '\0'.
        /// </summary>
        private void mtb_MAC_KeyPress(object sender, KeyPressEventArgs e) {
            if((e.KeyChar <= '9' && e.KeyChar >= '0')) ;
            else if((e.KeyChar <= 'F' && e.KeyChar >= 'A')) ;
            else if((e.KeyChar <= 'f' && e.KeyChar >= 'a')) ;
            else e.KeyChar = '\0';
        }

        private void USBPID_KeyPress(object sender, KeyPressEventArgs e) {
            if((e.KeyChar <= '9' && e.KeyChar >= '0')) ;
            else if((e.KeyChar <= 'F' && e.KeyChar >= 'A')) ;
            else if((e.KeyChar <= 'f' && e.KeyChar >= 'a')) ;
            else e.KeyChar = '\0';
        }
        private void USBVID_KeyPress(object sender, KeyPressEventArgs e) {
            if((e.KeyChar <= '9' && e.KeyChar >= '0')) ;
            else if((e.KeyChar <= 'F' && e.KeyChar >= 'A')) ;
            else if((e.KeyChar <= 'f' && e.KeyChar >= 'a')) ;
            else e.KeyChar = '\0';
        }

        /// <summary>
        /// Expects six colon-separated hex pairs; fewer parts makes the indexing below throw, and a
        /// non-hex part makes Convert.ToByte throw. Spaces inside each part are removed before
        /// parsing.
        /// </summary>
        private void btn_setMac_Click(object sender, EventArgs e) {
            Byte x0 = 00, x1 = 00, x2 = 00, x3 = 00, x4 = 00, x5 = 00;
            string[] strarry = mtb_MAC.Text.Trim().Split(new char[] { ':' }, 6);
            x0 = Convert.ToByte(strarry[0].Replace(" ", ""), 16);
            x1 = Convert.ToByte(strarry[1].Replace(" ", ""), 16);
            x2 = Convert.ToByte(strarry[2].Replace(" ", ""), 16);
            x3 = Convert.ToByte(strarry[3].Replace(" ", ""), 16);
            x4 = Convert.ToByte(strarry[4].Replace(" ", ""), 16);
            x5 = Convert.ToByte(strarry[5].Replace(" ", ""), 16);
            // The six MAC bytes follow the first fixed prefix, and a second fixed byte sequence
            // goes in the same send. The bytes go straight to SendRawData, not through setCMD.
            byte[] myesc = new byte[] { 0x1F, 0x1B, 0x1F, 0x91, 0x00, 0x49, 0x44, x0, x1, x2, x3, x4, x5, 0x1F, 0x1B, 0x1F, 0x93, 0x10, 0x11, 0x12, 0x15, 0x16, 0x17, 0x10, 0x01 };
            SendRawData(myesc);
        }

        /// <summary>
        /// Copies the selected device's IP, MAC and port into the edit boxes and switches to tab 3.
        /// Errors while splitting or indexing, such as an IP without four parts, are caught and
        /// shown as a warning.
        /// </summary>
        private void lvScanedIP_SelectedIndexChanged(object sender, EventArgs e) {
            if(lvScanedIP.SelectedIndices.Count == 0)
                return;
            try {
                tabPort.SelectedIndex = 3;
                ListView.SelectedIndexCollection selectItems = this.lvScanedIP.SelectedIndices;

                if(selectItems.Count > 0) {
                    int id = selectItems[0];
                    string mac = this.lvScanedIP.Items[id].SubItems[0].Text;
                    string currip = this.lvScanedIP.Items[id].SubItems[1].Text;
                    string DGIP = this.lvScanedIP.Items[id].SubItems[3].Text;
                    string net_mask = this.lvScanedIP.Items[id].SubItems[4].Text;

                    string[] _currip = currip.Split(new char[] { '.' }, 4);
                    string[] _mac = mac.Split(new char[] { ':' }, 6);
                    string[] _net_mask = net_mask.Split(new char[] { '.' }, 4);
                    string[] _gateway = lbGateway.Text.Split(new char[] { '.' }, 4);

                    mtbIP1.Text = _currip[0];
                    mtbIP2.Text = _currip[1];
                    mtbIP3.Text = _currip[2];
                    mtbIP4.Text = _currip[3];

                    // Joins the six MAC parts without colons, so "AA:BB:CC:DD:EE:FF" becomes
                    // "AABBCCDDEEFF".
                    mtb_MAC.Text = (_mac[0] + _mac[1] + _mac[2] + _mac[3] + _mac[4] + _mac[5]);

                    // Column 3 is the port column written by f_ChangeIP.
                    mtbPort.Text = lvScanedIP.Items[id].SubItems[3].Text;
                }
            } catch(Exception ex) {
                MessageBox.Show("Failure！\n" + ex.Message, "Tips:"
    , MessageBoxButtons.OK, MessageBoxIcon.Warning
    , MessageBoxDefaultButton.Button1);
            }
        }

        // 16进制字符串转字节数组函数
        static byte[] strToHexByte(String hexString) {
            // Each pair of characters is parsed as one byte, for example "1A2B" as { 0x1A, 0x2B }.
            // Spaces are removed first, so "1A 2B" gives the same result. An odd last digit is a
            // byte of its own: "1A2" gives { 0x1A, 0x02 }.
            hexString = hexString.Replace(" ", "");
            // The padding space turns the last pair into a digit plus a space, and Trim reduces
            // that to the single digit before parsing; a non-hex pair makes Convert.ToByte throw.
            if((hexString.Length % 2) != 0)
                hexString += " ";
            byte[] returnBytes = new byte[hexString.Length / 2];
            for(int i = 0; i < returnBytes.Length; i++)
                returnBytes[i] = Convert.ToByte(hexString.Substring(i * 2, 2).Trim(), 16);

            return returnBytes;
        }

        /// <summary>
        /// InitView runs after ENshift so that the view is rebuilt after the language change.
        /// </summary>
        private void btnENShift_Click(object sender, EventArgs e) {
            ENshift();
            InitView();
        }
    }
}
