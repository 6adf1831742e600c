/*
 * Runs a Windows Forms tool that configures and test-drives a receipt printer over a serial port,
 * the Windows print spooler, USB, Ethernet or an LPT port. SendRawData is the single send path: it
 * reads tabPort.SelectedIndex and hands the bytes to the matching transport (0 serial, 1 spooler,
 * 2 USB, 3 Ethernet, 4 LPT). Serial sends go through a worker thread and a watchdog timer, while
 * the other transports open and close their link inside the same call. The setting helpers turn a
 * combo box's SelectedIndex into a frame appended to setCMD, so their switches depend on the item
 * order InitView builds. InitView also picks Chinese or English labels from ENFlag.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Runtime.InteropServices;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using libUsbContorl;
namespace LanmeRex
{
    public partial class LanmeRex : Form
    {
        // -1 shows messages in Chinese, as the designer's captions are; 1 in English.
        private int ENFlag = -1;
        // Setting frames queued by the helpers, sent at once by the settings buttons.
        private List<byte> setCMD = new List<byte>();
        // ESC/POS commands built by the add* helpers, read by sendesc.
        private List<byte> esc = new List<byte>();
        // Every byte the serial port received.
        private List<byte> comByte = new List<byte>();
        // A silent printer ends ReceiveData's serial read in TimeoutException instead of a hang.
        private SerialPort ComDevice = new SerialPort() { ReadTimeout = 2000 };
        /// <summary>
        /// TCP socket used by SendRawData and ReceiveData on tab 3. It is only used while
        /// socketFlag is positive, and SocketLink is called again after a 200 ms pause following
        /// each use.
        /// </summary>
        private Socket socketSend;
        // -1: no link; 1: socketSend is linked.
        private int socketFlag = -1;
        private UdpClient udpSend;
        private string savePath;
        // -1: no LPT handle is held.
        private int iHandle = -1;
        private READUSBEVENT usbEvent = READUSBEVENT.NONE;
        /// <summary>
        /// One-shot watchdog that createTimertoCOMSend arms for 3000 ms around each serial write
        /// and disarms once the write returns.
        /// </summary>
        private System.Threading.Timer threadTimerForCOM;
        /// <summary>
        /// Holds only the most recent send thread, because SendData starts a new thread on every
        /// call.
        /// </summary>
        private Thread thrComSend;
        private Thread scanIP;
        /// <summary>
        /// Built in the constructor with USBReadEvent as its callback. SendRawData and ReceiveData
        /// link it to the port selected in cbbUSB and close it again within each call.
        /// </summary>
        private UsbControl NewUsb;

        public enum FONT { FONTA, FONTB }
        public enum ENABLE { OFF, ON }
        // GS H n: where the bar code's human readable characters go.
        public enum HRI_POSITION { NONE = 0, ABOVE = 1, BELOW = 2, BOTH = 3 }
        // ESC p m: the drawer kick pin, pin 2 = 0 and pin 5 = 1.
        public enum FOOT { F2 = 0, F5 = 1 }
        // Which request a reply read from the USB port answers.
        public enum READUSBEVENT { NONE, READ_BLUETOOTH_NAME, READ_USB_PIDVID, READ_NET_MAC }
        public delegate void TimeoutControl();

        /// <summary>
        /// InitializeComponent has to run first because InitView fills controls created by the
        /// designer. The serial receive handler and NewUsb are set up before InitView runs, so the
        /// port and USB objects exist before any list is filled.
        /// </summary>
        public LanmeRex()
        {
            InitializeComponent();
            ComDevice.DataReceived += new SerialDataReceivedEventHandler(Com_DataReceived);
            NewUsb = new UsbControl(USBReadEvent);
            InitView();
        }

        /// <summary>
        /// Ansi, sequential layout for StartDocPrinterA at level 1. Because this is a class
        /// marshaled as LPStruct, it is passed as a pointer. pOutputFile is left null, and
        /// pDataType "RAW" asks the spooler to pass the bytes to the printer unchanged.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        public class DOCINFOA
        {
            [MarshalAs(UnmanagedType.LPStr)] public string pDocName;
            [MarshalAs(UnmanagedType.LPStr)] public string pOutputFile;
            [MarshalAs(UnmanagedType.LPStr)] public string pDataType;
        }
        /// <summary>
        /// A zeroed instance is passed to WriteFile. Open creates the LPT handle with flags 0, that
        /// is without FILE_FLAG_OVERLAPPED, so each write completes before WriteFile returns.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct OVERLAPPED
        {
            public int Internal;
            public int InternalHigh;
            public int Offset;
            public int OffSetHigh;
            public int hEvent;
        }
        /// <summary>
        /// SetLastError = true on these imports is what lets SendBytesToPrinter read the failing
        /// call's code through Marshal.GetLastWin32Error.
        /// </summary>
        [DllImport("winspool.Drv", EntryPoint = "OpenPrinterA", SetLastError = true, CharSet = CharSet.Ansi, ExactSpelling = true)]
        public static extern bool OpenPrinter([MarshalAs(UnmanagedType.LPStr)] string szPrinter, out IntPtr hPrinter, IntPtr pd);
        [DllImport("winspool.Drv", EntryPoint = "ClosePrinter", SetLastError = true, ExactSpelling = true)]
        public static extern bool ClosePrinter(IntPtr hPrinter);
        [DllImport("winspool.Drv", EntryPoint = "StartDocPrinterA", SetLastError = true, CharSet = CharSet.Ansi, ExactSpelling = true)]
        public static extern bool StartDocPrinter(IntPtr hPrinter, Int32 level, [In, MarshalAs(UnmanagedType.LPStruct)] DOCINFOA di);
        [DllImport("winspool.Drv", EntryPoint = "EndDocPrinter", SetLastError = true, ExactSpelling = true)]
        public static extern bool EndDocPrinter(IntPtr hPrinter);
        [DllImport("winspool.Drv", EntryPoint = "StartPagePrinter", SetLastError = true, ExactSpelling = true)]
        public static extern bool StartPagePrinter(IntPtr hPrinter);
        [DllImport("winspool.Drv", EntryPoint = "EndPagePrinter", SetLastError = true, ExactSpelling = true)]
        public static extern bool EndPagePrinter(IntPtr hPrinter);
        [DllImport("winspool.Drv", EntryPoint = "WritePrinter", SetLastError = true, ExactSpelling = true)]
        public static extern bool WritePrinter(IntPtr hPrinter, IntPtr pBytes, Int32 dwCount, out Int32 dwWritten);
        // "kernel32" (not "kernel32.dll") still means kernel32.dll on Windows and lets Mono load
        // libkernel32.so elsewhere.
        [DllImport("kernel32", EntryPoint = "CreateFileA", CharSet = CharSet.Ansi, ExactSpelling = true)]
        private static extern int CreateFile(string lpFileName, uint dwDesiredAccess, int dwShareMode, int lpSecurityAttributes, int dwCreationDisposition, int dwFlagsAndAttributes, int hTemplateFile);
        [DllImport("kernel32")]
        private static extern bool WriteFile(int hFile, byte[] lpBuffer, int nNumberOfBytesToWrite, ref int lpNumberOfBytesWritten, ref OVERLAPPED lpOverlapped);
        [DllImport("kernel32")]
        private static extern bool CloseHandle(int hObject);

        /// <summary>
        /// Rebuilds every list on the form. Where a label has two languages, ENFlag == -1 picks
        /// Chinese and any other value picks English. Item order must match what the setting
        /// helpers expect, because they map SelectedIndex to bytes rather than reading the label
        /// text.
        /// </summary>
        private void InitView()
        {
            lvScanedIP.View = View.Details;
            this.lvScanedIP.Columns.Clear();
            lvScanedIP.Columns.Add("MAC", 130, HorizontalAlignment.Right);//添加头
            lvScanedIP.Columns.Add("IP", 100, HorizontalAlignment.Left);
            //根据语言选择进行描述
            if(ENFlag == -1) {
                lvScanedIP.Columns.Add("动态获取IP", 80, HorizontalAlignment.Left);
                lvScanedIP.Columns.Add("端口", 100, HorizontalAlignment.Left);
                lvScanedIP.Columns.Add("子网掩码", 100, HorizontalAlignment.Left);
            } else {
                lvScanedIP.Columns.Add("DHCP", 100, HorizontalAlignment.Left);
                lvScanedIP.Columns.Add("PORT", 100, HorizontalAlignment.Left);
                lvScanedIP.Columns.Add("Subnet mask", 100, HorizontalAlignment.Left);
            }
            lvScanedIP.Visible = true;


            this.comboBoxEncryType.Items.Clear();
            String[] comboBoxEncryTypes = new String[] { "OPEN", "SHARED", "WPAPSK", "WPA2PSK" };
            comboBoxEncryType.Items.AddRange(comboBoxEncryTypes);
            // Index 3 is "WPA2PSK". The default at index 4 of the next box is "AES", the cipher
            // that pairs with it.
            comboBoxEncryType.SelectedIndex = 3;
            this.comboBoxEncry.Items.Clear();
            String[] comboBoxEncrys = new String[] { "NONE(Auth=OPEN)", "WEP-H(Auth=OPEN/SHARED,HEX)", "WEP-A(Auth=OPEN/SHARED,ASC)", "TKIP(Auth=WPAPSK/WPA2PSK)", "AES(Auth=WPAPSK/WPA2PSK)" };
            comboBoxEncry.Items.AddRange(comboBoxEncrys);
            comboBoxEncry.SelectedIndex = 4;
            this.cbbBaudRate.Items.Clear();
            // COMOPEN_Click converts the selected text to an int and uses it as the baud rate. The
            // default at index 3 is "9600".
            String[] cbbBaudRates = new String[] { "1200", "2400", "4800", "9600", "19200", "38400", "57600", "115200" };
            cbbBaudRate.Items.AddRange(cbbBaudRates);
            //根据语言选择提供描述
            this.cbbFontB.Items.Clear();
            if(ENFlag == -1) {
                // Enabled comes first at index 0, which is the reverse of the cbbHightSpeed order
                // further down.
                String[] cbbFontBs = new String[] { "激活的", "禁用的" };
                cbbFontB.Items.AddRange(cbbFontBs);
            } else {
                String[] cbbFontBs = new String[] { "Enable", "Disable" };
                cbbFontB.Items.AddRange(cbbFontBs);
            }
            this.cbbLPT.Items.Clear();
            String[] cbbLPTs = new String[] { "LPT1", "LPT2", "LPT3" };
            cbbLPT.Items.AddRange(cbbLPTs);
            this.cbbPotency.Items.Clear();
            // btnPotency maps index i to byte i + 1, so "3" at index 2 sends 0x03.
            String[] cbbPotencys = new String[] { "1", "2", "3", "4", "5" };
            cbbPotency.Items.AddRange(cbbPotencys);
            this.cbbPrintSpeed.Items.Clear();
            // There are 25 speeds from 60 to 300 in steps of 10. setPrintSpeedPro sends index + 6,
            // which works out to the speed divided by 10.
            String[] cbbPrintSpeeds = new String[] { "60mm/s", "70mm/s", "80mm/s", "90mm/s", "100mm/s", "110mm/s", "120mm/s", "130mm/s", "140mm/s", "150mm/s", "160mm/s", "170mm/s", "180mm/s", "190mm/s", "200mm/s", "210mm/s", "220mm/s", "230mm/s", "240mm/s", "250mm/s", "260mm/s", "270mm/s", "280mm/s", "290mm/s", "300mm/s" };
            cbbPrintSpeed.Items.AddRange(cbbPrintSpeeds);
            this.cbbMotorDirOpt.Items.Clear();
            // These labels exist only in Chinese and are used for both languages. setMotorDirPro
            // sends 0x33 for index 0 and 0x55 for any other index.
            String[] cbbMotorDirOpts = new String[] { "正转", "反转" };
            cbbMotorDirOpt.Items.AddRange(cbbMotorDirOpts);
            this.cbbBig5.Items.Clear();
            if(ENFlag == -1) {
                // btnBig5 maps these four entries in order to 0x11, 0x22, 0x33 and 0x44.
                String[] cbbBig5s = new String[] { "简体GB18030", "繁体Big5", "KSC5601韩文", "JIS-X-0208日文" };
                cbbBig5.Items.AddRange(cbbBig5s);
            } else {
                String[] cbbBig5s = new String[] { "Simplified Chinese GB18030", "Traditional Chinese Big5", "Korean KSC5601", "Japanese JIS-X-0208" };
                cbbBig5.Items.AddRange(cbbBig5s);

            }
            this.cbbChinese.Items.Clear();
            if(ENFlag == -1) {
                // btnChinese sends index 0 as 0x00 and index 1 as 0x01.
                String[] cbbChineses = new String[] { "汉字模式", "国际模式" };
                cbbChinese.Items.AddRange(cbbChineses);

            } else {
                String[] cbbChineses = new String[] { "Enable", "Disable" };
                cbbChinese.Items.AddRange(cbbChineses);
            }
            this.cbbHightSpeed.Items.Clear();
            if(ENFlag == -1) {
                String[] cbbHightSpeeds = new String[] { "关闭", "开启" };
                cbbHightSpeed.Items.AddRange(cbbHightSpeeds);
            } else {
                String[] cbbHightSpeeds = new String[] { "Disable", "Enable" };
                cbbHightSpeed.Items.AddRange(cbbHightSpeeds);
            }
            this.cbbBTNSuffixPra.Items.Clear();
            this.cbbBTNSuffixPra2.Items.Clear();
            if(ENFlag == -1) {
                // The same array fills both suffix boxes, and both start at index 0.
                String[] cbbBTSP = new String[] { "自动添加", "无" };
                cbbBTNSuffixPra.Items.AddRange(cbbBTSP);

                cbbBTNSuffixPra2.Items.AddRange(cbbBTSP);
            } else {
                String[] cbbBTSP = new String[] { "Auto fill", "None" };
                cbbBTNSuffixPra.Items.AddRange(cbbBTSP);

                cbbBTNSuffixPra2.Items.AddRange(cbbBTSP);
            }
            cbbBTNSuffixPra.SelectedIndex = 0;
            cbbBTNSuffixPra2.SelectedIndex = 0;
            this.cbbCodePage.Items.Clear();
            // There are 69 entries. btnCodePage switches on the index, and the byte it sends
            // equals the number in the label: "C16" at index 11 gives 0x10 and "C50" at index 29
            // gives 0x32. "C255" sits at index 28, between C35 and C50, so inserting or reordering
            // items breaks that match.
            String[] cbbCodePages = new String[] { "C0", "C1", "C2", "C3", "C4", "C5", "C6", "C7", "C8", "C9", "C10", "C16", "C17", "C18", "C19", "C20", "C21", "C22", "C23", "C24", "C25", "C27", "C28", "C29", "C30", "C31", "C32", "C35", "C255", "C50", "C51", "C52", "C53", "C54", "C55", "C56", "C57", "C58", "C59", "C60", "C61", "C62", "C63", "C64", "C65", "C66", "C67", "C68", "C69", "C70", "C71", "C72", "C73", "C74", "C75", "C76", "C77", "C78", "C79", "C80", "C81", "C82", "C83", "C84", "C85", "C86", "C87", "C88", "C89" };
            cbbCodePage.Items.AddRange(cbbCodePages);
            this.cbbBing.Items.Clear();
            if(ENFlag == -1) {
                String[] cbbBings = new String[] { "打开", "关闭" };
                cbbBing.Items.AddRange(cbbBings);
            } else {
                String[] cbbBings = new String[] { "Open", "Close" };
                cbbBing.Items.AddRange(cbbBings);
            }
            this.cbbUnique.Items.Clear();
            if(ENFlag == -1) {
                String[] cbbUniques = new String[] { "唯一性有效", "唯一性无效" };
                cbbUnique.Items.AddRange(cbbUniques);
            } else {
                String[] cbbUniques = new String[] { "Unique", "Not unique" };
                cbbUnique.Items.AddRange(cbbUniques);
            }
            this.cbbCutter.Items.Clear();
            if(ENFlag == -1) {
                // Index 0 switches the cutter off, 1 selects half cut and 2 selects full cut.
                String[] cbbCutters = new String[] { "关闭切刀", "打开半切", "打开全切" };
                cbbCutter.Items.AddRange(cbbCutters);
            } else {
                String[] cbbCutters = new String[] { "turn off", "half", "full" };
                cbbCutter.Items.AddRange(cbbCutters);
            }
            this.cbbCOMSet.Items.Clear();
            String[] cbbRates = new String[] { "1200", "2400", "4800", "9600", "19200", "38400", "57600", "115200" };
            cbbCOMSet.Items.AddRange(cbbRates);
            this.cbbCOMFlow.Items.Clear();
            if(ENFlag == -1) {
                // COMOPEN_Click maps index 0 to no handshake, 1 to RTS/CTS and 2 to XOn/XOff.
                // Index 0 is selected a few lines below.
                String[] cbbCOMFlows = new String[] { "无", "硬件流", "软件流" };
                cbbCOMFlow.Items.AddRange(cbbCOMFlows);
            } else {
                String[] cbbCOMFlows = new String[] { "no", "hardware", "software" };
                cbbCOMFlow.Items.AddRange(cbbCOMFlows);

            }
            this.ccbWidth.Items.Clear();
            String[] cbbWidth = new String[] { "48mm", "52mm", "72mm", "76mm" };
            ccbWidth.Items.AddRange(cbbWidth);
            cbbCOMFlow.SelectedIndex = 0;

            // This default is what lets COMOPEN_Click read SelectedItem for the baud rate without
            // a null check.
            cbbBaudRate.SelectedIndex = 3;
            this.ccbDriverShift.Items.Clear();
            if(ENFlag == -1) {
                String[] ccbDriverShifts = new String[] { "关闭", "打开" };
                ccbDriverShift.Items.AddRange(ccbDriverShifts);
            } else {
                String[] ccbDriverShifts = new String[] { "Disable", "Enable" };
                ccbDriverShift.Items.AddRange(ccbDriverShifts);
            }
            this.cbb_BTSCM.Items.Clear();
            if(ENFlag == -1) {
                // The local array reuses the name from the previous block because each one lives
                // in its own branch scope.
                String[] ccbDriverShifts = new String[] { "关闭", "打开" };
                cbb_BTSCM.Items.AddRange(ccbDriverShifts);
            } else {
                String[] ccbDriverShifts = new String[] { "Disable", "Enable" };
                cbb_BTSCM.Items.AddRange(ccbDriverShifts);
            }
            this.cbbBTPro.Items.Clear();

            String[] BTPros = new String[] { "SPP", "BLE", "SPP&BLE" };
            cbbBTPro.Items.AddRange(BTPros);
            this.cbbCharNum.Items.Clear();
            if(ENFlag == -1) {
                String[] cbbCharNums = new String[] { "使用默认设置", "42_fontA/56_fontB" };
                cbbCharNum.Items.AddRange(cbbCharNums);
            } else {
                String[] cbbCharNums = new String[] { "Default setting", "42_fontA/56_fontB" };
                cbbCharNum.Items.AddRange(cbbCharNums);
            }
            scanUSBList();

            txbArticle.Text = "    Welcome to use our professional printer. We will serve you wholeheartedly. Your trust is the driving force for us to move forward.We will continue to provide you with excellent products.";
            // Runs during construction, before any send is possible. createTimertoCOMSend calls
            // Change on threadTimerForCOM for every serial write.
            InitTimerForCOM();
            cbbDHCP.Items.Clear();
            if(ENFlag == -1) {
                string[] dhcp = new string[] { "关闭(使用静态IP)", "开启(启用动态IP)" };
                cbbDHCP.Items.AddRange(dhcp);
            } else {
                string[] dhcp = new string[] { "Disable(Using Static IP)", "Enable(Using Dynamic IP)" };
                cbbDHCP.Items.AddRange(dhcp);
            }
            // Index 0 is static IP, index 1 is DHCP.
            cbbDHCP.SelectedIndex = 0;
            cbbVolume.Items.Clear();
            cbbVoiceMode.Items.Clear();
            cbbVoiceType.Items.Clear();

            cbbvirtualCOM.Items.Clear();
            cbbPaperRework.Items.Clear();
            cbbCashBoxAfterCut.Items.Clear();
            cbbAlertAfterCut.Items.Clear();
            cbbAlertType.Items.Clear();
            cbbAlertTime.Items.Clear();
            cbbAlertNum.Items.Clear();

            // Alert times and alert counts are plain numeric labels shared by both languages, and
            // no default selection is set for them here.
            String[] AlertTimes = new String[] { "50", "100", "150", "200", "250", "300", "400", "600", "800", "1000" };
            cbbAlertTime.Items.AddRange(AlertTimes);
            String[] AlertNums = new String[] { "1", "2", "3", "4", "5", "6", "8", "12", "16", "20" };
            cbbAlertNum.Items.AddRange(AlertNums);
            if(ENFlag == -1) {
                // Index 0 is mute and indexes 1 to 10 are 10% to 100% in steps of 10%.
                String[] Volumes = new String[] { "静音", "10%", "20%", "30%", "40%", "50%", "60%", "70%", "80%", "90%", "100%" };
                cbbVolume.Items.AddRange(Volumes);

                String[] VoiceModes = new String[] { "单次播放", "连续播放(按Feed停止)" };
                cbbVoiceMode.Items.AddRange(VoiceModes);

                String[] VoiceTypes = new String[] { "女声", "纯音乐", "男声", "滴滴声" };
                cbbVoiceType.Items.AddRange(VoiceTypes);

                String[] virtualCOMs = new String[] { "关闭的", "开启的" };
                cbbvirtualCOM.Items.AddRange(virtualCOMs);

                String[] PaperReworks = new String[] { "缺纸重打关闭", "缺纸重打打开" };
                cbbPaperRework.Items.AddRange(PaperReworks);

                String[] CashBoxAfterCuts = new String[] { "关闭", "打开" };
                cbbCashBoxAfterCut.Items.AddRange(CashBoxAfterCuts);

                String[] AlertAfterCuts = new String[] { "无警报", "有警报" };
                cbbAlertAfterCut.Items.AddRange(AlertAfterCuts);

                String[] AlertTypes = new String[] { "无蜂鸣无灯光", "有蜂鸣无灯光", "无蜂鸣有灯光", "有蜂鸣有灯光", "连续声光报警" };
                cbbAlertType.Items.AddRange(AlertTypes);
            } else {
                String[] Volumes = new String[] { "silence", "10%", "20%", "30%", "40%", "50%", "60%", "70%", "80%", "90%", "100%" };
                cbbVolume.Items.AddRange(Volumes);

                String[] VoiceModes = new String[] { "single", "continuous" };
                cbbVoiceMode.Items.AddRange(VoiceModes);

                String[] VoiceTypes = new String[] { "female", "music", "male", "beep" };
                cbbVoiceType.Items.AddRange(VoiceTypes);

                String[] virtualCOMs = new String[] { "Disable", "Enable" };
                cbbvirtualCOM.Items.AddRange(virtualCOMs);

                String[] PaperReworks = new String[] { "no", "Paper end copy mode" };
                cbbPaperRework.Items.AddRange(PaperReworks);

                String[] CashBoxAfterCuts = new String[] { "Disable", "Enable" };
                cbbCashBoxAfterCut.Items.AddRange(CashBoxAfterCuts);

                String[] AlertAfterCuts = new String[] { "no", "alert" };
                cbbAlertAfterCut.Items.AddRange(AlertAfterCuts);

                String[] AlertTypes = new String[] { "none", "only buzzing", "only light", "both", "continuous" };
                cbbAlertType.Items.AddRange(AlertTypes);

            }

        }

        /// <summary>
        /// Handles the toggle button only while the serial tab (index 0) is selected. On other tabs
        /// the click does nothing.
        /// </summary>
        private void COMOPEN_Click(object sender, EventArgs e)
        {
            if (this.tabPort.SelectedIndex == 0)
            {
                if (!ComDevice.IsOpen)
                {

                    // The port name and baud rate are read before the try, so a click with no port
                    // selected says so and returns here.
                    if (this.cbbCOM.SelectedItem == null)
                    {
                        if (ENFlag == -1) {
                            MessageBox.Show("请先选择串口!");
                        } else {
                            MessageBox.Show("Please select a COM port first!");
                        }
                        return;
                    }
                    ComDevice.PortName = this.cbbCOM.SelectedItem.ToString();
                    // The selected text, for example "9600", becomes the baud rate.
                    // Convert.ToInt32 would throw if the box had no selection, which InitView
                    // avoids by selecting index 3.
                    ComDevice.BaudRate = Convert.ToInt32(this.cbbBaudRate.SelectedItem.ToString());
                    // The port always opens as 8N1. Only the port name, baud rate and flow
                    // control come from the form.
                    ComDevice.Parity = Parity.None;
                    ComDevice.DataBits = 8;
                    ComDevice.StopBits = StopBits.One;
                    // Any index other than 0, 1 or 2 (for example -1) leaves the previous
                    // Handshake value in place.
                    switch (this.cbbCOMFlow.SelectedIndex)
                    {
                        case 0:
                            ComDevice.Handshake = System.IO.Ports.Handshake.None;
                            break;
                        case 1:
                            ComDevice.Handshake = System.IO.Ports.Handshake.RequestToSend;
                            break;
                        case 2:
                            ComDevice.Handshake = System.IO.Ports.Handshake.XOnXOff;
                            break;
                    }
                    try
                    {
                        // Open throws when the port is missing or already in use. The message is
                        // shown, and the button text and btnSend stay unchanged.
                        ComDevice.Open();
                        this.btnSend.Enabled = true;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    // The button caption changes only after a successful open, so it always offers
                    // the opposite action.
                    if (ENFlag == -1)
                    {
                        this.COMOPEN.Text = "关闭串口";
                    }
                    else
                    {
                        this.COMOPEN.Text = "close";

                    }

                }
            else
                {
                    try
                    {
                        // Disables btnSend once the port is closed. The caption below goes back to
                        // "open" even if Close threw.
                        ComDevice.Close();
                        btnSend.Enabled = false;

                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

                    }
                    if (ENFlag == -1)
                    {
                        this.COMOPEN.Text = "打开串口";
                    }

                    else
                    {
                        this.COMOPEN.Text = "Open";
                    }
                }
            }
        }
        //捕捉接收事件，接收完毕执行
        void Com_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            //创建缓冲区
            Byte[] ReceivedData = new Byte[ComDevice.BytesToRead];
            //读取串口
            ComDevice.Read(ReceivedData, 0, ReceivedData.Length);
            // SerialPort raises DataReceived on a worker thread, not the UI thread. Every received
            // byte is appended to comByte, including flow-control bytes.
            comByte.AddRange(ReceivedData);
            // Builds a hex dump of the chunk, skipping XON (0x11) and XOFF (0x13), and counts zero
            // bytes. For example, bytes 0x11 0x00 0x41 give "0041" with zerocount 1.
            int zerocount = 0;
            String strsrc = "";
            for (int i = 0; i < ReceivedData.Length; i++)
            {
                if (ReceivedData[i] != 0x11 && ReceivedData[i] != 0x13)
                {
                    strsrc = strsrc + ReceivedData[i].ToString("X2");
                    if (ReceivedData[i] == 0x0)
                    {
                        zerocount++;
                    }
                }
            }
        }

        public void AddData(Byte[] data)
        {
        }

        /// <summary>
        /// 串口发送函数
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public bool SendData(Byte[] data)
        {

            // Returns true as soon as the worker thread starts, before the write has happened. A
            // later write failure is reported only by a message box on that thread. SendRawData
            // treats this true as a successful serial send.
            try
            {
                thrComSend = new Thread(new ParameterizedThreadStart(thrToSendDataForCom));
                thrComSend.Start(data);
                return true;

            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// 建立计时线城追踪，如果发送超时
        /// </summary>
        /// <param name="data"></param>
        private void thrToSendDataForCom(object data)
        {
            //如果串口是打开的
            byte[] mdata = (byte[])data;
            // The port may close between the send request and this check. Both this check and its
            // message box run on the worker thread.
            if (ComDevice.IsOpen)
            {
                createTimertoCOMSend(mdata);
            }
            else
            {
                if (ENFlag == -1)
                {
                    MessageBox.Show("串口未打开!");
                }
                else
                {
                    MessageBox.Show("COM is disconnected!");
                }
            }

        }

        /// <summary>
        /// Arms the watchdog for 3000 ms with period 0, so it fires at most once. SerialPort.Write
        /// then blocks until the bytes are handed to the driver, which can take a while when
        /// hardware or XOn/XOff flow control holds the line. Setting both values to
        /// Timeout.Infinite stops the timer before it fires when the write finishes in time.
        /// </summary>
        private bool createTimertoCOMSend(byte[] data)
        {
            try
            {

                //设置定时时间
                threadTimerForCOM.Change(3000, 0);
                //开始串口1发送事件
                ComDevice.Write(data, 0, data.Length);
                //设置定时时间
                threadTimerForCOM.Change(Timeout.Infinite, Timeout.Infinite);
                return true;
            }
            catch (Exception e)
            {
                if (ENFlag == -1)
                {
                    MessageBox.Show(e.Message, "串口发送失败", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show(e.Message, "Send failure via COM.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                return false;
            }
        }

        private void btnSend_Click(object sender, EventArgs e)
        {

            // The counter in lbSendnum grows by txtSend's return value, which is 0.
            // Convert.ToInt32 throws FormatException if the label text is not a number.
            int i = Convert.ToInt32(lbSendnum.Text) + this.txtSend();
            lbSendnum.Text = Convert.ToString(i);
        }
        private int txtSend()
        {
            int i = 0;
            return i;
        }

        /// <summary>
        /// Sends one block of bytes over the transport chosen by the tab index: 0 serial, 1
        /// spooler, 2 USB, 3 Ethernet, 4 LPT. Any other index sends nothing and returns false. An
        /// empty array also returns false before any port is touched.
        /// </summary>
        private bool SendRawData(Byte[] rawdata)
        {
            int tabIndex = this.tabPort.SelectedIndex;
            bool send2printer = false;
            //校验传入数据
            if (rawdata.Length == 0)
            {
                return send2printer;
            }
            if (tabIndex == 0)//串口通信
            {
                // True here means only that the serial thread started (see SendData).
                send2printer = SendData(rawdata);
                if (!send2printer)
                {
                    if (ENFlag == -1) {
                        MessageBox.Show("串口发送失败");
                    } else {
                        MessageBox.Show("Send failure via COM.");
                    }
                    return send2printer;
                }
            }
            else if (tabIndex == 1)//打印口通信
            {
                // Pins the array so the garbage collector cannot move it while WritePrinter reads
                // through the raw pointer. The finally block unpins it even if SendBytesToPrinter
                // throws, for example with a NullReferenceException when no printer is selected.
                GCHandle handle = GCHandle.Alloc(rawdata, GCHandleType.Pinned);//c#提供一直读取c#的垃圾回收，用于分配内存
                try
                {
                    IntPtr pointer = handle.AddrOfPinnedObject();//将内存的start_address告诉驱动
                    // GetLength(0) of a one-dimensional array is its Length. The spooler gets
                    // exactly rawdata.Length bytes.
                    Int32 send_num = rawdata.GetLength(0);
                    send2printer = SendBytesToPrinter(this.cbbPrinter.SelectedItem.ToString(), pointer, send_num);//驱动程序发送数据，winspoolLIB函数库提供
                }
                finally
                {
                    if (handle.IsAllocated)
                    {
                        handle.Free();//释放handler与start_address的映射关系
                    }
                }
            }
            else if (tabIndex == 4)//打印LPT通信
            {
                // WriteRaw opens the selected LPT port, writes and closes it within this call.
                send2printer = WriteRaw(rawdata);

            }
            else if (tabIndex == 3)//以太网连接
            {
                // Ethernet checks reachability first. If the address does not answer, nothing is
                // linked or sent.
                if (!ping())
                {
                    if (ENFlag == -1)
                    {
                        MessageBox.Show("此IP无法访问！请检查网络配置。");
                    }
                    else
                    {
                        MessageBox.Show("This IP is not accessible! please check the network configuration.");
                    }
                    return false;
                }

                // A link is attempted only when none exists. If socketFlag stays -1 afterwards,
                // the branch below is skipped and the call returns false.
                if (socketFlag == -1)
                {


                    SocketLink();

                }
                if(socketFlag > 0)
                {
                    try
                    {
                        if (IsSocketConnected(socketSend))
                        {
                            try
                            {
                                // Socket.Send blocks until the bytes are queued. send2printer
                                // turns true only when Send returns without throwing. The success
                                // path, the not-connected path and the exception path all end the
                                // same way: a 200 ms pause and another SocketLink while socketFlag
                                // is positive.
                                socketSend.Send(rawdata);
                                send2printer = true;
                            }
                            catch (Exception e)
                            {
                                MessageBox.Show(e.Message);
                            }
                            if (socketFlag > 0)
                            {
                                Thread.Sleep(200);
                                SocketLink();
                            }
                            return send2printer;
                        }
                        else
                        {
                            if (ENFlag == -1)
                            {
                                MessageBox.Show("网口没有连接");
                            }
                            else
                            {
                                MessageBox.Show("Ethernet is diconnected!");
                            }
                            if (socketFlag > 0)
                            {
                                Thread.Sleep(200);
                                SocketLink();
                            }
                            return false;
                        }
                    }
                    catch (Exception ej)
                    {
                        MessageBox.Show(ej.Message);
                        if (socketFlag > 0)
                        {
                            Thread.Sleep(200);
                            SocketLink();
                        }
                        return false;
                    }
                }
            }
            else if (tabIndex == 2)
            {
                try
                {
                    // The USB port is opened for this call and closed right after sending, or in
                    // the catch, so no USB handle stays open between sends. A failed link or any
                    // exception leaves the result false.
                    if (NewUsb.LinkUSB(cbbUSB.SelectedIndex))
                    {
                        // The result is whatever SendData2USB reports. The port is closed right
                        // after, whatever that result is.
                        send2printer = NewUsb.SendData2USB(rawdata, rawdata.Length);
                        NewUsb.CloseUSBPort();
                    }
                    else
                    {
                        if (ENFlag == -1) {
                            MessageBox.Show("U口没有连接");
                        } else {
                            MessageBox.Show("USB is diconnected!");
                        }
                    }
                }
                catch
                {
                    // Closes the port here as well, so an exception during link or send does not
                    // leave it open.
                    NewUsb.CloseUSBPort();
                    if (ENFlag == -1) {
                        MessageBox.Show("U口发送失败");
                    } else {
                        MessageBox.Show("Send failure via USB.");
                    }
                }
            }

            return send2printer;
        }
        /// <summary>
        /// Uses the same tab numbering as SendRawData, but only serial (0), Ethernet (3) and USB
        /// (2) have branches. Ethernet repeats SendRawData's ping, link and relink sequence.
        /// </summary>
        private bool ReceiveData(Byte[] recdata, int need_rece_num)
        {
            int tabIndex = this.tabPort.SelectedIndex;
            if (tabIndex == 0)//串口通信
            {
                // For the serial tab this reads at least one byte, up to need_rece_num, into
                // recdata. Read blocks until a byte arrives and throws TimeoutException if
                // ReadTimeout runs out first.
                ComDevice.Read(recdata, 0, need_rece_num);
                return true;
            }
            else if (tabIndex == 3)
            {

                if (!ping())
                {
                    if (ENFlag == -1)
                    {
                        MessageBox.Show("此IP无法访问！请检查网络配置。");
                    }
                    else
                    {
                        MessageBox.Show("This IP is not accessible! please check the network configuration.");
                    }
                    return false;
                }

                if (socketFlag == -1)
                {


                    SocketLink();

                }
                if (socketFlag > 0)
                {
                    try
                    {
                        if (IsSocketConnected(socketSend))
                        {
                            // After a successful connection check, the socket is relinked after
                            // 200 ms, the same as after a send.
                            if (socketFlag > 0)
                            {
                                Thread.Sleep(200);
                                SocketLink();
                            }
                            return true;
                        }
                        else
                        {
                            if (ENFlag == -1)
                            {
                                MessageBox.Show("网口没有连接");
                            }
                            else
                            {
                                MessageBox.Show("Ethernet is diconnected!");
                            }
                            if (socketFlag > 0)
                            {
                                Thread.Sleep(200);
                                SocketLink();
                            }
                            return false;
                        }
                    }
                    catch (Exception ej)
                    {
                        MessageBox.Show(ej.Message);
                        if (socketFlag > 0)
                        {
                            Thread.Sleep(200);
                            SocketLink();
                        }
                        return false;
                    }
                }
            }
            else if (tabIndex == 2)//USB通信
            {
                try
                {
                    // The USB branch opens and closes the port without reading from it.
                    if (NewUsb.LinkUSB(cbbUSB.SelectedIndex))
                    {

                        NewUsb.CloseUSBPort();
                    }
                    else
                    {
                        if (ENFlag == -1) {
                            MessageBox.Show("U口没有连接");
                        } else {
                            MessageBox.Show("USB is diconnected!");
                        }
                    }
                }
                catch
                {
                    if (ENFlag == -1) {
                        MessageBox.Show("U口发送失败");
                    } else {
                        MessageBox.Show("Send failure via USB.");
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// 通配符windows打印机驱动程序，发送数据到winspool队列
        /// </summary>
        /// <param name="szPrinterName">打印机名称</param>
        /// <param name="pBytes">发送二进制数据的开始地址</param>
        /// <param name="dwCount">发送数据的个数</param>
        /// <returns>是否成功的一个bool值</returns>
        public static bool SendBytesToPrinter(String szPrinterName, IntPtr pBytes, Int32 dwCount)
        {
            // dwWritten receives the count WritePrinter reports. dwError is only filled when the
            // job fails.
            Int32 dwError = 0, dwWritten = 0;
            IntPtr hPrinter = new IntPtr(0);
            // One RAW document of one page per call. pOutputFile stays null.
            DOCINFOA di = new DOCINFOA();
            Boolean bSuccess = false; // Assume failure unless you specifically succeed. 
            di.pDocName = "Pelrano Document";
            di.pDataType = "RAW";
            //open the printer
            if (OpenPrinter(szPrinterName.Normalize(), out hPrinter, IntPtr.Zero))
            {
                //start a documnet printing job
                if (StartDocPrinter(hPrinter, 1, di))
                {
                    if (StartPagePrinter(hPrinter))
                    {
                        //write the data to printer
                        bSuccess = WritePrinter(hPrinter, pBytes, dwCount, out dwWritten);
                        EndPagePrinter(hPrinter);
                    }
                    EndDocPrinter(hPrinter);
                }
                ClosePrinter(hPrinter);
            }
            if (bSuccess == false)
            {

                // Read after EndPagePrinter, EndDocPrinter and ClosePrinter have already run, when
                // any step of the job failed.
                dwError = Marshal.GetLastWin32Error();
            }
            return bSuccess;
        }//END SendBytesToPrinter(...)

        //=====[sends a string to the printer's output table.]=========
        public static bool SendStringToPrinter(String szPrinterName, String szString)
        {
            IntPtr pBytes;
            Int32 dwCount;
            //how many bytes the ANSI text takes
            dwCount = Encoding.Default.GetByteCount(szString);
            //assume that the printer is expecting ansi text, then the double-byte string
            pBytes = Marshal.StringToCoTaskMemAnsi(szString);
            bool bSuccess = SendBytesToPrinter(szPrinterName, pBytes, dwCount);
            // Frees the unmanaged copy once the spooler call returns.
            Marshal.FreeCoTaskMem(pBytes);
            return bSuccess;
        }

        /// <summary>
        /// Opens the selected name, such as "LPT1", as a device file. The arguments are
        /// GENERIC_WRITE (0x40000000), share mode 0 (exclusive), OPEN_EXISTING (3) and no flags.
        /// CreateFile returns -1 (INVALID_HANDLE_VALUE) on failure, which Open reports as false.
        /// With no selection it returns false and leaves iHandle as it was.
        /// </summary>
        public bool Open()
        {
            if (cbbLPT.SelectedItem == null)
            {
                return false;
            }
            iHandle = CreateFile(cbbLPT.SelectedItem.ToString(), 0x40000000, 0, 0, 3, 0, 0);
            if (iHandle != -1) return true;

            return false;
        }

        /// <summary>
        /// Text variant of WriteRaw. It encodes with Encoding.Default and throws when the port
        /// cannot be opened, whereas WriteRaw shows a message and returns false.
        /// </summary>
        public bool Write(String Mystring)
        {
            if (Open())
            {
                OVERLAPPED loverLap = new OVERLAPPED();
                int num = 0;
                byte[] mybyte = Encoding.Default.GetBytes(Mystring);
                bool result = WriteFile(iHandle, mybyte, mybyte.Length, ref num, ref loverLap);
                // Closes the handle after every write, whatever the result, so each call opens the
                // port fresh.
                Close();
                return result;
            }
            else { throw (new Exception("Unable to connect to printer.")); }
        }
        //原始数据传入
        public bool WriteRaw(Byte[] mybyte)
        {
            if (Open())
            {
                OVERLAPPED loverLap = new OVERLAPPED();
                int num = 0;
                bool result = WriteFile(iHandle, mybyte, mybyte.Length, ref num, ref loverLap);
                Close();
                return result;
            }
            else
            {
                if (ENFlag == -1) {
                    MessageBox.Show("无法连接打印机，请检查是否选对LPT.");
                } else {
                    MessageBox.Show("Unable to connect to printer.");
                }
                
                return false;
            }
        }
        /// <summary>
        /// Resets iHandle to -1 after CloseHandle so the field matches its "no handle" meaning. It
        /// returns CloseHandle's result.
        /// </summary>
        public bool Close()
        {
            bool b = CloseHandle(iHandle);
            iHandle = -1;
            return b;
        }

        private void btnFeed_Click(object sender, EventArgs e)
        {
            // LF prints whatever is in the printer's buffer and feeds one line.
            Byte[] sendByte = { 0x0A };
            SendRawData(sendByte);
        }

        /// <summary>
        /// Kicks the cash drawer on both pins. Each ESC @ resets the printer before its ESC p
        /// command.
        /// </summary>
        private void btnBox_Click(object sender, EventArgs e)
        {
            // ESC p takes the on time and off time in 2 ms units, so 32 gives a 64 ms pulse and
            // 128 gives 256 ms off.
            byte n = 32;
            byte m = 128;
            // Keeps the off time at least as long as the on time. With 32 and 128 it changes
            // nothing.
            if (m < n) { m = n; }
            // The two commands differ only in the pin byte, 0x00 then 0x01, which are the FOOT
            // values F2 and F5.
            Byte[] sendByte = { 0x1B, 0x40, 0x1B, 0x70, 0x00, n, m, 0x1B, 0x40, 0x1B, 0x70, 0x01, n, m };
            SendRawData(sendByte);
        }
        /// <summary>
        /// Adds a density frame to setCMD without sending it. Index i gives byte i + 1, and no
        /// selection (-1) keeps the default 0x03.
        /// </summary>
        private void btnPotency()
        {
            byte potency = 0x03;
            switch (this.cbbPotency.SelectedIndex)
            {
                case 0:
                    potency = 0x01;
                    break;
                case 1:
                    potency = 0x02;
                    break;
                case 2:
                    potency = 0x03;
                    break;
                case 3:
                    potency = 0x04;
                    break;
                case 4:
                    potency = 0x05;
                    break;
            }
            Byte[] sendByte = { 0x1F, 0x1B, 0x1F, 0x41, 0x04, 0x06, 0x07, potency };
            setCMD.AddRange(sendByte);
        }
        private void setPrintSpeedPro()
        {

            int results = 0;
            // Index 9 ("150mm/s") gives 9 + 6 = 15 (0x0F). With no selection, -1 is also below 25
            // and gives 5. Only an index of 25 or more would leave 0, which the 25-item list does
            // not allow.
            if (this.cbbPrintSpeed.SelectedIndex < 25)
            {
                results = this.cbbPrintSpeed.SelectedIndex + 6;
            }
            byte SPEED = (byte)results;
            Byte[] sendByte = { 0x1F, 0x1B, 0x1F, 0x14, 0x13, 0x14, SPEED };
            setCMD.AddRange(sendByte);
        }
        /// <summary>
        /// 设置打印机型号
        /// </summary>
        private void setPrinterModelPro()
        {

            // The frame is a fixed header, one length byte, then the model bytes. "ABC" adds 0x03
            // followed by its three bytes.
            List<byte> sendByte1 = new List<byte>();
            byte[] n = System.Text.Encoding.Default.GetBytes(tbPrinterModel.Text);

            byte[] sendByte = { 0x1F, 0x1B, 0x1F, 0x93, 0x10, 0x11, 0x12, 0x15, 0x16, 0x17, 0x10, 0x05 };
            byte[] sendByte2 = { (byte)n.Length };
            // Only 1 to 19 bytes are accepted, counted after Encoding.Default encoding rather than
            // in characters, so a multibyte character uses up more than one. Otherwise nothing
            // goes into setCMD and a message is shown.
            if (n.Length < 20 && n.Length != 0)
            {
                sendByte1.AddRange(sendByte);
                sendByte1.AddRange(sendByte2);
                sendByte1.AddRange(n);
                setCMD.AddRange(sendByte1);
            }
            else
            {
                if (ENFlag == -1) {
                    MessageBox.Show("型号长度错误,请调整.");
                } else {
                    MessageBox.Show("The model length error, please adjust.");
                }
                
            }
        }
        private void setMotorDirPro()
        {
            byte MotorDir = 0x00;
            // Only index 0 gives 0x33. Index 1, and also no selection (-1), give 0x55.
            if (this.cbbMotorDirOpt.SelectedIndex == 0)
            {
                MotorDir = 0x33;
            }
            else
            {
                MotorDir = 0x55;
            }
            Byte[] sendByte = { 0x1F, 0x1B, 0x1F, 0x92, 0x10, 0x11, 0x12, 0x15, 0x16, 0x17, MotorDir };
            setCMD.AddRange(sendByte);
        }
        private void btnBig5()
        {
            // 0x11 also covers no selection, so an unset box sends the same frame as index 0.
            byte big5num = 0x11;
            switch (this.cbbBig5.SelectedIndex)
            {
                case 0:
                    big5num = 0x11; break;
                case 1:
                    big5num = 0x22; break;
                case 2:
                    big5num = 0x33; break;
                case 3:
                    big5num = 0x44; break;

            }
            Byte[] sendByte = { 0x1F, 0x1B, 0x1F, 0xEE, 0x11, 0x12, 0x13, big5num };
            setCMD.AddRange(sendByte);
        }
        private void btnChinese()
        {
            // No selection sends 0x00, the same as index 0.
            byte chinesenum = 0x00;
            switch (this.cbbChinese.SelectedIndex)
            {
                case 0:
                    chinesenum = 0x00; break;
                case 1:
                    chinesenum = 0x01; break;
            }
            Byte[] sendByte = { 0x1F, 0x1B, 0x1F, 0xFE, chinesenum };
            setCMD.AddRange(sendByte);
        }
        /// <summary>
        /// Appends the code-page frame to setCMD. The selected index maps to the byte whose value
        /// is the number in the label.
        /// </summary>
        private void btnCodePage()
        {
            // With no selection the byte stays 0x00, the same as "C0".
            byte codepageState = 0x00;
            switch (this.cbbCodePage.SelectedIndex)
            {
                case 0:
                    codepageState = 0x00; break;
                case 1:
                    codepageState = 0x01; break;
                case 2:
                    codepageState = 0x02; break;
                case 3:
                    codepageState = 0x03; break;
                case 4:
                    codepageState = 0x04; break;
                case 5:
                    codepageState = 0x05; break;
                case 6:
                    codepageState = 0x06; break;
                case 7:
                    codepageState = 0x07; break;
                case 8:
                    codepageState = 0x08; break;
                case 9:
                    codepageState = 0x09; break;
                // After "C10" (0x0A) the list jumps to "C16" at index 11, so the index and the
                // byte stop matching from here on.
                case 10:
                    codepageState = 0x0A; break;
                case 11:
                    codepageState = 0x10; break;
                case 12:
                    codepageState = 0x11; break;
                case 13:
                    codepageState = 0x12; break;
                case 14:
                    codepageState = 0x13; break;
                case 15:
                    codepageState = 0x14; break;
                case 16:
                    codepageState = 0x15; break;
                case 17:
                    codepageState = 0x16; break;
                case 18:
                    codepageState = 0x17; break;
                case 19:
                    codepageState = 0x18; break;
                case 20:
                    codepageState = 0x19; break;
                case 21:
                    codepageState = 0x1B; break;
                case 22:
                    codepageState = 0x1C; break;
                case 23:
                    codepageState = 0x1D; break;
                case 24:
                    codepageState = 0x1E; break;
                case 25:
                    codepageState = 0x1F; break;
                case 26:
                    codepageState = 0x20; break;
                case 27:
                    codepageState = 0x23; break;
                // Index 28 is "C255". The entries after it restart at "C50" (0x32) and run up to
                // "C89" (0x59) at index 68.
                case 28:
                    codepageState = 0xFF; break;

                case 29:
                    codepageState = 0x32; break;
                case 30:
                    codepageState = 0x33; break;
                case 31:
                    codepageState = 0x34; break;
                case 32:
                    codepageState = 0x35; break;
                case 33:
                    codepageState = 0x36; break;
                case 34:
                    codepageState = 0x37; break;
                case 35:
                    codepageState = 0x38; break;
                case 36:
                    codepageState = 0x39; break;
                case 37:
                    codepageState = 0x3A; break;
                case 38:
                    codepageState = 0x3B; break;
                case 39:
                    codepageState = 0x3C; break;
                case 40:
                    codepageState = 0x3D; break;
                case 41:
                    codepageState = 0x3E; break;
                case 42:
                    codepageState = 0x3F; break;
                case 43:
                    codepageState = 0x40; break;
                case 44:
                    codepageState = 0x41; break;
                case 45:
                    codepageState = 0x42; break;
                case 46:
                    codepageState = 0x43; break;
                case 47:
                    codepageState = 0x44; break;
                case 48:
                    codepageState = 0x45; break;
                case 49:
                    codepageState = 0x46; break;
                case 50:
                    codepageState = 0x47; break;
                case 51:
                    codepageState = 0x48; break;
                case 52:
                    codepageState = 0x49; break;
                case 53:
                    codepageState = 0x4A; break;
                case 54:
                    codepageState = 0x4B; break;
                case 55:
                    codepageState = 0x4C; break;
                case 56:
                    codepageState = 0x4D; break;
                case 57:
                    codepageState = 0x4E; break;
                case 58:
                    codepageState = 0x4F; break;
                case 59:
                    codepageState = 0x50; break;
                case 60:
                    codepageState = 0x51; break;
                case 61:
                    codepageState = 0x52; break;
                case 62:
                    codepageState = 0x53; break;
                case 63:
                    codepageState = 0x54; break;
                case 64:
                    codepageState = 0x55; break;
                case 65:
                    codepageState = 0x56; break;
                case 66:
                    codepageState = 0x57; break;
                case 67:
                    codepageState = 0x58; break;
                case 68:
                    codepageState = 0x59; break;

            }
            // Only the last byte varies between code pages. The frame is queued for a later send,
            // not written to the printer here.
            Byte[] sendByte = { 0x1F, 0x1B, 0x1F, 0xFF, codepageState };
            setCMD.AddRange(sendByte);
        }

    }
}
