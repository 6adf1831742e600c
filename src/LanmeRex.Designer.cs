using System;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Windows.Forms;

namespace LanmeRex
{
    public partial class LanmeRex : Form
    {
        /// <summary>
        /// Builds all controls; the port tabs open on USB, index 2.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LanmeRex));
            this.COMOPEN = new System.Windows.Forms.Button();
            this.cbbCOM = new System.Windows.Forms.ComboBox();
            this.cbbBaudRate = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cbbLPT = new System.Windows.Forms.ComboBox();
            this.cbbPrinter = new System.Windows.Forms.ComboBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cbCycleTest = new System.Windows.Forms.CheckBox();
            this.btnENShift = new System.Windows.Forms.Button();
            this.btn_MultPortTest = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.mtbPassBox = new System.Windows.Forms.MaskedTextBox();
            this.btnFlowTest = new System.Windows.Forms.Button();
            this.btnSelfTest = new System.Windows.Forms.Button();
            this.btnInit = new System.Windows.Forms.Button();
            this.btnBeep = new System.Windows.Forms.Button();
            this.btnPowerPrintf = new System.Windows.Forms.Button();
            this.btnPrintf = new System.Windows.Forms.Button();
            this.btnBox = new System.Windows.Forms.Button();
            this.btnFeed = new System.Windows.Forms.Button();
            this.btnRstTest = new System.Windows.Forms.Button();
            this.labelFileSize = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.lbByte = new System.Windows.Forms.Label();
            this.btnSendData = new System.Windows.Forms.Button();
            this.txbPath = new System.Windows.Forms.TextBox();
            this.btnOpenTxt = new System.Windows.Forms.Button();
            this.btnCut = new System.Windows.Forms.Button();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.lbTimes = new System.Windows.Forms.Label();
            this.btnStopTimer = new System.Windows.Forms.Button();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.nunUDCutDelay = new System.Windows.Forms.NumericUpDown();
            this.numUDCutnum = new System.Windows.Forms.NumericUpDown();
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.mtbIP1 = new System.Windows.Forms.MaskedTextBox();
            this.mtbIP2 = new System.Windows.Forms.MaskedTextBox();
            this.mtbIP3 = new System.Windows.Forms.MaskedTextBox();
            this.mtbIP4 = new System.Windows.Forms.MaskedTextBox();
            this.mtbPort = new System.Windows.Forms.MaskedTextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.btnSocket = new System.Windows.Forms.Button();
            this.tabPort = new System.Windows.Forms.TabControl();
            this.tabCOM = new System.Windows.Forms.TabPage();
            this.btRefreshCOM = new System.Windows.Forms.Button();
            this.label26 = new System.Windows.Forms.Label();
            this.cbbCOMFlow = new System.Windows.Forms.ComboBox();
            this.tabLpt = new System.Windows.Forms.TabPage();
            this.tabDriver = new System.Windows.Forms.TabPage();
            this.tabIP = new System.Windows.Forms.TabPage();
            this.btnPING = new System.Windows.Forms.Button();
            this.tabUSB = new System.Windows.Forms.TabPage();
            this.btnScanUSB = new System.Windows.Forms.Button();
            this.cbbUSB = new System.Windows.Forms.ComboBox();
            this.group22 = new System.Windows.Forms.GroupBox();
            this.tabPageEthernet = new System.Windows.Forms.TabPage();
            this.groupBoxETHSet = new System.Windows.Forms.GroupBox();
            this.btSetNetParaHelp = new System.Windows.Forms.Button();
            this.btInputNetParaHelp = new System.Windows.Forms.Button();
            this.btSearchLANPrinterHelp = new System.Windows.Forms.Button();
            this.btGetLocalIPHelp = new System.Windows.Forms.Button();
            this.labelSelectPort = new System.Windows.Forms.Label();
            this.lbInputtIPWarning = new System.Windows.Forms.Label();
            this.lvScanedIP = new System.Windows.Forms.ListView();
            this.btn_setMac = new System.Windows.Forms.Button();
            this.mtb_MAC = new System.Windows.Forms.MaskedTextBox();
            this.btnSetIPAuto = new System.Windows.Forms.Button();
            this.btn_scanLAN = new System.Windows.Forms.Button();
            this.lbScan = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.lbGateway = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.lbIPv4 = new System.Windows.Forms.Label();
            this.lvLinkedIP = new System.Windows.Forms.ListBox();
            this.label28 = new System.Windows.Forms.Label();
            this.btnIPGet = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.cbbDHCP = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.mtbGateSet4 = new System.Windows.Forms.MaskedTextBox();
            this.mtbGateSet3 = new System.Windows.Forms.MaskedTextBox();
            this.mtbGateSet2 = new System.Windows.Forms.MaskedTextBox();
            this.mtbGateSet1 = new System.Windows.Forms.MaskedTextBox();
            this.mtbMaskSet4 = new System.Windows.Forms.MaskedTextBox();
            this.mtbMaskSet3 = new System.Windows.Forms.MaskedTextBox();
            this.mtbMaskSet2 = new System.Windows.Forms.MaskedTextBox();
            this.mtbMaskSet1 = new System.Windows.Forms.MaskedTextBox();
            this.btnIPSet = new System.Windows.Forms.Button();
            this.mtbIPSet4 = new System.Windows.Forms.MaskedTextBox();
            this.mtbIPSet3 = new System.Windows.Forms.MaskedTextBox();
            this.mtbIPSet2 = new System.Windows.Forms.MaskedTextBox();
            this.mtbIPSet1 = new System.Windows.Forms.MaskedTextBox();
            this.tabPageAdvance = new System.Windows.Forms.TabPage();
            this.groupBoxAdvance = new System.Windows.Forms.GroupBox();
            this.cbbAlertNum = new System.Windows.Forms.ComboBox();
            this.cbbAlertTime = new System.Windows.Forms.ComboBox();
            this.cbbAlertType = new System.Windows.Forms.ComboBox();
            this.label43 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.cbbAlertAfterCut = new System.Windows.Forms.ComboBox();
            this.cb19 = new System.Windows.Forms.CheckBox();
            this.cbbCashBoxAfterCut = new System.Windows.Forms.ComboBox();
            this.cb18 = new System.Windows.Forms.CheckBox();
            this.cbbPaperRework = new System.Windows.Forms.ComboBox();
            this.cb17 = new System.Windows.Forms.CheckBox();
            this.btnSettingAdvanced = new System.Windows.Forms.Button();
            this.tabPageVoiceSet = new System.Windows.Forms.TabPage();
            this.groupBoxVoiceSet = new System.Windows.Forms.GroupBox();
            this.cbbVoiceType = new System.Windows.Forms.ComboBox();
            this.cb15 = new System.Windows.Forms.CheckBox();
            this.cbbVoiceMode = new System.Windows.Forms.ComboBox();
            this.cbOrderVoiceMode = new System.Windows.Forms.CheckBox();
            this.cbbVolume = new System.Windows.Forms.ComboBox();
            this.cb13 = new System.Windows.Forms.CheckBox();
            this.btnVoiceSet = new System.Windows.Forms.Button();
            this.tabPageUSBSet = new System.Windows.Forms.TabPage();
            this.groupBoxUSBSet = new System.Windows.Forms.GroupBox();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.lbUSBVCOM = new System.Windows.Forms.Label();
            this.cbbvirtualCOM = new System.Windows.Forms.ComboBox();
            this.cbUSBPVID = new System.Windows.Forms.CheckBox();
            this.cbUSBVCOM = new System.Windows.Forms.CheckBox();
            this.label38 = new System.Windows.Forms.Label();
            this.mtbVID = new System.Windows.Forms.MaskedTextBox();
            this.mtbPID = new System.Windows.Forms.MaskedTextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.lbUSBUnique = new System.Windows.Forms.Label();
            this.cbUnique = new System.Windows.Forms.CheckBox();
            this.cbbUnique = new System.Windows.Forms.ComboBox();
            this.label36 = new System.Windows.Forms.Label();
            this.btnUSBSetting = new System.Windows.Forms.Button();
            this.btnReadUSB = new System.Windows.Forms.Button();
            this.lbVID = new System.Windows.Forms.Label();
            this.lbPID = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.cbbCOMSet = new System.Windows.Forms.ComboBox();
            this.btnCOMSet = new System.Windows.Forms.Button();
            this.tabPageNVDownload = new System.Windows.Forms.TabPage();
            this.groupBoxNVImage = new System.Windows.Forms.GroupBox();
            this.button2 = new System.Windows.Forms.Button();
            this.listImgPath = new System.Windows.Forms.ListBox();
            this.btnopenBpm = new System.Windows.Forms.Button();
            this.btnDownloadNV = new System.Windows.Forms.Button();
            this.btnPrintNV = new System.Windows.Forms.Button();
            this.tabPageGenaralSet = new System.Windows.Forms.TabPage();
            this.lbMotorDir = new System.Windows.Forms.Label();
            this.cbbMotorDirOpt = new System.Windows.Forms.ComboBox();
            this.cbMotorDirSet = new System.Windows.Forms.CheckBox();
            this.lbPrintSpeed = new System.Windows.Forms.Label();
            this.cbbPrintSpeed = new System.Windows.Forms.ComboBox();
            this.cbPrintSpeed = new System.Windows.Forms.CheckBox();
            this.groupBoxGeneralSet = new System.Windows.Forms.GroupBox();
            this.lbPrinterModel = new System.Windows.Forms.Label();
            this.tbPrinterModel = new System.Windows.Forms.TextBox();
            this.cbPrinterModel = new System.Windows.Forms.CheckBox();
            this.lbPrintMode = new System.Windows.Forms.Label();
            this.button4 = new System.Windows.Forms.Button();
            this.lbBTNameSuffix2 = new System.Windows.Forms.Label();
            this.btnSet1 = new System.Windows.Forms.Button();
            this.cbBTNSuffixSet2 = new System.Windows.Forms.CheckBox();
            this.cbbBTNSuffixPra2 = new System.Windows.Forms.ComboBox();
            this.lbBTName2 = new System.Windows.Forms.Label();
            this.cbBTNameSet2 = new System.Windows.Forms.CheckBox();
            this.txbBTname2 = new System.Windows.Forms.TextBox();
            this.lbFontB = new System.Windows.Forms.Label();
            this.cbbFontB = new System.Windows.Forms.ComboBox();
            this.ccbWidth = new System.Windows.Forms.ComboBox();
            this.cb21 = new System.Windows.Forms.CheckBox();
            this.label46 = new System.Windows.Forms.Label();
            this.cbbCharNum = new System.Windows.Forms.ComboBox();
            this.cb20 = new System.Windows.Forms.CheckBox();
            this.label29 = new System.Windows.Forms.Label();
            this.ccbDriverShift = new System.Windows.Forms.ComboBox();
            this.cb8 = new System.Windows.Forms.CheckBox();
            this.label27 = new System.Windows.Forms.Label();
            this.cb7 = new System.Windows.Forms.CheckBox();
            this.cb6 = new System.Windows.Forms.CheckBox();
            this.cb5 = new System.Windows.Forms.CheckBox();
            this.cb4 = new System.Windows.Forms.CheckBox();
            this.cb3 = new System.Windows.Forms.CheckBox();
            this.cb2 = new System.Windows.Forms.CheckBox();
            this.cb1 = new System.Windows.Forms.CheckBox();
            this.label14 = new System.Windows.Forms.Label();
            this.cbbCutter = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.cbbBing = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.cbbChinese = new System.Windows.Forms.ComboBox();
            this.cbbCodePage = new System.Windows.Forms.ComboBox();
            this.cbbBig5 = new System.Windows.Forms.ComboBox();
            this.cbbPotency = new System.Windows.Forms.ComboBox();
            this.ct = new System.Windows.Forms.TabControl();
            this.tabPageBtSet = new System.Windows.Forms.TabPage();
            this.groupBoxBtSet = new System.Windows.Forms.GroupBox();
            this.lbBTNameSuffix = new System.Windows.Forms.Label();
            this.cbBTNSuffixSet = new System.Windows.Forms.CheckBox();
            this.cbbBTNSuffixPra = new System.Windows.Forms.ComboBox();
            this.txbBTname = new System.Windows.Forms.TextBox();
            this.label44 = new System.Windows.Forms.Label();
            this.cbHighSpeed = new System.Windows.Forms.CheckBox();
            this.cbbHightSpeed = new System.Windows.Forms.ComboBox();
            this.cbShortConnMode = new System.Windows.Forms.CheckBox();
            this.cbBtMode = new System.Windows.Forms.CheckBox();
            this.label33 = new System.Windows.Forms.Label();
            this.cbBtPin = new System.Windows.Forms.CheckBox();
            this.cbBTNameSet = new System.Windows.Forms.CheckBox();
            this.label23 = new System.Windows.Forms.Label();
            this.cbb_BTSCM = new System.Windows.Forms.ComboBox();
            this.lbPINCode = new System.Windows.Forms.Label();
            this.lbBTName = new System.Windows.Forms.Label();
            this.cbbBTPro = new System.Windows.Forms.ComboBox();
            this.mtbBTPin = new System.Windows.Forms.MaskedTextBox();
            this.btnBTSet = new System.Windows.Forms.Button();
            this.btnBTRead = new System.Windows.Forms.Button();
            this.tabPageWIFI = new System.Windows.Forms.TabPage();
            this.groupBoxWIFIRead = new System.Windows.Forms.GroupBox();
            this.labelNetParaRead = new System.Windows.Forms.Label();
            this.TextBoxWFReadGW3 = new System.Windows.Forms.MaskedTextBox();
            this.TextBoxWFReadGW2 = new System.Windows.Forms.MaskedTextBox();
            this.TextBoxWFReadGW1 = new System.Windows.Forms.MaskedTextBox();
            this.TextBoxWFReadGW0 = new System.Windows.Forms.MaskedTextBox();
            this.TextBoxWFReadMask3 = new System.Windows.Forms.MaskedTextBox();
            this.TextBoxWFReadMask2 = new System.Windows.Forms.MaskedTextBox();
            this.TextBoxWFReadMask1 = new System.Windows.Forms.MaskedTextBox();
            this.TextBoxWFReadMask0 = new System.Windows.Forms.MaskedTextBox();
            this.maskedTextBox11 = new System.Windows.Forms.MaskedTextBox();
            this.TextBoxWFReadIP2 = new System.Windows.Forms.MaskedTextBox();
            this.TextBoxWFReadIP1 = new System.Windows.Forms.MaskedTextBox();
            this.TextBoxWFReadIP0 = new System.Windows.Forms.MaskedTextBox();
            this.buttonWFRead = new System.Windows.Forms.Button();
            this.textBoxWFWebReadPassword = new System.Windows.Forms.TextBox();
            this.textBoxWFWebReadUser = new System.Windows.Forms.TextBox();
            this.textBoxScreKeyRead = new System.Windows.Forms.TextBox();
            this.textBoxSSIDRead = new System.Windows.Forms.TextBox();
            this.comboBoxEncAltRead = new System.Windows.Forms.ComboBox();
            this.comboBoxAuthRead = new System.Windows.Forms.ComboBox();
            this.groupBoxWIFISet = new System.Windows.Forms.GroupBox();
            this.labelWIFI_NP = new System.Windows.Forms.Label();
            this.labelWIFI_GW = new System.Windows.Forms.Label();
            this.labelWIFIMask = new System.Windows.Forms.Label();
            this.TextBoxWIFI_GW3 = new System.Windows.Forms.MaskedTextBox();
            this.TextBoxWIFI_GW2 = new System.Windows.Forms.MaskedTextBox();
            this.TextBoxWIFI_GW1 = new System.Windows.Forms.MaskedTextBox();
            this.TextBoxWIFI_GW0 = new System.Windows.Forms.MaskedTextBox();
            this.TextBoxMask3 = new System.Windows.Forms.MaskedTextBox();
            this.TextBoxMask2 = new System.Windows.Forms.MaskedTextBox();
            this.TextBoxMask1 = new System.Windows.Forms.MaskedTextBox();
            this.TextBoxMask0 = new System.Windows.Forms.MaskedTextBox();
            this.checkBoxWIFI_NP = new System.Windows.Forms.CheckBox();
            this.labelWIFI_IPAddr = new System.Windows.Forms.Label();
            this.TextBoxWIFI_IP3 = new System.Windows.Forms.MaskedTextBox();
            this.TextBoxWIFI_IP2 = new System.Windows.Forms.MaskedTextBox();
            this.TextBoxWIFI_IP1 = new System.Windows.Forms.MaskedTextBox();
            this.TextBoxWIFI_IP0 = new System.Windows.Forms.MaskedTextBox();
            this.buttonWIFISet = new System.Windows.Forms.Button();
            this.textBoxWEBPassword = new System.Windows.Forms.TextBox();
            this.labelWEBPassword = new System.Windows.Forms.Label();
            this.textBoxWEBUser = new System.Windows.Forms.TextBox();
            this.labelWEBUser = new System.Windows.Forms.Label();
            this.textBoxKey = new System.Windows.Forms.TextBox();
            this.labelEncryOption = new System.Windows.Forms.Label();
            this.checkBoxEncryOption = new System.Windows.Forms.CheckBox();
            this.textBoxWIFISSID = new System.Windows.Forms.TextBox();
            this.labelKey = new System.Windows.Forms.Label();
            this.checkBoxWEB = new System.Windows.Forms.CheckBox();
            this.labelEncry = new System.Windows.Forms.Label();
            this.checkBoxWIFISSID = new System.Windows.Forms.CheckBox();
            this.labelAuthType = new System.Windows.Forms.Label();
            this.comboBoxEncry = new System.Windows.Forms.ComboBox();
            this.labelWEB = new System.Windows.Forms.Label();
            this.labelWIFISSID = new System.Windows.Forms.Label();
            this.comboBoxEncryType = new System.Windows.Forms.ComboBox();
            this.button_check_port = new System.Windows.Forms.Button();
            this.label31 = new System.Windows.Forms.Label();
            this.btnSend = new System.Windows.Forms.Button();
            this.chTimer = new System.Windows.Forms.CheckBox();
            this.mtxtTimer = new System.Windows.Forms.MaskedTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lbSendnum = new System.Windows.Forms.Label();
            this.btnClear = new System.Windows.Forms.Button();
            this.checkHexInput = new System.Windows.Forms.CheckBox();
            this.txbArticle = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtSendData = new System.Windows.Forms.TextBox();
            this.groupBox2.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nunUDCutDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUDCutnum)).BeginInit();
            this.tabPort.SuspendLayout();
            this.tabCOM.SuspendLayout();
            this.tabLpt.SuspendLayout();
            this.tabDriver.SuspendLayout();
            this.tabIP.SuspendLayout();
            this.tabUSB.SuspendLayout();
            this.group22.SuspendLayout();
            this.tabPageEthernet.SuspendLayout();
            this.groupBoxETHSet.SuspendLayout();
            this.tabPageAdvance.SuspendLayout();
            this.groupBoxAdvance.SuspendLayout();
            this.tabPageVoiceSet.SuspendLayout();
            this.groupBoxVoiceSet.SuspendLayout();
            this.tabPageUSBSet.SuspendLayout();
            this.groupBoxUSBSet.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.tabPageNVDownload.SuspendLayout();
            this.groupBoxNVImage.SuspendLayout();
            this.tabPageGenaralSet.SuspendLayout();
            this.groupBoxGeneralSet.SuspendLayout();
            this.ct.SuspendLayout();
            this.tabPageBtSet.SuspendLayout();
            this.groupBoxBtSet.SuspendLayout();
            this.tabPageWIFI.SuspendLayout();
            this.groupBoxWIFIRead.SuspendLayout();
            this.groupBoxWIFISet.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // COMOPEN
            // 
            this.COMOPEN.Location = new System.Drawing.Point(185, 47);
            this.COMOPEN.Margin = new System.Windows.Forms.Padding(2);
            this.COMOPEN.Name = "COMOPEN";
            this.COMOPEN.Size = new System.Drawing.Size(68, 24);
            this.COMOPEN.TabIndex = 0;
            this.COMOPEN.Text = "打开串口";
            this.COMOPEN.UseVisualStyleBackColor = true;
            this.COMOPEN.Click += new System.EventHandler(this.COMOPEN_Click);
            // 
            // cbbCOM
            // 
            this.cbbCOM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbCOM.FormattingEnabled = true;
            this.cbbCOM.Location = new System.Drawing.Point(4, 5);
            this.cbbCOM.Margin = new System.Windows.Forms.Padding(2);
            this.cbbCOM.Name = "cbbCOM";
            this.cbbCOM.Size = new System.Drawing.Size(92, 20);
            this.cbbCOM.Sorted = true;
            this.cbbCOM.TabIndex = 1;
            this.cbbCOM.SelectedIndexChanged += new System.EventHandler(this.cbbCOM_SelectedIndexChanged);
            // 
            // cbbBaudRate
            // 
            this.cbbBaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbBaudRate.FormattingEnabled = true;
            this.cbbBaudRate.Location = new System.Drawing.Point(4, 28);
            this.cbbBaudRate.Margin = new System.Windows.Forms.Padding(2);
            this.cbbBaudRate.Name = "cbbBaudRate";
            this.cbbBaudRate.Size = new System.Drawing.Size(92, 20);
            this.cbbBaudRate.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(100, 30);
            this.label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 4;
            this.label2.Text = "波特率";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(100, 7);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 3;
            this.label1.Text = "端口";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(168, 34);
            this.label3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(47, 12);
            this.label3.TabIndex = 6;
            this.label3.Text = "LPT端口";
            // 
            // cbbLPT
            // 
            this.cbbLPT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbLPT.FormattingEnabled = true;
            this.cbbLPT.Location = new System.Drawing.Point(22, 28);
            this.cbbLPT.Margin = new System.Windows.Forms.Padding(2);
            this.cbbLPT.Name = "cbbLPT";
            this.cbbLPT.Size = new System.Drawing.Size(142, 20);
            this.cbbLPT.TabIndex = 5;
            // 
            // cbbPrinter
            // 
            this.cbbPrinter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbPrinter.FormattingEnabled = true;
            this.cbbPrinter.Location = new System.Drawing.Point(22, 28);
            this.cbbPrinter.Margin = new System.Windows.Forms.Padding(2);
            this.cbbPrinter.Name = "cbbPrinter";
            this.cbbPrinter.Size = new System.Drawing.Size(142, 20);
            this.cbbPrinter.TabIndex = 9;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cbCycleTest);
            this.groupBox2.Controls.Add(this.btnENShift);
            this.groupBox2.Controls.Add(this.btn_MultPortTest);
            this.groupBox2.Controls.Add(this.button3);
            this.groupBox2.Controls.Add(this.mtbPassBox);
            this.groupBox2.Controls.Add(this.btnFlowTest);
            this.groupBox2.Controls.Add(this.btnSelfTest);
            this.groupBox2.Controls.Add(this.btnInit);
            this.groupBox2.Controls.Add(this.btnBeep);
            this.groupBox2.Controls.Add(this.btnPowerPrintf);
            this.groupBox2.Controls.Add(this.btnPrintf);
            this.groupBox2.Controls.Add(this.btnBox);
            this.groupBox2.Controls.Add(this.btnFeed);
            this.groupBox2.Location = new System.Drawing.Point(8, 150);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox2.Size = new System.Drawing.Size(265, 220);
            this.groupBox2.TabIndex = 10;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "测试区";
            // 
            // cbCycleTest
            // 
            this.cbCycleTest.AutoSize = true;
            this.cbCycleTest.Location = new System.Drawing.Point(156, 197);
            this.cbCycleTest.Margin = new System.Windows.Forms.Padding(2);
            this.cbCycleTest.Name = "cbCycleTest";
            this.cbCycleTest.Size = new System.Drawing.Size(84, 16);
            this.cbCycleTest.TabIndex = 19;
            this.cbCycleTest.Text = "Cycle Test";
            this.cbCycleTest.UseVisualStyleBackColor = true;
            this.cbCycleTest.Visible = false;
            // 
            // btnENShift
            // 
            this.btnENShift.Location = new System.Drawing.Point(4, 191);
            this.btnENShift.Margin = new System.Windows.Forms.Padding(2);
            this.btnENShift.Name = "btnENShift";
            this.btnENShift.Size = new System.Drawing.Size(68, 24);
            this.btnENShift.TabIndex = 17;
            this.btnENShift.Text = "English";
            this.btnENShift.UseVisualStyleBackColor = true;
            this.btnENShift.Visible = false;
            this.btnENShift.Click += new System.EventHandler(this.btnENShift_Click);
            // 
            // btn_MultPortTest
            // 
            this.btn_MultPortTest.Location = new System.Drawing.Point(78, 191);
            this.btn_MultPortTest.Margin = new System.Windows.Forms.Padding(2);
            this.btn_MultPortTest.Name = "btn_MultPortTest";
            this.btn_MultPortTest.Size = new System.Drawing.Size(68, 24);
            this.btn_MultPortTest.TabIndex = 16;
            this.btn_MultPortTest.Text = "一次性测试";
            this.btn_MultPortTest.UseVisualStyleBackColor = true;
            this.btn_MultPortTest.Visible = false;
            this.btn_MultPortTest.Click += new System.EventHandler(this.btn_MultPortTest_Click);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(5, 133);
            this.button3.Margin = new System.Windows.Forms.Padding(2);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(117, 24);
            this.button3.TabIndex = 15;
            this.button3.Text = "工厂模式";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // mtbPassBox
            // 
            this.mtbPassBox.Location = new System.Drawing.Point(131, 135);
            this.mtbPassBox.Margin = new System.Windows.Forms.Padding(2);
            this.mtbPassBox.Mask = "00000000";
            this.mtbPassBox.Name = "mtbPassBox";
            this.mtbPassBox.PromptChar = ' ';
            this.mtbPassBox.Size = new System.Drawing.Size(117, 21);
            this.mtbPassBox.TabIndex = 14;
            this.mtbPassBox.Text = "00000000";
            // 
            // btnFlowTest
            // 
            this.btnFlowTest.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.btnFlowTest.ForeColor = System.Drawing.Color.Red;
            this.btnFlowTest.Location = new System.Drawing.Point(131, 76);
            this.btnFlowTest.Margin = new System.Windows.Forms.Padding(2);
            this.btnFlowTest.Name = "btnFlowTest";
            this.btnFlowTest.Size = new System.Drawing.Size(118, 24);
            this.btnFlowTest.TabIndex = 12;
            this.btnFlowTest.Text = "232串口测试";
            this.btnFlowTest.UseVisualStyleBackColor = true;
            this.btnFlowTest.Visible = false;
            this.btnFlowTest.Click += new System.EventHandler(this.btnFlowTest_Click);
            // 
            // btnSelfTest
            // 
            this.btnSelfTest.Location = new System.Drawing.Point(4, 47);
            this.btnSelfTest.Margin = new System.Windows.Forms.Padding(2);
            this.btnSelfTest.Name = "btnSelfTest";
            this.btnSelfTest.Size = new System.Drawing.Size(118, 24);
            this.btnSelfTest.TabIndex = 6;
            this.btnSelfTest.Text = "自检测试";
            this.btnSelfTest.UseVisualStyleBackColor = true;
            this.btnSelfTest.Click += new System.EventHandler(this.btnSelfTest_Click);
            // 
            // btnInit
            // 
            this.btnInit.Location = new System.Drawing.Point(4, 162);
            this.btnInit.Margin = new System.Windows.Forms.Padding(2);
            this.btnInit.Name = "btnInit";
            this.btnInit.Size = new System.Drawing.Size(244, 24);
            this.btnInit.TabIndex = 18;
            this.btnInit.Text = "恢复默认出厂设置";
            this.btnInit.UseVisualStyleBackColor = true;
            this.btnInit.Click += new System.EventHandler(this.btnInit_Click);
            // 
            // btnBeep
            // 
            this.btnBeep.Location = new System.Drawing.Point(4, 105);
            this.btnBeep.Margin = new System.Windows.Forms.Padding(2);
            this.btnBeep.Name = "btnBeep";
            this.btnBeep.Size = new System.Drawing.Size(118, 24);
            this.btnBeep.TabIndex = 5;
            this.btnBeep.Text = "蜂鸣测试";
            this.btnBeep.UseVisualStyleBackColor = true;
            this.btnBeep.Click += new System.EventHandler(this.btnBeep_Click);
            // 
            // btnPowerPrintf
            // 
            this.btnPowerPrintf.Location = new System.Drawing.Point(131, 19);
            this.btnPowerPrintf.Margin = new System.Windows.Forms.Padding(2);
            this.btnPowerPrintf.Name = "btnPowerPrintf";
            this.btnPowerPrintf.Size = new System.Drawing.Size(118, 24);
            this.btnPowerPrintf.TabIndex = 4;
            this.btnPowerPrintf.Text = "电源测试";
            this.btnPowerPrintf.UseVisualStyleBackColor = true;
            this.btnPowerPrintf.Visible = false;
            this.btnPowerPrintf.Click += new System.EventHandler(this.btnPowerPrintf_Click);
            // 
            // btnPrintf
            // 
            this.btnPrintf.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnPrintf.ForeColor = System.Drawing.Color.Red;
            this.btnPrintf.Location = new System.Drawing.Point(131, 48);
            this.btnPrintf.Margin = new System.Windows.Forms.Padding(2);
            this.btnPrintf.Name = "btnPrintf";
            this.btnPrintf.Size = new System.Drawing.Size(118, 24);
            this.btnPrintf.TabIndex = 3;
            this.btnPrintf.Text = "打印测试";
            this.btnPrintf.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnPrintf.UseVisualStyleBackColor = true;
            this.btnPrintf.Click += new System.EventHandler(this.btnPrintf_Click);
            // 
            // btnBox
            // 
            this.btnBox.Location = new System.Drawing.Point(4, 76);
            this.btnBox.Margin = new System.Windows.Forms.Padding(2);
            this.btnBox.Name = "btnBox";
            this.btnBox.Size = new System.Drawing.Size(118, 24);
            this.btnBox.TabIndex = 1;
            this.btnBox.Text = "打开钱箱";
            this.btnBox.UseVisualStyleBackColor = true;
            this.btnBox.Click += new System.EventHandler(this.btnBox_Click);
            // 
            // btnFeed
            // 
            this.btnFeed.Location = new System.Drawing.Point(4, 19);
            this.btnFeed.Margin = new System.Windows.Forms.Padding(2);
            this.btnFeed.Name = "btnFeed";
            this.btnFeed.Size = new System.Drawing.Size(118, 24);
            this.btnFeed.TabIndex = 0;
            this.btnFeed.Text = "走纸一行";
            this.btnFeed.UseVisualStyleBackColor = true;
            this.btnFeed.Click += new System.EventHandler(this.btnFeed_Click);
            // 
            // btnRstTest
            // 
            this.btnRstTest.Location = new System.Drawing.Point(35, 399);
            this.btnRstTest.Margin = new System.Windows.Forms.Padding(2);
            this.btnRstTest.Name = "btnRstTest";
            this.btnRstTest.Size = new System.Drawing.Size(244, 24);
            this.btnRstTest.TabIndex = 13;
            this.btnRstTest.Text = "重设检测标志(工厂使用)";
            this.btnRstTest.UseVisualStyleBackColor = true;
            this.btnRstTest.Visible = false;
            this.btnRstTest.Click += new System.EventHandler(this.btnRstTest_Click);
            // 
            // labelFileSize
            // 
            this.labelFileSize.AutoSize = true;
            this.labelFileSize.Location = new System.Drawing.Point(78, 59);
            this.labelFileSize.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelFileSize.Name = "labelFileSize";
            this.labelFileSize.Size = new System.Drawing.Size(59, 12);
            this.labelFileSize.TabIndex = 11;
            this.labelFileSize.Text = "文件大小:";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(226, 59);
            this.label24.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(35, 12);
            this.label24.TabIndex = 10;
            this.label24.Text = "Bytes";
            // 
            // lbByte
            // 
            this.lbByte.AutoSize = true;
            this.lbByte.Location = new System.Drawing.Point(146, 59);
            this.lbByte.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbByte.Name = "lbByte";
            this.lbByte.Size = new System.Drawing.Size(11, 12);
            this.lbByte.TabIndex = 9;
            this.lbByte.Text = "0";
            // 
            // btnSendData
            // 
            this.btnSendData.Location = new System.Drawing.Point(5, 53);
            this.btnSendData.Margin = new System.Windows.Forms.Padding(2);
            this.btnSendData.Name = "btnSendData";
            this.btnSendData.Size = new System.Drawing.Size(68, 24);
            this.btnSendData.TabIndex = 8;
            this.btnSendData.Text = "发送";
            this.btnSendData.UseVisualStyleBackColor = true;
            this.btnSendData.Click += new System.EventHandler(this.btnSendData_Click);
            // 
            // txbPath
            // 
            this.txbPath.Location = new System.Drawing.Point(78, 23);
            this.txbPath.Margin = new System.Windows.Forms.Padding(2);
            this.txbPath.Name = "txbPath";
            this.txbPath.Size = new System.Drawing.Size(179, 21);
            this.txbPath.TabIndex = 6;
            // 
            // btnOpenTxt
            // 
            this.btnOpenTxt.Location = new System.Drawing.Point(5, 19);
            this.btnOpenTxt.Margin = new System.Windows.Forms.Padding(2);
            this.btnOpenTxt.Name = "btnOpenTxt";
            this.btnOpenTxt.Size = new System.Drawing.Size(68, 24);
            this.btnOpenTxt.TabIndex = 7;
            this.btnOpenTxt.Text = "打开文件";
            this.btnOpenTxt.UseVisualStyleBackColor = true;
            this.btnOpenTxt.Click += new System.EventHandler(this.btnOpenTxt_Click);
            // 
            // btnCut
            // 
            this.btnCut.Location = new System.Drawing.Point(4, 22);
            this.btnCut.Margin = new System.Windows.Forms.Padding(2);
            this.btnCut.Name = "btnCut";
            this.btnCut.Size = new System.Drawing.Size(68, 24);
            this.btnCut.TabIndex = 2;
            this.btnCut.Text = "切纸";
            this.btnCut.UseVisualStyleBackColor = true;
            this.btnCut.Click += new System.EventHandler(this.btnCut_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.lbTimes);
            this.groupBox5.Controls.Add(this.btnStopTimer);
            this.groupBox5.Controls.Add(this.label13);
            this.groupBox5.Controls.Add(this.label12);
            this.groupBox5.Controls.Add(this.nunUDCutDelay);
            this.groupBox5.Controls.Add(this.numUDCutnum);
            this.groupBox5.Controls.Add(this.btnCut);
            this.groupBox5.Location = new System.Drawing.Point(8, 465);
            this.groupBox5.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox5.Size = new System.Drawing.Size(265, 97);
            this.groupBox5.TabIndex = 20;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "切刀测试";
            // 
            // lbTimes
            // 
            this.lbTimes.AutoSize = true;
            this.lbTimes.Location = new System.Drawing.Point(110, 72);
            this.lbTimes.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbTimes.Name = "lbTimes";
            this.lbTimes.Size = new System.Drawing.Size(11, 12);
            this.lbTimes.TabIndex = 12;
            this.lbTimes.Text = "0";
            // 
            // btnStopTimer
            // 
            this.btnStopTimer.Location = new System.Drawing.Point(4, 60);
            this.btnStopTimer.Margin = new System.Windows.Forms.Padding(2);
            this.btnStopTimer.Name = "btnStopTimer";
            this.btnStopTimer.Size = new System.Drawing.Size(68, 24);
            this.btnStopTimer.TabIndex = 7;
            this.btnStopTimer.Text = "停止";
            this.btnStopTimer.UseVisualStyleBackColor = true;
            this.btnStopTimer.Click += new System.EventHandler(this.btnStopTimer_Click);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(207, 52);
            this.label13.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(17, 12);
            this.label13.TabIndex = 6;
            this.label13.Text = "ms";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(204, 22);
            this.label12.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(29, 12);
            this.label12.TabIndex = 5;
            this.label12.Text = "次数";
            // 
            // nunUDCutDelay
            // 
            this.nunUDCutDelay.Location = new System.Drawing.Point(110, 46);
            this.nunUDCutDelay.Margin = new System.Windows.Forms.Padding(2);
            this.nunUDCutDelay.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.nunUDCutDelay.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.nunUDCutDelay.Name = "nunUDCutDelay";
            this.nunUDCutDelay.Size = new System.Drawing.Size(90, 21);
            this.nunUDCutDelay.TabIndex = 4;
            this.nunUDCutDelay.Value = new decimal(new int[] {
            500,
            0,
            0,
            0});
            // 
            // numUDCutnum
            // 
            this.numUDCutnum.Location = new System.Drawing.Point(110, 19);
            this.numUDCutnum.Margin = new System.Windows.Forms.Padding(2);
            this.numUDCutnum.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.numUDCutnum.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numUDCutnum.Name = "numUDCutnum";
            this.numUDCutnum.Size = new System.Drawing.Size(90, 21);
            this.numUDCutnum.TabIndex = 3;
            this.numUDCutnum.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // timer2
            // 
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // mtbIP1
            // 
            this.mtbIP1.Location = new System.Drawing.Point(4, 5);
            this.mtbIP1.Margin = new System.Windows.Forms.Padding(2);
            this.mtbIP1.Mask = "099";
            this.mtbIP1.Name = "mtbIP1";
            this.mtbIP1.PromptChar = ' ';
            this.mtbIP1.Size = new System.Drawing.Size(33, 21);
            this.mtbIP1.TabIndex = 24;
            this.mtbIP1.Text = "192";
            // 
            // mtbIP2
            // 
            this.mtbIP2.Location = new System.Drawing.Point(41, 5);
            this.mtbIP2.Margin = new System.Windows.Forms.Padding(2);
            this.mtbIP2.Mask = "099";
            this.mtbIP2.Name = "mtbIP2";
            this.mtbIP2.PromptChar = ' ';
            this.mtbIP2.Size = new System.Drawing.Size(33, 21);
            this.mtbIP2.TabIndex = 25;
            this.mtbIP2.Text = "168";
            // 
            // mtbIP3
            // 
            this.mtbIP3.Location = new System.Drawing.Point(78, 5);
            this.mtbIP3.Margin = new System.Windows.Forms.Padding(2);
            this.mtbIP3.Mask = "099";
            this.mtbIP3.Name = "mtbIP3";
            this.mtbIP3.PromptChar = ' ';
            this.mtbIP3.Size = new System.Drawing.Size(33, 21);
            this.mtbIP3.TabIndex = 26;
            this.mtbIP3.Text = "1";
            // 
            // mtbIP4
            // 
            this.mtbIP4.Location = new System.Drawing.Point(115, 5);
            this.mtbIP4.Margin = new System.Windows.Forms.Padding(2);
            this.mtbIP4.Mask = "099";
            this.mtbIP4.Name = "mtbIP4";
            this.mtbIP4.PromptChar = ' ';
            this.mtbIP4.Size = new System.Drawing.Size(33, 21);
            this.mtbIP4.TabIndex = 27;
            this.mtbIP4.Text = "100";
            // 
            // mtbPort
            // 
            this.mtbPort.Location = new System.Drawing.Point(41, 30);
            this.mtbPort.Margin = new System.Windows.Forms.Padding(2);
            this.mtbPort.Mask = "09999";
            this.mtbPort.Name = "mtbPort";
            this.mtbPort.PromptChar = ' ';
            this.mtbPort.ReadOnly = true;
            this.mtbPort.Size = new System.Drawing.Size(48, 21);
            this.mtbPort.TabIndex = 28;
            this.mtbPort.Text = "9100";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(4, 32);
            this.label18.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(29, 12);
            this.label18.TabIndex = 29;
            this.label18.Text = "端口";
            // 
            // btnSocket
            // 
            this.btnSocket.Location = new System.Drawing.Point(93, 30);
            this.btnSocket.Margin = new System.Windows.Forms.Padding(2);
            this.btnSocket.Name = "btnSocket";
            this.btnSocket.Size = new System.Drawing.Size(68, 24);
            this.btnSocket.TabIndex = 30;
            this.btnSocket.Text = "○ 连接";
            this.btnSocket.UseVisualStyleBackColor = true;
            this.btnSocket.Visible = false;
            this.btnSocket.Click += new System.EventHandler(this.btnSocket_Click);
            // 
            // tabPort
            // 
            this.tabPort.Controls.Add(this.tabCOM);
            this.tabPort.Controls.Add(this.tabDriver);
            this.tabPort.Controls.Add(this.tabUSB);
            this.tabPort.Controls.Add(this.tabIP);
            this.tabPort.Controls.Add(this.tabLpt);
            this.tabPort.Location = new System.Drawing.Point(8, 10);
            this.tabPort.Margin = new System.Windows.Forms.Padding(2);
            this.tabPort.Name = "tabPort";
            this.tabPort.SelectedIndex = 2;
            this.tabPort.Size = new System.Drawing.Size(265, 101);
            this.tabPort.TabIndex = 31;
            this.tabPort.SelectedIndexChanged += new System.EventHandler(this.tabPort_SelectedIndexChanged);
            // 
            // tabCOM
            // 
            this.tabCOM.BackColor = System.Drawing.SystemColors.Control;
            this.tabCOM.Controls.Add(this.btRefreshCOM);
            this.tabCOM.Controls.Add(this.label26);
            this.tabCOM.Controls.Add(this.cbbCOMFlow);
            this.tabCOM.Controls.Add(this.COMOPEN);
            this.tabCOM.Controls.Add(this.label2);
            this.tabCOM.Controls.Add(this.cbbCOM);
            this.tabCOM.Controls.Add(this.cbbBaudRate);
            this.tabCOM.Controls.Add(this.label1);
            this.tabCOM.Location = new System.Drawing.Point(4, 22);
            this.tabCOM.Margin = new System.Windows.Forms.Padding(2);
            this.tabCOM.Name = "tabCOM";
            this.tabCOM.Padding = new System.Windows.Forms.Padding(2);
            this.tabCOM.Size = new System.Drawing.Size(257, 75);
            this.tabCOM.TabIndex = 0;
            this.tabCOM.Text = "串口";
            // 
            // btRefreshCOM
            // 
            this.btRefreshCOM.Location = new System.Drawing.Point(185, 4);
            this.btRefreshCOM.Margin = new System.Windows.Forms.Padding(2);
            this.btRefreshCOM.Name = "btRefreshCOM";
            this.btRefreshCOM.Size = new System.Drawing.Size(68, 24);
            this.btRefreshCOM.TabIndex = 7;
            this.btRefreshCOM.Text = "刷新COM";
            this.btRefreshCOM.UseVisualStyleBackColor = true;
            this.btRefreshCOM.Click += new System.EventHandler(this.btRefreshCOM_Click);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(100, 55);
            this.label26.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(41, 12);
            this.label26.TabIndex = 6;
            this.label26.Text = "流控制";
            // 
            // cbbCOMFlow
            // 
            this.cbbCOMFlow.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbCOMFlow.FormattingEnabled = true;
            this.cbbCOMFlow.Location = new System.Drawing.Point(4, 51);
            this.cbbCOMFlow.Margin = new System.Windows.Forms.Padding(2);
            this.cbbCOMFlow.Name = "cbbCOMFlow";
            this.cbbCOMFlow.Size = new System.Drawing.Size(92, 20);
            this.cbbCOMFlow.TabIndex = 5;
            // 
            // tabLpt
            // 
            this.tabLpt.BackColor = System.Drawing.SystemColors.Control;
            this.tabLpt.Controls.Add(this.cbbLPT);
            this.tabLpt.Controls.Add(this.label3);
            this.tabLpt.Location = new System.Drawing.Point(4, 22);
            this.tabLpt.Margin = new System.Windows.Forms.Padding(2);
            this.tabLpt.Name = "tabLpt";
            this.tabLpt.Padding = new System.Windows.Forms.Padding(2);
            this.tabLpt.Size = new System.Drawing.Size(257, 75);
            this.tabLpt.TabIndex = 1;
            this.tabLpt.Text = "并口";
            // 
            // tabDriver
            // 
            this.tabDriver.BackColor = System.Drawing.SystemColors.Control;
            this.tabDriver.Controls.Add(this.cbbPrinter);
            this.tabDriver.Location = new System.Drawing.Point(4, 22);
            this.tabDriver.Margin = new System.Windows.Forms.Padding(2);
            this.tabDriver.Name = "tabDriver";
            this.tabDriver.Padding = new System.Windows.Forms.Padding(2);
            this.tabDriver.Size = new System.Drawing.Size(257, 75);
            this.tabDriver.TabIndex = 2;
            this.tabDriver.Text = "驱动";
            // 
            // tabIP
            // 
            this.tabIP.BackColor = System.Drawing.SystemColors.Control;
            this.tabIP.Controls.Add(this.btnPING);
            this.tabIP.Controls.Add(this.btnSocket);
            this.tabIP.Controls.Add(this.mtbIP1);
            this.tabIP.Controls.Add(this.label18);
            this.tabIP.Controls.Add(this.mtbIP2);
            this.tabIP.Controls.Add(this.mtbPort);
            this.tabIP.Controls.Add(this.mtbIP3);
            this.tabIP.Controls.Add(this.mtbIP4);
            this.tabIP.Location = new System.Drawing.Point(4, 22);
            this.tabIP.Margin = new System.Windows.Forms.Padding(2);
            this.tabIP.Name = "tabIP";
            this.tabIP.Padding = new System.Windows.Forms.Padding(2);
            this.tabIP.Size = new System.Drawing.Size(257, 75);
            this.tabIP.TabIndex = 3;
            this.tabIP.Text = "网口";
            // 
            // btnPING
            // 
            this.btnPING.Location = new System.Drawing.Point(106, 30);
            this.btnPING.Margin = new System.Windows.Forms.Padding(2);
            this.btnPING.Name = "btnPING";
            this.btnPING.Size = new System.Drawing.Size(68, 24);
            this.btnPING.TabIndex = 51;
            this.btnPING.Text = "Ping";
            this.btnPING.UseVisualStyleBackColor = true;
            this.btnPING.Click += new System.EventHandler(this.btnPING_Click);
            // 
            // tabUSB
            // 
            this.tabUSB.BackColor = System.Drawing.SystemColors.Control;
            this.tabUSB.Controls.Add(this.btnScanUSB);
            this.tabUSB.Controls.Add(this.cbbUSB);
            this.tabUSB.Location = new System.Drawing.Point(4, 22);
            this.tabUSB.Margin = new System.Windows.Forms.Padding(2);
            this.tabUSB.Name = "tabUSB";
            this.tabUSB.Padding = new System.Windows.Forms.Padding(2);
            this.tabUSB.Size = new System.Drawing.Size(257, 75);
            this.tabUSB.TabIndex = 4;
            this.tabUSB.Text = "USB";
            // 
            // btnScanUSB
            // 
            this.btnScanUSB.Location = new System.Drawing.Point(178, 24);
            this.btnScanUSB.Margin = new System.Windows.Forms.Padding(2);
            this.btnScanUSB.Name = "btnScanUSB";
            this.btnScanUSB.Size = new System.Drawing.Size(68, 24);
            this.btnScanUSB.TabIndex = 3;
            this.btnScanUSB.Text = "搜索USB";
            this.btnScanUSB.UseVisualStyleBackColor = true;
            this.btnScanUSB.Click += new System.EventHandler(this.btnScanUSB_Click);
            // 
            // cbbUSB
            // 
            this.cbbUSB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbUSB.FormattingEnabled = true;
            this.cbbUSB.Location = new System.Drawing.Point(22, 28);
            this.cbbUSB.Margin = new System.Windows.Forms.Padding(2);
            this.cbbUSB.Name = "cbbUSB";
            this.cbbUSB.Size = new System.Drawing.Size(142, 20);
            this.cbbUSB.TabIndex = 2;
            // 
            // group22
            // 
            this.group22.Controls.Add(this.txbPath);
            this.group22.Controls.Add(this.label24);
            this.group22.Controls.Add(this.labelFileSize);
            this.group22.Controls.Add(this.lbByte);
            this.group22.Controls.Add(this.btnSendData);
            this.group22.Controls.Add(this.btnOpenTxt);
            this.group22.Location = new System.Drawing.Point(8, 375);
            this.group22.Margin = new System.Windows.Forms.Padding(2);
            this.group22.Name = "group22";
            this.group22.Padding = new System.Windows.Forms.Padding(2);
            this.group22.Size = new System.Drawing.Size(265, 86);
            this.group22.TabIndex = 37;
            this.group22.TabStop = false;
            this.group22.Text = "发送文件";
            // 
            // tabPageEthernet
            // 
            this.tabPageEthernet.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageEthernet.Controls.Add(this.groupBoxETHSet);
            this.tabPageEthernet.Location = new System.Drawing.Point(4, 22);
            this.tabPageEthernet.Margin = new System.Windows.Forms.Padding(2);
            this.tabPageEthernet.Name = "tabPageEthernet";
            this.tabPageEthernet.Padding = new System.Windows.Forms.Padding(2);
            this.tabPageEthernet.Size = new System.Drawing.Size(648, 526);
            this.tabPageEthernet.TabIndex = 6;
            this.tabPageEthernet.Text = "以太网IP设置";
            // 
            // groupBoxETHSet
            // 
            this.groupBoxETHSet.Controls.Add(this.btSetNetParaHelp);
            this.groupBoxETHSet.Controls.Add(this.btInputNetParaHelp);
            this.groupBoxETHSet.Controls.Add(this.btSearchLANPrinterHelp);
            this.groupBoxETHSet.Controls.Add(this.btGetLocalIPHelp);
            this.groupBoxETHSet.Controls.Add(this.labelSelectPort);
            this.groupBoxETHSet.Controls.Add(this.lbInputtIPWarning);
            this.groupBoxETHSet.Controls.Add(this.lvScanedIP);
            this.groupBoxETHSet.Controls.Add(this.btn_setMac);
            this.groupBoxETHSet.Controls.Add(this.mtb_MAC);
            this.groupBoxETHSet.Controls.Add(this.btnSetIPAuto);
            this.groupBoxETHSet.Controls.Add(this.btn_scanLAN);
            this.groupBoxETHSet.Controls.Add(this.lbScan);
            this.groupBoxETHSet.Controls.Add(this.label34);
            this.groupBoxETHSet.Controls.Add(this.lbGateway);
            this.groupBoxETHSet.Controls.Add(this.label30);
            this.groupBoxETHSet.Controls.Add(this.lbIPv4);
            this.groupBoxETHSet.Controls.Add(this.lvLinkedIP);
            this.groupBoxETHSet.Controls.Add(this.label28);
            this.groupBoxETHSet.Controls.Add(this.btnIPGet);
            this.groupBoxETHSet.Controls.Add(this.button1);
            this.groupBoxETHSet.Controls.Add(this.cbbDHCP);
            this.groupBoxETHSet.Controls.Add(this.label20);
            this.groupBoxETHSet.Controls.Add(this.label19);
            this.groupBoxETHSet.Controls.Add(this.label17);
            this.groupBoxETHSet.Controls.Add(this.mtbGateSet4);
            this.groupBoxETHSet.Controls.Add(this.mtbGateSet3);
            this.groupBoxETHSet.Controls.Add(this.mtbGateSet2);
            this.groupBoxETHSet.Controls.Add(this.mtbGateSet1);
            this.groupBoxETHSet.Controls.Add(this.mtbMaskSet4);
            this.groupBoxETHSet.Controls.Add(this.mtbMaskSet3);
            this.groupBoxETHSet.Controls.Add(this.mtbMaskSet2);
            this.groupBoxETHSet.Controls.Add(this.mtbMaskSet1);
            this.groupBoxETHSet.Controls.Add(this.btnIPSet);
            this.groupBoxETHSet.Controls.Add(this.mtbIPSet4);
            this.groupBoxETHSet.Controls.Add(this.mtbIPSet3);
            this.groupBoxETHSet.Controls.Add(this.mtbIPSet2);
            this.groupBoxETHSet.Controls.Add(this.mtbIPSet1);
            this.groupBoxETHSet.Location = new System.Drawing.Point(4, 5);
            this.groupBoxETHSet.Margin = new System.Windows.Forms.Padding(2);
            this.groupBoxETHSet.Name = "groupBoxETHSet";
            this.groupBoxETHSet.Padding = new System.Windows.Forms.Padding(2);
            this.groupBoxETHSet.Size = new System.Drawing.Size(631, 512);
            this.groupBoxETHSet.TabIndex = 18;
            this.groupBoxETHSet.TabStop = false;
            this.groupBoxETHSet.Text = "以太网设置";
            // 
            // btSetNetParaHelp
            // 
            this.btSetNetParaHelp.ForeColor = System.Drawing.SystemColors.Highlight;
            this.btSetNetParaHelp.Location = new System.Drawing.Point(516, 428);
            this.btSetNetParaHelp.Margin = new System.Windows.Forms.Padding(2);
            this.btSetNetParaHelp.Name = "btSetNetParaHelp";
            this.btSetNetParaHelp.Size = new System.Drawing.Size(16, 24);
            this.btSetNetParaHelp.TabIndex = 55;
            this.btSetNetParaHelp.Text = "?";
            this.btSetNetParaHelp.UseVisualStyleBackColor = true;
            this.btSetNetParaHelp.Click += new System.EventHandler(this.btSetNetParaHelp_Click);
            // 
            // btInputNetParaHelp
            // 
            this.btInputNetParaHelp.ForeColor = System.Drawing.SystemColors.Highlight;
            this.btInputNetParaHelp.Location = new System.Drawing.Point(611, 229);
            this.btInputNetParaHelp.Margin = new System.Windows.Forms.Padding(2);
            this.btInputNetParaHelp.Name = "btInputNetParaHelp";
            this.btInputNetParaHelp.Size = new System.Drawing.Size(16, 24);
            this.btInputNetParaHelp.TabIndex = 54;
            this.btInputNetParaHelp.Text = "?";
            this.btInputNetParaHelp.UseVisualStyleBackColor = true;
            this.btInputNetParaHelp.Click += new System.EventHandler(this.btInputNetParaHelp_Click);
            // 
            // btSearchLANPrinterHelp
            // 
            this.btSearchLANPrinterHelp.ForeColor = System.Drawing.SystemColors.Highlight;
            this.btSearchLANPrinterHelp.Location = new System.Drawing.Point(400, 195);
            this.btSearchLANPrinterHelp.Margin = new System.Windows.Forms.Padding(2);
            this.btSearchLANPrinterHelp.Name = "btSearchLANPrinterHelp";
            this.btSearchLANPrinterHelp.Size = new System.Drawing.Size(16, 36);
            this.btSearchLANPrinterHelp.TabIndex = 53;
            this.btSearchLANPrinterHelp.Text = "?";
            this.btSearchLANPrinterHelp.UseVisualStyleBackColor = true;
            this.btSearchLANPrinterHelp.Click += new System.EventHandler(this.btSearchLANPrinterHelp_Click);
            // 
            // btGetLocalIPHelp
            // 
            this.btGetLocalIPHelp.ForeColor = System.Drawing.SystemColors.Highlight;
            this.btGetLocalIPHelp.Location = new System.Drawing.Point(220, 36);
            this.btGetLocalIPHelp.Margin = new System.Windows.Forms.Padding(2);
            this.btGetLocalIPHelp.Name = "btGetLocalIPHelp";
            this.btGetLocalIPHelp.Size = new System.Drawing.Size(16, 24);
            this.btGetLocalIPHelp.TabIndex = 13;
            this.btGetLocalIPHelp.Text = "?";
            this.btGetLocalIPHelp.UseVisualStyleBackColor = true;
            this.btGetLocalIPHelp.Click += new System.EventHandler(this.btGetLocalIPHelp_Click);
            // 
            // labelSelectPort
            // 
            this.labelSelectPort.Location = new System.Drawing.Point(424, 391);
            this.labelSelectPort.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelSelectPort.Name = "labelSelectPort";
            this.labelSelectPort.Size = new System.Drawing.Size(203, 64);
            this.labelSelectPort.TabIndex = 52;
            this.labelSelectPort.Text = "第4步:选择左侧列表中的打印机或者其它有效的端口,点击下面按钮进行设置";
            // 
            // lbInputtIPWarning
            // 
            this.lbInputtIPWarning.AutoSize = true;
            this.lbInputtIPWarning.Location = new System.Drawing.Point(420, 235);
            this.lbInputtIPWarning.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbInputtIPWarning.Name = "lbInputtIPWarning";
            this.lbInputtIPWarning.Size = new System.Drawing.Size(113, 12);
            this.lbInputtIPWarning.TabIndex = 51;
            this.lbInputtIPWarning.Text = "第3步:输入以下参数";
            // 
            // lvScanedIP
            // 
            this.lvScanedIP.FullRowSelect = true;
            this.lvScanedIP.GridLines = true;
            this.lvScanedIP.Location = new System.Drawing.Point(4, 235);
            this.lvScanedIP.Margin = new System.Windows.Forms.Padding(2);
            this.lvScanedIP.MultiSelect = false;
            this.lvScanedIP.Name = "lvScanedIP";
            this.lvScanedIP.Size = new System.Drawing.Size(412, 270);
            this.lvScanedIP.TabIndex = 50;
            this.lvScanedIP.UseCompatibleStateImageBehavior = false;
            this.lvScanedIP.SelectedIndexChanged += new System.EventHandler(this.lvScanedIP_SelectedIndexChanged);
            // 
            // btn_setMac
            // 
            this.btn_setMac.Location = new System.Drawing.Point(476, 10);
            this.btn_setMac.Margin = new System.Windows.Forms.Padding(2);
            this.btn_setMac.Name = "btn_setMac";
            this.btn_setMac.Size = new System.Drawing.Size(110, 27);
            this.btn_setMac.TabIndex = 49;
            this.btn_setMac.Text = "设置MAC";
            this.btn_setMac.UseVisualStyleBackColor = true;
            this.btn_setMac.Visible = false;
            this.btn_setMac.Click += new System.EventHandler(this.btn_setMac_Click);
            // 
            // mtb_MAC
            // 
            this.mtb_MAC.Location = new System.Drawing.Point(476, 46);
            this.mtb_MAC.Margin = new System.Windows.Forms.Padding(2);
            this.mtb_MAC.Mask = "aa:aa:aa:aa:aa:aa";
            this.mtb_MAC.Name = "mtb_MAC";
            this.mtb_MAC.PromptChar = ' ';
            this.mtb_MAC.ReadOnly = true;
            this.mtb_MAC.ShortcutsEnabled = false;
            this.mtb_MAC.Size = new System.Drawing.Size(113, 21);
            this.mtb_MAC.TabIndex = 48;
            this.mtb_MAC.Text = "FFFFFFFFFFFF";
            this.mtb_MAC.Visible = false;
            this.mtb_MAC.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.mtb_MAC_KeyPress);
            // 
            // btnSetIPAuto
            // 
            this.btnSetIPAuto.Location = new System.Drawing.Point(4, 195);
            this.btnSetIPAuto.Margin = new System.Windows.Forms.Padding(2);
            this.btnSetIPAuto.Name = "btnSetIPAuto";
            this.btnSetIPAuto.Size = new System.Drawing.Size(392, 36);
            this.btnSetIPAuto.TabIndex = 47;
            this.btnSetIPAuto.Text = "第2步:在局域网内搜索打印机";
            this.btnSetIPAuto.UseVisualStyleBackColor = true;
            this.btnSetIPAuto.Click += new System.EventHandler(this.btnSetIPAuto_Click);
            // 
            // btn_scanLAN
            // 
            this.btn_scanLAN.Location = new System.Drawing.Point(240, 11);
            this.btn_scanLAN.Margin = new System.Windows.Forms.Padding(2);
            this.btn_scanLAN.Name = "btn_scanLAN";
            this.btn_scanLAN.Size = new System.Drawing.Size(176, 27);
            this.btn_scanLAN.TabIndex = 36;
            this.btn_scanLAN.Text = "扫描局域网";
            this.btn_scanLAN.UseVisualStyleBackColor = true;
            this.btn_scanLAN.Click += new System.EventHandler(this.btn_scanLAN_Click);
            // 
            // lbScan
            // 
            this.lbScan.AutoSize = true;
            this.lbScan.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbScan.ForeColor = System.Drawing.Color.Red;
            this.lbScan.Location = new System.Drawing.Point(43, 17);
            this.lbScan.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbScan.Name = "lbScan";
            this.lbScan.Size = new System.Drawing.Size(40, 12);
            this.lbScan.TabIndex = 44;
            this.lbScan.Text = "Ready";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(4, 17);
            this.label34.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(35, 12);
            this.label34.TabIndex = 45;
            this.label34.Text = "状态:";
            // 
            // lbGateway
            // 
            this.lbGateway.AutoSize = true;
            this.lbGateway.Location = new System.Drawing.Point(16, 138);
            this.lbGateway.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbGateway.Name = "lbGateway";
            this.lbGateway.Size = new System.Drawing.Size(47, 12);
            this.lbGateway.TabIndex = 35;
            this.lbGateway.Text = "?:?:?:?";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(4, 113);
            this.label30.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(71, 12);
            this.label30.TabIndex = 34;
            this.label30.Text = "局域网网关:";
            // 
            // lbIPv4
            // 
            this.lbIPv4.AutoSize = true;
            this.lbIPv4.Location = new System.Drawing.Point(16, 89);
            this.lbIPv4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbIPv4.Name = "lbIPv4";
            this.lbIPv4.Size = new System.Drawing.Size(47, 12);
            this.lbIPv4.TabIndex = 33;
            this.lbIPv4.Text = "?:?:?:?";
            // 
            // lvLinkedIP
            // 
            this.lvLinkedIP.FormattingEnabled = true;
            this.lvLinkedIP.ItemHeight = 12;
            this.lvLinkedIP.Location = new System.Drawing.Point(240, 42);
            this.lvLinkedIP.Margin = new System.Windows.Forms.Padding(2);
            this.lvLinkedIP.Name = "lvLinkedIP";
            this.lvLinkedIP.Size = new System.Drawing.Size(176, 148);
            this.lvLinkedIP.TabIndex = 42;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(4, 67);
            this.label28.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(59, 12);
            this.label28.TabIndex = 32;
            this.label28.Text = "本地IPv4:";
            // 
            // btnIPGet
            // 
            this.btnIPGet.Location = new System.Drawing.Point(6, 35);
            this.btnIPGet.Margin = new System.Windows.Forms.Padding(2);
            this.btnIPGet.Name = "btnIPGet";
            this.btnIPGet.Size = new System.Drawing.Size(210, 27);
            this.btnIPGet.TabIndex = 31;
            this.btnIPGet.Text = "第1步:获取本机IP";
            this.btnIPGet.UseVisualStyleBackColor = true;
            this.btnIPGet.Click += new System.EventHandler(this.btnIPGet_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(422, 346);
            this.button1.Margin = new System.Windows.Forms.Padding(2);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(53, 31);
            this.button1.TabIndex = 30;
            this.button1.Text = "DHCP";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // cbbDHCP
            // 
            this.cbbDHCP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbDHCP.FormattingEnabled = true;
            this.cbbDHCP.Location = new System.Drawing.Point(479, 352);
            this.cbbDHCP.Margin = new System.Windows.Forms.Padding(2);
            this.cbbDHCP.Name = "cbbDHCP";
            this.cbbDHCP.Size = new System.Drawing.Size(148, 20);
            this.cbbDHCP.TabIndex = 28;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(420, 315);
            this.label20.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(29, 12);
            this.label20.TabIndex = 27;
            this.label20.Text = "网关";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(420, 287);
            this.label19.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(29, 12);
            this.label19.TabIndex = 26;
            this.label19.Text = "掩码";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(420, 259);
            this.label17.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(17, 12);
            this.label17.TabIndex = 25;
            this.label17.Text = "IP";
            // 
            // mtbGateSet4
            // 
            this.mtbGateSet4.Location = new System.Drawing.Point(595, 312);
            this.mtbGateSet4.Margin = new System.Windows.Forms.Padding(2);
            this.mtbGateSet4.Mask = "099";
            this.mtbGateSet4.Name = "mtbGateSet4";
            this.mtbGateSet4.PromptChar = ' ';
            this.mtbGateSet4.Size = new System.Drawing.Size(33, 21);
            this.mtbGateSet4.TabIndex = 24;
            this.mtbGateSet4.Text = "1";
            // 
            // mtbGateSet3
            // 
            this.mtbGateSet3.Location = new System.Drawing.Point(556, 312);
            this.mtbGateSet3.Margin = new System.Windows.Forms.Padding(2);
            this.mtbGateSet3.Mask = "099";
            this.mtbGateSet3.Name = "mtbGateSet3";
            this.mtbGateSet3.PromptChar = ' ';
            this.mtbGateSet3.Size = new System.Drawing.Size(33, 21);
            this.mtbGateSet3.TabIndex = 23;
            this.mtbGateSet3.Text = "1";
            // 
            // mtbGateSet2
            // 
            this.mtbGateSet2.Location = new System.Drawing.Point(516, 312);
            this.mtbGateSet2.Margin = new System.Windows.Forms.Padding(2);
            this.mtbGateSet2.Mask = "099";
            this.mtbGateSet2.Name = "mtbGateSet2";
            this.mtbGateSet2.PromptChar = ' ';
            this.mtbGateSet2.Size = new System.Drawing.Size(33, 21);
            this.mtbGateSet2.TabIndex = 22;
            this.mtbGateSet2.Text = "168";
            // 
            // mtbGateSet1
            // 
            this.mtbGateSet1.Location = new System.Drawing.Point(476, 312);
            this.mtbGateSet1.Margin = new System.Windows.Forms.Padding(2);
            this.mtbGateSet1.Mask = "099";
            this.mtbGateSet1.Name = "mtbGateSet1";
            this.mtbGateSet1.PromptChar = ' ';
            this.mtbGateSet1.Size = new System.Drawing.Size(33, 21);
            this.mtbGateSet1.TabIndex = 21;
            this.mtbGateSet1.Text = "192";
            // 
            // mtbMaskSet4
            // 
            this.mtbMaskSet4.Location = new System.Drawing.Point(595, 284);
            this.mtbMaskSet4.Margin = new System.Windows.Forms.Padding(2);
            this.mtbMaskSet4.Mask = "099";
            this.mtbMaskSet4.Name = "mtbMaskSet4";
            this.mtbMaskSet4.PromptChar = ' ';
            this.mtbMaskSet4.Size = new System.Drawing.Size(33, 21);
            this.mtbMaskSet4.TabIndex = 20;
            this.mtbMaskSet4.Text = "0";
            // 
            // mtbMaskSet3
            // 
            this.mtbMaskSet3.Location = new System.Drawing.Point(556, 284);
            this.mtbMaskSet3.Margin = new System.Windows.Forms.Padding(2);
            this.mtbMaskSet3.Mask = "099";
            this.mtbMaskSet3.Name = "mtbMaskSet3";
            this.mtbMaskSet3.PromptChar = ' ';
            this.mtbMaskSet3.Size = new System.Drawing.Size(33, 21);
            this.mtbMaskSet3.TabIndex = 19;
            this.mtbMaskSet3.Text = "255";
            // 
            // mtbMaskSet2
            // 
            this.mtbMaskSet2.Location = new System.Drawing.Point(516, 284);
            this.mtbMaskSet2.Margin = new System.Windows.Forms.Padding(2);
            this.mtbMaskSet2.Mask = "099";
            this.mtbMaskSet2.Name = "mtbMaskSet2";
            this.mtbMaskSet2.PromptChar = ' ';
            this.mtbMaskSet2.Size = new System.Drawing.Size(33, 21);
            this.mtbMaskSet2.TabIndex = 18;
            this.mtbMaskSet2.Text = "255";
            // 
            // mtbMaskSet1
            // 
            this.mtbMaskSet1.Location = new System.Drawing.Point(476, 284);
            this.mtbMaskSet1.Margin = new System.Windows.Forms.Padding(2);
            this.mtbMaskSet1.Mask = "099";
            this.mtbMaskSet1.Name = "mtbMaskSet1";
            this.mtbMaskSet1.PromptChar = ' ';
            this.mtbMaskSet1.Size = new System.Drawing.Size(33, 21);
            this.mtbMaskSet1.TabIndex = 17;
            this.mtbMaskSet1.Text = "255";
            // 
            // btnIPSet
            // 
            this.btnIPSet.Location = new System.Drawing.Point(423, 457);
            this.btnIPSet.Margin = new System.Windows.Forms.Padding(2);
            this.btnIPSet.Name = "btnIPSet";
            this.btnIPSet.Size = new System.Drawing.Size(205, 48);
            this.btnIPSet.TabIndex = 16;
            this.btnIPSet.Text = "设置参数";
            this.btnIPSet.UseVisualStyleBackColor = true;
            this.btnIPSet.Click += new System.EventHandler(this.btnIPSet_Click);
            // 
            // mtbIPSet4
            // 
            this.mtbIPSet4.Location = new System.Drawing.Point(595, 256);
            this.mtbIPSet4.Margin = new System.Windows.Forms.Padding(2);
            this.mtbIPSet4.Mask = "099";
            this.mtbIPSet4.Name = "mtbIPSet4";
            this.mtbIPSet4.PromptChar = ' ';
            this.mtbIPSet4.Size = new System.Drawing.Size(33, 21);
            this.mtbIPSet4.TabIndex = 14;
            this.mtbIPSet4.Text = "100";
            // 
            // mtbIPSet3
            // 
            this.mtbIPSet3.Location = new System.Drawing.Point(556, 256);
            this.mtbIPSet3.Margin = new System.Windows.Forms.Padding(2);
            this.mtbIPSet3.Mask = "099";
            this.mtbIPSet3.Name = "mtbIPSet3";
            this.mtbIPSet3.PromptChar = ' ';
            this.mtbIPSet3.Size = new System.Drawing.Size(33, 21);
            this.mtbIPSet3.TabIndex = 13;
            this.mtbIPSet3.Text = "1";
            // 
            // mtbIPSet2
            // 
            this.mtbIPSet2.Location = new System.Drawing.Point(516, 256);
            this.mtbIPSet2.Margin = new System.Windows.Forms.Padding(2);
            this.mtbIPSet2.Mask = "099";
            this.mtbIPSet2.Name = "mtbIPSet2";
            this.mtbIPSet2.PromptChar = ' ';
            this.mtbIPSet2.Size = new System.Drawing.Size(33, 21);
            this.mtbIPSet2.TabIndex = 12;
            this.mtbIPSet2.Text = "168";
            // 
            // mtbIPSet1
            // 
            this.mtbIPSet1.Location = new System.Drawing.Point(476, 256);
            this.mtbIPSet1.Margin = new System.Windows.Forms.Padding(2);
            this.mtbIPSet1.Mask = "099";
            this.mtbIPSet1.Name = "mtbIPSet1";
            this.mtbIPSet1.PromptChar = ' ';
            this.mtbIPSet1.Size = new System.Drawing.Size(33, 21);
            this.mtbIPSet1.TabIndex = 11;
            this.mtbIPSet1.Text = "192";
            // 
            // tabPageAdvance
            // 
            this.tabPageAdvance.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageAdvance.Controls.Add(this.groupBoxAdvance);
            this.tabPageAdvance.Location = new System.Drawing.Point(4, 22);
            this.tabPageAdvance.Margin = new System.Windows.Forms.Padding(2);
            this.tabPageAdvance.Name = "tabPageAdvance";
            this.tabPageAdvance.Padding = new System.Windows.Forms.Padding(2);
            this.tabPageAdvance.Size = new System.Drawing.Size(648, 526);
            this.tabPageAdvance.TabIndex = 5;
            this.tabPageAdvance.Text = "高级设置";
            // 
            // groupBoxAdvance
            // 
            this.groupBoxAdvance.Controls.Add(this.cbbAlertNum);
            this.groupBoxAdvance.Controls.Add(this.cbbAlertTime);
            this.groupBoxAdvance.Controls.Add(this.cbbAlertType);
            this.groupBoxAdvance.Controls.Add(this.label43);
            this.groupBoxAdvance.Controls.Add(this.label42);
            this.groupBoxAdvance.Controls.Add(this.label35);
            this.groupBoxAdvance.Controls.Add(this.cbbAlertAfterCut);
            this.groupBoxAdvance.Controls.Add(this.cb19);
            this.groupBoxAdvance.Controls.Add(this.cbbCashBoxAfterCut);
            this.groupBoxAdvance.Controls.Add(this.cb18);
            this.groupBoxAdvance.Controls.Add(this.cbbPaperRework);
            this.groupBoxAdvance.Controls.Add(this.cb17);
            this.groupBoxAdvance.Controls.Add(this.btnSettingAdvanced);
            this.groupBoxAdvance.Location = new System.Drawing.Point(4, 5);
            this.groupBoxAdvance.Margin = new System.Windows.Forms.Padding(2);
            this.groupBoxAdvance.Name = "groupBoxAdvance";
            this.groupBoxAdvance.Padding = new System.Windows.Forms.Padding(2);
            this.groupBoxAdvance.Size = new System.Drawing.Size(604, 147);
            this.groupBoxAdvance.TabIndex = 0;
            this.groupBoxAdvance.TabStop = false;
            this.groupBoxAdvance.Text = "高级设置";
            // 
            // cbbAlertNum
            // 
            this.cbbAlertNum.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbAlertNum.FormattingEnabled = true;
            this.cbbAlertNum.Location = new System.Drawing.Point(378, 100);
            this.cbbAlertNum.Margin = new System.Windows.Forms.Padding(2);
            this.cbbAlertNum.Name = "cbbAlertNum";
            this.cbbAlertNum.Size = new System.Drawing.Size(43, 20);
            this.cbbAlertNum.TabIndex = 47;
            // 
            // cbbAlertTime
            // 
            this.cbbAlertTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbAlertTime.FormattingEnabled = true;
            this.cbbAlertTime.Location = new System.Drawing.Point(433, 101);
            this.cbbAlertTime.Margin = new System.Windows.Forms.Padding(2);
            this.cbbAlertTime.Name = "cbbAlertTime";
            this.cbbAlertTime.Size = new System.Drawing.Size(43, 20);
            this.cbbAlertTime.TabIndex = 46;
            // 
            // cbbAlertType
            // 
            this.cbbAlertType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbAlertType.FormattingEnabled = true;
            this.cbbAlertType.Location = new System.Drawing.Point(480, 101);
            this.cbbAlertType.Margin = new System.Windows.Forms.Padding(2);
            this.cbbAlertType.Name = "cbbAlertType";
            this.cbbAlertType.Size = new System.Drawing.Size(120, 20);
            this.cbbAlertType.TabIndex = 45;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(520, 84);
            this.label43.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(53, 12);
            this.label43.TabIndex = 44;
            this.label43.Text = "警报类型";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(431, 84);
            this.label42.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(89, 12);
            this.label42.TabIndex = 43;
            this.label42.Text = "间隔时间（ms）";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(376, 84);
            this.label35.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(53, 12);
            this.label35.TabIndex = 42;
            this.label35.Text = "报警次数";
            // 
            // cbbAlertAfterCut
            // 
            this.cbbAlertAfterCut.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbAlertAfterCut.FormattingEnabled = true;
            this.cbbAlertAfterCut.Location = new System.Drawing.Point(253, 100);
            this.cbbAlertAfterCut.Margin = new System.Windows.Forms.Padding(2);
            this.cbbAlertAfterCut.Name = "cbbAlertAfterCut";
            this.cbbAlertAfterCut.Size = new System.Drawing.Size(111, 20);
            this.cbbAlertAfterCut.TabIndex = 15;
            // 
            // cb19
            // 
            this.cb19.AutoSize = true;
            this.cb19.Location = new System.Drawing.Point(64, 103);
            this.cb19.Margin = new System.Windows.Forms.Padding(2);
            this.cb19.Name = "cb19";
            this.cb19.Size = new System.Drawing.Size(132, 16);
            this.cb19.TabIndex = 14;
            this.cb19.Text = "切纸后声光报警参数";
            this.cb19.UseVisualStyleBackColor = true;
            // 
            // cbbCashBoxAfterCut
            // 
            this.cbbCashBoxAfterCut.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbCashBoxAfterCut.FormattingEnabled = true;
            this.cbbCashBoxAfterCut.Location = new System.Drawing.Point(253, 68);
            this.cbbCashBoxAfterCut.Margin = new System.Windows.Forms.Padding(2);
            this.cbbCashBoxAfterCut.Name = "cbbCashBoxAfterCut";
            this.cbbCashBoxAfterCut.Size = new System.Drawing.Size(111, 20);
            this.cbbCashBoxAfterCut.TabIndex = 13;
            // 
            // cb18
            // 
            this.cb18.AutoSize = true;
            this.cb18.Location = new System.Drawing.Point(64, 68);
            this.cb18.Margin = new System.Windows.Forms.Padding(2);
            this.cb18.Name = "cb18";
            this.cb18.Size = new System.Drawing.Size(96, 16);
            this.cb18.TabIndex = 12;
            this.cb18.Text = "切纸后开钱箱";
            this.cb18.UseVisualStyleBackColor = true;
            // 
            // cbbPaperRework
            // 
            this.cbbPaperRework.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbPaperRework.FormattingEnabled = true;
            this.cbbPaperRework.Location = new System.Drawing.Point(253, 35);
            this.cbbPaperRework.Margin = new System.Windows.Forms.Padding(2);
            this.cbbPaperRework.Name = "cbbPaperRework";
            this.cbbPaperRework.Size = new System.Drawing.Size(111, 20);
            this.cbbPaperRework.TabIndex = 11;
            // 
            // cb17
            // 
            this.cb17.AutoSize = true;
            this.cb17.Location = new System.Drawing.Point(64, 35);
            this.cb17.Margin = new System.Windows.Forms.Padding(2);
            this.cb17.Name = "cb17";
            this.cb17.Size = new System.Drawing.Size(96, 16);
            this.cb17.TabIndex = 10;
            this.cb17.Text = "缺纸重打模式";
            this.cb17.UseVisualStyleBackColor = true;
            // 
            // btnSettingAdvanced
            // 
            this.btnSettingAdvanced.Location = new System.Drawing.Point(4, 35);
            this.btnSettingAdvanced.Margin = new System.Windows.Forms.Padding(2);
            this.btnSettingAdvanced.Name = "btnSettingAdvanced";
            this.btnSettingAdvanced.Size = new System.Drawing.Size(56, 85);
            this.btnSettingAdvanced.TabIndex = 7;
            this.btnSettingAdvanced.Text = "设置";
            this.btnSettingAdvanced.UseVisualStyleBackColor = true;
            this.btnSettingAdvanced.Click += new System.EventHandler(this.btnSettingAdvanced_Click);
            // 
            // tabPageVoiceSet
            // 
            this.tabPageVoiceSet.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageVoiceSet.Controls.Add(this.groupBoxVoiceSet);
            this.tabPageVoiceSet.Location = new System.Drawing.Point(4, 22);
            this.tabPageVoiceSet.Margin = new System.Windows.Forms.Padding(2);
            this.tabPageVoiceSet.Name = "tabPageVoiceSet";
            this.tabPageVoiceSet.Padding = new System.Windows.Forms.Padding(2);
            this.tabPageVoiceSet.Size = new System.Drawing.Size(648, 526);
            this.tabPageVoiceSet.TabIndex = 4;
            this.tabPageVoiceSet.Text = "语音设置";
            // 
            // groupBoxVoiceSet
            // 
            this.groupBoxVoiceSet.Controls.Add(this.cbbVoiceType);
            this.groupBoxVoiceSet.Controls.Add(this.cb15);
            this.groupBoxVoiceSet.Controls.Add(this.cbbVoiceMode);
            this.groupBoxVoiceSet.Controls.Add(this.cbOrderVoiceMode);
            this.groupBoxVoiceSet.Controls.Add(this.cbbVolume);
            this.groupBoxVoiceSet.Controls.Add(this.cb13);
            this.groupBoxVoiceSet.Controls.Add(this.btnVoiceSet);
            this.groupBoxVoiceSet.Location = new System.Drawing.Point(4, 5);
            this.groupBoxVoiceSet.Margin = new System.Windows.Forms.Padding(2);
            this.groupBoxVoiceSet.Name = "groupBoxVoiceSet";
            this.groupBoxVoiceSet.Padding = new System.Windows.Forms.Padding(2);
            this.groupBoxVoiceSet.Size = new System.Drawing.Size(363, 151);
            this.groupBoxVoiceSet.TabIndex = 7;
            this.groupBoxVoiceSet.TabStop = false;
            this.groupBoxVoiceSet.Text = "语音设置";
            // 
            // cbbVoiceType
            // 
            this.cbbVoiceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbVoiceType.FormattingEnabled = true;
            this.cbbVoiceType.Location = new System.Drawing.Point(204, 96);
            this.cbbVoiceType.Margin = new System.Windows.Forms.Padding(2);
            this.cbbVoiceType.Name = "cbbVoiceType";
            this.cbbVoiceType.Size = new System.Drawing.Size(141, 20);
            this.cbbVoiceType.TabIndex = 6;
            // 
            // cb15
            // 
            this.cb15.AutoSize = true;
            this.cb15.Location = new System.Drawing.Point(65, 96);
            this.cb15.Margin = new System.Windows.Forms.Padding(2);
            this.cb15.Name = "cb15";
            this.cb15.Size = new System.Drawing.Size(108, 16);
            this.cb15.TabIndex = 5;
            this.cb15.Text = "来单提示音类型";
            this.cb15.UseVisualStyleBackColor = true;
            // 
            // cbbVoiceMode
            // 
            this.cbbVoiceMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbVoiceMode.FormattingEnabled = true;
            this.cbbVoiceMode.Location = new System.Drawing.Point(204, 62);
            this.cbbVoiceMode.Margin = new System.Windows.Forms.Padding(2);
            this.cbbVoiceMode.Name = "cbbVoiceMode";
            this.cbbVoiceMode.Size = new System.Drawing.Size(141, 20);
            this.cbbVoiceMode.TabIndex = 4;
            // 
            // cbOrderVoiceMode
            // 
            this.cbOrderVoiceMode.AutoSize = true;
            this.cbOrderVoiceMode.Location = new System.Drawing.Point(65, 62);
            this.cbOrderVoiceMode.Margin = new System.Windows.Forms.Padding(2);
            this.cbOrderVoiceMode.Name = "cbOrderVoiceMode";
            this.cbOrderVoiceMode.Size = new System.Drawing.Size(108, 16);
            this.cbOrderVoiceMode.TabIndex = 3;
            this.cbOrderVoiceMode.Text = "来单提示音模式";
            this.cbOrderVoiceMode.UseVisualStyleBackColor = true;
            // 
            // cbbVolume
            // 
            this.cbbVolume.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbVolume.FormattingEnabled = true;
            this.cbbVolume.Location = new System.Drawing.Point(204, 29);
            this.cbbVolume.Margin = new System.Windows.Forms.Padding(2);
            this.cbbVolume.Name = "cbbVolume";
            this.cbbVolume.Size = new System.Drawing.Size(141, 20);
            this.cbbVolume.TabIndex = 2;
            // 
            // cb13
            // 
            this.cb13.AutoSize = true;
            this.cb13.Location = new System.Drawing.Point(65, 26);
            this.cb13.Margin = new System.Windows.Forms.Padding(2);
            this.cb13.Name = "cb13";
            this.cb13.Size = new System.Drawing.Size(96, 16);
            this.cb13.TabIndex = 1;
            this.cb13.Text = "全局语音音量";
            this.cb13.UseVisualStyleBackColor = true;
            // 
            // btnVoiceSet
            // 
            this.btnVoiceSet.Location = new System.Drawing.Point(4, 22);
            this.btnVoiceSet.Margin = new System.Windows.Forms.Padding(2);
            this.btnVoiceSet.Name = "btnVoiceSet";
            this.btnVoiceSet.Size = new System.Drawing.Size(56, 93);
            this.btnVoiceSet.TabIndex = 0;
            this.btnVoiceSet.Text = "设置";
            this.btnVoiceSet.UseVisualStyleBackColor = true;
            this.btnVoiceSet.Click += new System.EventHandler(this.btnVoiceSet_Click);
            // 
            // tabPageUSBSet
            // 
            this.tabPageUSBSet.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageUSBSet.Controls.Add(this.groupBoxUSBSet);
            this.tabPageUSBSet.Location = new System.Drawing.Point(4, 22);
            this.tabPageUSBSet.Margin = new System.Windows.Forms.Padding(2);
            this.tabPageUSBSet.Name = "tabPageUSBSet";
            this.tabPageUSBSet.Padding = new System.Windows.Forms.Padding(2);
            this.tabPageUSBSet.Size = new System.Drawing.Size(648, 526);
            this.tabPageUSBSet.TabIndex = 2;
            this.tabPageUSBSet.Text = "USB/串口设置";
            // 
            // groupBoxUSBSet
            // 
            this.groupBoxUSBSet.Controls.Add(this.groupBox12);
            this.groupBoxUSBSet.Controls.Add(this.groupBox7);
            this.groupBoxUSBSet.Location = new System.Drawing.Point(4, 6);
            this.groupBoxUSBSet.Margin = new System.Windows.Forms.Padding(2);
            this.groupBoxUSBSet.Name = "groupBoxUSBSet";
            this.groupBoxUSBSet.Padding = new System.Windows.Forms.Padding(2);
            this.groupBoxUSBSet.Size = new System.Drawing.Size(608, 343);
            this.groupBoxUSBSet.TabIndex = 22;
            this.groupBoxUSBSet.TabStop = false;
            this.groupBoxUSBSet.Text = "USB/串口设置";
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.lbUSBVCOM);
            this.groupBox12.Controls.Add(this.cbbvirtualCOM);
            this.groupBox12.Controls.Add(this.cbUSBPVID);
            this.groupBox12.Controls.Add(this.cbUSBVCOM);
            this.groupBox12.Controls.Add(this.label38);
            this.groupBox12.Controls.Add(this.mtbVID);
            this.groupBox12.Controls.Add(this.mtbPID);
            this.groupBox12.Controls.Add(this.label37);
            this.groupBox12.Controls.Add(this.lbUSBUnique);
            this.groupBox12.Controls.Add(this.cbUnique);
            this.groupBox12.Controls.Add(this.cbbUnique);
            this.groupBox12.Controls.Add(this.label36);
            this.groupBox12.Controls.Add(this.btnUSBSetting);
            this.groupBox12.Controls.Add(this.btnReadUSB);
            this.groupBox12.Controls.Add(this.lbVID);
            this.groupBox12.Controls.Add(this.lbPID);
            this.groupBox12.Controls.Add(this.label41);
            this.groupBox12.Controls.Add(this.label40);
            this.groupBox12.Controls.Add(this.label39);
            this.groupBox12.Location = new System.Drawing.Point(4, 109);
            this.groupBox12.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox12.Size = new System.Drawing.Size(246, 214);
            this.groupBox12.TabIndex = 23;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "USB参数设置";
            // 
            // lbUSBVCOM
            // 
            this.lbUSBVCOM.AutoSize = true;
            this.lbUSBVCOM.Location = new System.Drawing.Point(104, 140);
            this.lbUSBVCOM.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbUSBVCOM.Name = "lbUSBVCOM";
            this.lbUSBVCOM.Size = new System.Drawing.Size(95, 12);
            this.lbUSBVCOM.TabIndex = 56;
            this.lbUSBVCOM.Text = "USB Virtual COM";
            // 
            // cbbvirtualCOM
            // 
            this.cbbvirtualCOM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbvirtualCOM.FormattingEnabled = true;
            this.cbbvirtualCOM.Location = new System.Drawing.Point(34, 135);
            this.cbbvirtualCOM.Margin = new System.Windows.Forms.Padding(2);
            this.cbbvirtualCOM.Name = "cbbvirtualCOM";
            this.cbbvirtualCOM.Size = new System.Drawing.Size(66, 20);
            this.cbbvirtualCOM.TabIndex = 24;
            // 
            // cbUSBPVID
            // 
            this.cbUSBPVID.AutoSize = true;
            this.cbUSBPVID.Location = new System.Drawing.Point(15, 81);
            this.cbUSBPVID.Margin = new System.Windows.Forms.Padding(2);
            this.cbUSBPVID.Name = "cbUSBPVID";
            this.cbUSBPVID.Size = new System.Drawing.Size(15, 14);
            this.cbUSBPVID.TabIndex = 55;
            this.cbUSBPVID.UseVisualStyleBackColor = true;
            // 
            // cbUSBVCOM
            // 
            this.cbUSBVCOM.AutoSize = true;
            this.cbUSBVCOM.Location = new System.Drawing.Point(15, 138);
            this.cbUSBVCOM.Margin = new System.Windows.Forms.Padding(2);
            this.cbUSBVCOM.Name = "cbUSBVCOM";
            this.cbUSBVCOM.Size = new System.Drawing.Size(15, 14);
            this.cbUSBVCOM.TabIndex = 23;
            this.cbUSBVCOM.UseVisualStyleBackColor = true;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(176, 81);
            this.label38.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(23, 12);
            this.label38.TabIndex = 18;
            this.label38.Text = "HEX";
            // 
            // mtbVID
            // 
            this.mtbVID.Location = new System.Drawing.Point(133, 78);
            this.mtbVID.Margin = new System.Windows.Forms.Padding(2);
            this.mtbVID.Mask = "aaaa";
            this.mtbVID.Name = "mtbVID";
            this.mtbVID.PromptChar = ' ';
            this.mtbVID.Size = new System.Drawing.Size(39, 21);
            this.mtbVID.TabIndex = 14;
            this.mtbVID.Text = "6868";
            this.mtbVID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.USBVID_KeyPress);
            // 
            // mtbPID
            // 
            this.mtbPID.Location = new System.Drawing.Point(61, 78);
            this.mtbPID.Margin = new System.Windows.Forms.Padding(2);
            this.mtbPID.Mask = "aaaa";
            this.mtbPID.Name = "mtbPID";
            this.mtbPID.PromptChar = ' ';
            this.mtbPID.Size = new System.Drawing.Size(39, 21);
            this.mtbPID.TabIndex = 13;
            this.mtbPID.Text = "200";
            this.mtbPID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.USBPID_KeyPress);
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(104, 81);
            this.label37.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(29, 12);
            this.label37.TabIndex = 16;
            this.label37.Text = "VID:";
            // 
            // lbUSBUnique
            // 
            this.lbUSBUnique.AutoSize = true;
            this.lbUSBUnique.Location = new System.Drawing.Point(104, 112);
            this.lbUSBUnique.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbUSBUnique.Name = "lbUSBUnique";
            this.lbUSBUnique.Size = new System.Drawing.Size(83, 12);
            this.lbUSBUnique.TabIndex = 54;
            this.lbUSBUnique.Text = "USB序列号唯一";
            // 
            // cbUnique
            // 
            this.cbUnique.AutoSize = true;
            this.cbUnique.Location = new System.Drawing.Point(15, 110);
            this.cbUnique.Margin = new System.Windows.Forms.Padding(2);
            this.cbUnique.Name = "cbUnique";
            this.cbUnique.Size = new System.Drawing.Size(15, 14);
            this.cbUnique.TabIndex = 27;
            this.cbUnique.UseVisualStyleBackColor = true;
            // 
            // cbbUnique
            // 
            this.cbbUnique.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbUnique.FormattingEnabled = true;
            this.cbbUnique.Location = new System.Drawing.Point(34, 107);
            this.cbbUnique.Margin = new System.Windows.Forms.Padding(2);
            this.cbbUnique.Name = "cbbUnique";
            this.cbbUnique.Size = new System.Drawing.Size(66, 20);
            this.cbbUnique.TabIndex = 26;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(34, 81);
            this.label36.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(29, 12);
            this.label36.TabIndex = 15;
            this.label36.Text = "PID:";
            // 
            // btnUSBSetting
            // 
            this.btnUSBSetting.Location = new System.Drawing.Point(15, 175);
            this.btnUSBSetting.Margin = new System.Windows.Forms.Padding(2);
            this.btnUSBSetting.Name = "btnUSBSetting";
            this.btnUSBSetting.Size = new System.Drawing.Size(212, 21);
            this.btnUSBSetting.TabIndex = 25;
            this.btnUSBSetting.Text = "设置USB参数并重启";
            this.btnUSBSetting.UseVisualStyleBackColor = true;
            this.btnUSBSetting.Click += new System.EventHandler(this.btnUSBSetting_Click);
            // 
            // btnReadUSB
            // 
            this.btnReadUSB.Location = new System.Drawing.Point(15, 48);
            this.btnReadUSB.Margin = new System.Windows.Forms.Padding(2);
            this.btnReadUSB.Name = "btnReadUSB";
            this.btnReadUSB.Size = new System.Drawing.Size(93, 24);
            this.btnReadUSB.TabIndex = 24;
            this.btnReadUSB.Text = "读取PID/VID";
            this.btnReadUSB.UseVisualStyleBackColor = true;
            this.btnReadUSB.Click += new System.EventHandler(this.btnReadUSB_Click);
            // 
            // lbVID
            // 
            this.lbVID.AutoSize = true;
            this.lbVID.Location = new System.Drawing.Point(123, 34);
            this.lbVID.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbVID.Name = "lbVID";
            this.lbVID.Size = new System.Drawing.Size(29, 12);
            this.lbVID.TabIndex = 23;
            this.lbVID.Text = "null";
            // 
            // lbPID
            // 
            this.lbPID.AutoSize = true;
            this.lbPID.Location = new System.Drawing.Point(46, 34);
            this.lbPID.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbPID.Name = "lbPID";
            this.lbPID.Size = new System.Drawing.Size(29, 12);
            this.lbPID.TabIndex = 22;
            this.lbPID.Text = "null";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(90, 34);
            this.label41.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(29, 12);
            this.label41.TabIndex = 21;
            this.label41.Text = "VID:";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(13, 34);
            this.label40.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(29, 12);
            this.label40.TabIndex = 20;
            this.label40.Text = "PID:";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(13, 17);
            this.label39.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(113, 12);
            this.label39.TabIndex = 19;
            this.label39.Text = "连接中的USB打印机:";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.cbbCOMSet);
            this.groupBox7.Controls.Add(this.btnCOMSet);
            this.groupBox7.Location = new System.Drawing.Point(4, 21);
            this.groupBox7.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox7.Size = new System.Drawing.Size(246, 77);
            this.groupBox7.TabIndex = 17;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "串口波特率";
            // 
            // cbbCOMSet
            // 
            this.cbbCOMSet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbCOMSet.FormattingEnabled = true;
            this.cbbCOMSet.Location = new System.Drawing.Point(4, 19);
            this.cbbCOMSet.Margin = new System.Windows.Forms.Padding(2);
            this.cbbCOMSet.Name = "cbbCOMSet";
            this.cbbCOMSet.Size = new System.Drawing.Size(168, 20);
            this.cbbCOMSet.TabIndex = 10;
            // 
            // btnCOMSet
            // 
            this.btnCOMSet.Location = new System.Drawing.Point(4, 42);
            this.btnCOMSet.Margin = new System.Windows.Forms.Padding(2);
            this.btnCOMSet.Name = "btnCOMSet";
            this.btnCOMSet.Size = new System.Drawing.Size(168, 27);
            this.btnCOMSet.TabIndex = 7;
            this.btnCOMSet.Text = "设置波特率并重启";
            this.btnCOMSet.UseVisualStyleBackColor = true;
            this.btnCOMSet.Click += new System.EventHandler(this.btnCOMSet_Click);
            // 
            // tabPageNVDownload
            // 
            this.tabPageNVDownload.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageNVDownload.Controls.Add(this.groupBoxNVImage);
            this.tabPageNVDownload.Location = new System.Drawing.Point(4, 22);
            this.tabPageNVDownload.Margin = new System.Windows.Forms.Padding(2);
            this.tabPageNVDownload.Name = "tabPageNVDownload";
            this.tabPageNVDownload.Padding = new System.Windows.Forms.Padding(2);
            this.tabPageNVDownload.Size = new System.Drawing.Size(648, 526);
            this.tabPageNVDownload.TabIndex = 1;
            this.tabPageNVDownload.Text = "NV位图";
            // 
            // groupBoxNVImage
            // 
            this.groupBoxNVImage.Controls.Add(this.button2);
            this.groupBoxNVImage.Controls.Add(this.listImgPath);
            this.groupBoxNVImage.Controls.Add(this.btnopenBpm);
            this.groupBoxNVImage.Controls.Add(this.btnDownloadNV);
            this.groupBoxNVImage.Controls.Add(this.btnPrintNV);
            this.groupBoxNVImage.Location = new System.Drawing.Point(4, 6);
            this.groupBoxNVImage.Margin = new System.Windows.Forms.Padding(2);
            this.groupBoxNVImage.Name = "groupBoxNVImage";
            this.groupBoxNVImage.Padding = new System.Windows.Forms.Padding(2);
            this.groupBoxNVImage.Size = new System.Drawing.Size(326, 187);
            this.groupBoxNVImage.TabIndex = 35;
            this.groupBoxNVImage.TabStop = false;
            this.groupBoxNVImage.Text = "NV位图";
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(244, 19);
            this.button2.Margin = new System.Windows.Forms.Padding(2);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(68, 24);
            this.button2.TabIndex = 38;
            this.button2.Text = "清除列表";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // listImgPath
            // 
            this.listImgPath.FormattingEnabled = true;
            this.listImgPath.ItemHeight = 12;
            this.listImgPath.Location = new System.Drawing.Point(4, 46);
            this.listImgPath.Margin = new System.Windows.Forms.Padding(2);
            this.listImgPath.Name = "listImgPath";
            this.listImgPath.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.listImgPath.Size = new System.Drawing.Size(318, 124);
            this.listImgPath.TabIndex = 37;
            this.listImgPath.Click += new System.EventHandler(this.btnopenBpm_Click);
            // 
            // btnopenBpm
            // 
            this.btnopenBpm.Location = new System.Drawing.Point(171, 19);
            this.btnopenBpm.Margin = new System.Windows.Forms.Padding(2);
            this.btnopenBpm.Name = "btnopenBpm";
            this.btnopenBpm.Size = new System.Drawing.Size(68, 24);
            this.btnopenBpm.TabIndex = 36;
            this.btnopenBpm.Text = "打开图片";
            this.btnopenBpm.UseVisualStyleBackColor = true;
            this.btnopenBpm.Click += new System.EventHandler(this.btnopenBpm_Click);
            // 
            // btnDownloadNV
            // 
            this.btnDownloadNV.Location = new System.Drawing.Point(4, 19);
            this.btnDownloadNV.Margin = new System.Windows.Forms.Padding(2);
            this.btnDownloadNV.Name = "btnDownloadNV";
            this.btnDownloadNV.Size = new System.Drawing.Size(68, 24);
            this.btnDownloadNV.TabIndex = 33;
            this.btnDownloadNV.Text = "下载NV图";
            this.btnDownloadNV.UseVisualStyleBackColor = true;
            this.btnDownloadNV.Click += new System.EventHandler(this.btnDownloadNV_Click);
            // 
            // btnPrintNV
            // 
            this.btnPrintNV.Location = new System.Drawing.Point(77, 19);
            this.btnPrintNV.Margin = new System.Windows.Forms.Padding(2);
            this.btnPrintNV.Name = "btnPrintNV";
            this.btnPrintNV.Size = new System.Drawing.Size(89, 24);
            this.btnPrintNV.TabIndex = 34;
            this.btnPrintNV.Text = "打印首十张";
            this.btnPrintNV.UseVisualStyleBackColor = true;
            this.btnPrintNV.Click += new System.EventHandler(this.btnPrintNV_Click);
            // 
            // tabPageGenaralSet
            // 
            this.tabPageGenaralSet.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageGenaralSet.Controls.Add(this.lbMotorDir);
            this.tabPageGenaralSet.Controls.Add(this.cbbMotorDirOpt);
            this.tabPageGenaralSet.Controls.Add(this.cbMotorDirSet);
            this.tabPageGenaralSet.Controls.Add(this.lbPrintSpeed);
            this.tabPageGenaralSet.Controls.Add(this.cbbPrintSpeed);
            this.tabPageGenaralSet.Controls.Add(this.cbPrintSpeed);
            this.tabPageGenaralSet.Controls.Add(this.groupBoxGeneralSet);
            this.tabPageGenaralSet.Location = new System.Drawing.Point(4, 22);
            this.tabPageGenaralSet.Margin = new System.Windows.Forms.Padding(2);
            this.tabPageGenaralSet.Name = "tabPageGenaralSet";
            this.tabPageGenaralSet.Padding = new System.Windows.Forms.Padding(2);
            this.tabPageGenaralSet.Size = new System.Drawing.Size(648, 526);
            this.tabPageGenaralSet.TabIndex = 0;
            this.tabPageGenaralSet.Text = "通用设置";
            // 
            // lbMotorDir
            // 
            this.lbMotorDir.AutoSize = true;
            this.lbMotorDir.Location = new System.Drawing.Point(222, 503);
            this.lbMotorDir.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbMotorDir.Name = "lbMotorDir";
            this.lbMotorDir.Size = new System.Drawing.Size(53, 12);
            this.lbMotorDir.TabIndex = 68;
            this.lbMotorDir.Text = "马达转向";
            this.lbMotorDir.Visible = false;
            // 
            // cbbMotorDirOpt
            // 
            this.cbbMotorDirOpt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbMotorDirOpt.FormattingEnabled = true;
            this.cbbMotorDirOpt.Location = new System.Drawing.Point(39, 500);
            this.cbbMotorDirOpt.Margin = new System.Windows.Forms.Padding(2);
            this.cbbMotorDirOpt.Name = "cbbMotorDirOpt";
            this.cbbMotorDirOpt.Size = new System.Drawing.Size(179, 20);
            this.cbbMotorDirOpt.TabIndex = 67;
            this.cbbMotorDirOpt.Visible = false;
            // 
            // cbMotorDirSet
            // 
            this.cbMotorDirSet.AutoSize = true;
            this.cbMotorDirSet.Location = new System.Drawing.Point(15, 503);
            this.cbMotorDirSet.Margin = new System.Windows.Forms.Padding(2);
            this.cbMotorDirSet.Name = "cbMotorDirSet";
            this.cbMotorDirSet.Size = new System.Drawing.Size(15, 14);
            this.cbMotorDirSet.TabIndex = 66;
            this.cbMotorDirSet.UseVisualStyleBackColor = true;
            this.cbMotorDirSet.Visible = false;
            // 
            // lbPrintSpeed
            // 
            this.lbPrintSpeed.AutoSize = true;
            this.lbPrintSpeed.Location = new System.Drawing.Point(222, 481);
            this.lbPrintSpeed.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbPrintSpeed.Name = "lbPrintSpeed";
            this.lbPrintSpeed.Size = new System.Drawing.Size(53, 12);
            this.lbPrintSpeed.TabIndex = 64;
            this.lbPrintSpeed.Text = "打印速度";
            this.lbPrintSpeed.Visible = false;
            // 
            // cbbPrintSpeed
            // 
            this.cbbPrintSpeed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbPrintSpeed.FormattingEnabled = true;
            this.cbbPrintSpeed.Location = new System.Drawing.Point(39, 476);
            this.cbbPrintSpeed.Margin = new System.Windows.Forms.Padding(2);
            this.cbbPrintSpeed.Name = "cbbPrintSpeed";
            this.cbbPrintSpeed.Size = new System.Drawing.Size(179, 20);
            this.cbbPrintSpeed.TabIndex = 63;
            this.cbbPrintSpeed.Visible = false;
            // 
            // cbPrintSpeed
            // 
            this.cbPrintSpeed.AutoSize = true;
            this.cbPrintSpeed.Location = new System.Drawing.Point(15, 479);
            this.cbPrintSpeed.Margin = new System.Windows.Forms.Padding(2);
            this.cbPrintSpeed.Name = "cbPrintSpeed";
            this.cbPrintSpeed.Size = new System.Drawing.Size(15, 14);
            this.cbPrintSpeed.TabIndex = 62;
            this.cbPrintSpeed.UseVisualStyleBackColor = true;
            this.cbPrintSpeed.Visible = false;
            // 
            // groupBoxGeneralSet
            // 
            this.groupBoxGeneralSet.Controls.Add(this.lbPrinterModel);
            this.groupBoxGeneralSet.Controls.Add(this.tbPrinterModel);
            this.groupBoxGeneralSet.Controls.Add(this.cbPrinterModel);
            this.groupBoxGeneralSet.Controls.Add(this.btnRstTest);
            this.groupBoxGeneralSet.Controls.Add(this.lbPrintMode);
            this.groupBoxGeneralSet.Controls.Add(this.button4);
            this.groupBoxGeneralSet.Controls.Add(this.lbBTNameSuffix2);
            this.groupBoxGeneralSet.Controls.Add(this.btnSet1);
            this.groupBoxGeneralSet.Controls.Add(this.cbBTNSuffixSet2);
            this.groupBoxGeneralSet.Controls.Add(this.cbbBTNSuffixPra2);
            this.groupBoxGeneralSet.Controls.Add(this.lbBTName2);
            this.groupBoxGeneralSet.Controls.Add(this.cbBTNameSet2);
            this.groupBoxGeneralSet.Controls.Add(this.txbBTname2);
            this.groupBoxGeneralSet.Controls.Add(this.lbFontB);
            this.groupBoxGeneralSet.Controls.Add(this.cbbFontB);
            this.groupBoxGeneralSet.Controls.Add(this.ccbWidth);
            this.groupBoxGeneralSet.Controls.Add(this.cb21);
            this.groupBoxGeneralSet.Controls.Add(this.label46);
            this.groupBoxGeneralSet.Controls.Add(this.cbbCharNum);
            this.groupBoxGeneralSet.Controls.Add(this.cb20);
            this.groupBoxGeneralSet.Controls.Add(this.label29);
            this.groupBoxGeneralSet.Controls.Add(this.ccbDriverShift);
            this.groupBoxGeneralSet.Controls.Add(this.cb8);
            this.groupBoxGeneralSet.Controls.Add(this.label27);
            this.groupBoxGeneralSet.Controls.Add(this.cb7);
            this.groupBoxGeneralSet.Controls.Add(this.cb6);
            this.groupBoxGeneralSet.Controls.Add(this.cb5);
            this.groupBoxGeneralSet.Controls.Add(this.cb4);
            this.groupBoxGeneralSet.Controls.Add(this.cb3);
            this.groupBoxGeneralSet.Controls.Add(this.cb2);
            this.groupBoxGeneralSet.Controls.Add(this.cb1);
            this.groupBoxGeneralSet.Controls.Add(this.label14);
            this.groupBoxGeneralSet.Controls.Add(this.cbbCutter);
            this.groupBoxGeneralSet.Controls.Add(this.label11);
            this.groupBoxGeneralSet.Controls.Add(this.cbbBing);
            this.groupBoxGeneralSet.Controls.Add(this.label10);
            this.groupBoxGeneralSet.Controls.Add(this.label9);
            this.groupBoxGeneralSet.Controls.Add(this.label8);
            this.groupBoxGeneralSet.Controls.Add(this.label7);
            this.groupBoxGeneralSet.Controls.Add(this.cbbChinese);
            this.groupBoxGeneralSet.Controls.Add(this.cbbCodePage);
            this.groupBoxGeneralSet.Controls.Add(this.cbbBig5);
            this.groupBoxGeneralSet.Controls.Add(this.cbbPotency);
            this.groupBoxGeneralSet.Location = new System.Drawing.Point(4, 6);
            this.groupBoxGeneralSet.Margin = new System.Windows.Forms.Padding(2);
            this.groupBoxGeneralSet.Name = "groupBoxGeneralSet";
            this.groupBoxGeneralSet.Padding = new System.Windows.Forms.Padding(2);
            this.groupBoxGeneralSet.Size = new System.Drawing.Size(608, 461);
            this.groupBoxGeneralSet.TabIndex = 11;
            this.groupBoxGeneralSet.TabStop = false;
            this.groupBoxGeneralSet.Text = "通用设置";
            // 
            // lbPrinterModel
            // 
            this.lbPrinterModel.AutoSize = true;
            this.lbPrinterModel.Location = new System.Drawing.Point(218, 243);
            this.lbPrinterModel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbPrinterModel.Name = "lbPrinterModel";
            this.lbPrinterModel.Size = new System.Drawing.Size(95, 12);
            this.lbPrinterModel.TabIndex = 65;
            this.lbPrinterModel.Text = "打印机型号(<20)";
            // 
            // tbPrinterModel
            // 
            this.tbPrinterModel.Location = new System.Drawing.Point(35, 238);
            this.tbPrinterModel.Margin = new System.Windows.Forms.Padding(2);
            this.tbPrinterModel.Name = "tbPrinterModel";
            this.tbPrinterModel.Size = new System.Drawing.Size(179, 21);
            this.tbPrinterModel.TabIndex = 64;
            // 
            // cbPrinterModel
            // 
            this.cbPrinterModel.AutoSize = true;
            this.cbPrinterModel.Location = new System.Drawing.Point(11, 242);
            this.cbPrinterModel.Margin = new System.Windows.Forms.Padding(2);
            this.cbPrinterModel.Name = "cbPrinterModel";
            this.cbPrinterModel.Size = new System.Drawing.Size(15, 14);
            this.cbPrinterModel.TabIndex = 63;
            this.cbPrinterModel.UseVisualStyleBackColor = true;
            // 
            // lbPrintMode
            // 
            this.lbPrintMode.AutoSize = true;
            this.lbPrintMode.Location = new System.Drawing.Point(218, 5);
            this.lbPrintMode.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbPrintMode.Name = "lbPrintMode";
            this.lbPrintMode.Size = new System.Drawing.Size(0, 12);
            this.lbPrintMode.TabIndex = 61;
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(11, 326);
            this.button4.Margin = new System.Windows.Forms.Padding(2);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(314, 48);
            this.button4.TabIndex = 59;
            this.button4.Text = "重启";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // lbBTNameSuffix2
            // 
            this.lbBTNameSuffix2.AutoSize = true;
            this.lbBTNameSuffix2.Location = new System.Drawing.Point(541, 272);
            this.lbBTNameSuffix2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbBTNameSuffix2.Name = "lbBTNameSuffix2";
            this.lbBTNameSuffix2.Size = new System.Drawing.Size(77, 12);
            this.lbBTNameSuffix2.TabIndex = 58;
            this.lbBTNameSuffix2.Text = "蓝牙名称后缀";
            this.lbBTNameSuffix2.Visible = false;
            // 
            // btnSet1
            // 
            this.btnSet1.Location = new System.Drawing.Point(11, 274);
            this.btnSet1.Margin = new System.Windows.Forms.Padding(2);
            this.btnSet1.Name = "btnSet1";
            this.btnSet1.Size = new System.Drawing.Size(314, 48);
            this.btnSet1.TabIndex = 8;
            this.btnSet1.Text = "设置";
            this.btnSet1.UseVisualStyleBackColor = true;
            this.btnSet1.Click += new System.EventHandler(this.btnSet1_Click);
            // 
            // cbBTNSuffixSet2
            // 
            this.cbBTNSuffixSet2.AutoSize = true;
            this.cbBTNSuffixSet2.Location = new System.Drawing.Point(334, 272);
            this.cbBTNSuffixSet2.Margin = new System.Windows.Forms.Padding(2);
            this.cbBTNSuffixSet2.Name = "cbBTNSuffixSet2";
            this.cbBTNSuffixSet2.Size = new System.Drawing.Size(15, 14);
            this.cbBTNSuffixSet2.TabIndex = 57;
            this.cbBTNSuffixSet2.UseVisualStyleBackColor = true;
            this.cbBTNSuffixSet2.Visible = false;
            // 
            // cbbBTNSuffixPra2
            // 
            this.cbbBTNSuffixPra2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbBTNSuffixPra2.FormattingEnabled = true;
            this.cbbBTNSuffixPra2.Location = new System.Drawing.Point(358, 269);
            this.cbbBTNSuffixPra2.Margin = new System.Windows.Forms.Padding(2);
            this.cbbBTNSuffixPra2.Name = "cbbBTNSuffixPra2";
            this.cbbBTNSuffixPra2.Size = new System.Drawing.Size(179, 20);
            this.cbbBTNSuffixPra2.TabIndex = 56;
            this.cbbBTNSuffixPra2.Visible = false;
            // 
            // lbBTName2
            // 
            this.lbBTName2.AutoSize = true;
            this.lbBTName2.Location = new System.Drawing.Point(541, 249);
            this.lbBTName2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbBTName2.Name = "lbBTName2";
            this.lbBTName2.Size = new System.Drawing.Size(89, 12);
            this.lbBTName2.TabIndex = 55;
            this.lbBTName2.Text = "蓝牙名称(≤20)";
            this.lbBTName2.Visible = false;
            // 
            // cbBTNameSet2
            // 
            this.cbBTNameSet2.AutoSize = true;
            this.cbBTNameSet2.Location = new System.Drawing.Point(334, 247);
            this.cbBTNameSet2.Margin = new System.Windows.Forms.Padding(2);
            this.cbBTNameSet2.Name = "cbBTNameSet2";
            this.cbBTNameSet2.Size = new System.Drawing.Size(15, 14);
            this.cbBTNameSet2.TabIndex = 54;
            this.cbBTNameSet2.UseVisualStyleBackColor = true;
            this.cbBTNameSet2.Visible = false;
            // 
            // txbBTname2
            // 
            this.txbBTname2.Location = new System.Drawing.Point(358, 244);
            this.txbBTname2.Margin = new System.Windows.Forms.Padding(2);
            this.txbBTname2.Name = "txbBTname2";
            this.txbBTname2.Size = new System.Drawing.Size(179, 21);
            this.txbBTname2.TabIndex = 53;
            this.txbBTname2.Text = "Printer_";
            this.txbBTname2.Visible = false;
            this.txbBTname2.TextChanged += new System.EventHandler(this.txbBTname2_TextChanged);
            // 
            // lbFontB
            // 
            this.lbFontB.AutoSize = true;
            this.lbFontB.Location = new System.Drawing.Point(218, 219);
            this.lbFontB.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbFontB.Name = "lbFontB";
            this.lbFontB.Size = new System.Drawing.Size(101, 12);
            this.lbFontB.TabIndex = 51;
            this.lbFontB.Text = "Font B(9x17)设置";
            // 
            // cbbFontB
            // 
            this.cbbFontB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbFontB.FormattingEnabled = true;
            this.cbbFontB.Location = new System.Drawing.Point(35, 214);
            this.cbbFontB.Margin = new System.Windows.Forms.Padding(2);
            this.cbbFontB.Name = "cbbFontB";
            this.cbbFontB.Size = new System.Drawing.Size(179, 20);
            this.cbbFontB.TabIndex = 50;
            // 
            // ccbWidth
            // 
            this.ccbWidth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ccbWidth.FormattingEnabled = true;
            this.ccbWidth.Location = new System.Drawing.Point(35, 166);
            this.ccbWidth.Margin = new System.Windows.Forms.Padding(2);
            this.ccbWidth.Name = "ccbWidth";
            this.ccbWidth.Size = new System.Drawing.Size(179, 20);
            this.ccbWidth.TabIndex = 20;
            // 
            // cb21
            // 
            this.cb21.AutoSize = true;
            this.cb21.Location = new System.Drawing.Point(11, 217);
            this.cb21.Margin = new System.Windows.Forms.Padding(2);
            this.cb21.Name = "cb21";
            this.cb21.Size = new System.Drawing.Size(15, 14);
            this.cb21.TabIndex = 49;
            this.cb21.UseVisualStyleBackColor = true;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(218, 193);
            this.label46.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(89, 12);
            this.label46.TabIndex = 48;
            this.label46.Text = "设置每行字符数";
            // 
            // cbbCharNum
            // 
            this.cbbCharNum.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbCharNum.FormattingEnabled = true;
            this.cbbCharNum.Location = new System.Drawing.Point(35, 190);
            this.cbbCharNum.Margin = new System.Windows.Forms.Padding(2);
            this.cbbCharNum.Name = "cbbCharNum";
            this.cbbCharNum.Size = new System.Drawing.Size(179, 20);
            this.cbbCharNum.TabIndex = 47;
            // 
            // cb20
            // 
            this.cb20.AutoSize = true;
            this.cb20.Location = new System.Drawing.Point(11, 194);
            this.cb20.Margin = new System.Windows.Forms.Padding(2);
            this.cb20.Name = "cb20";
            this.cb20.Size = new System.Drawing.Size(15, 14);
            this.cb20.TabIndex = 46;
            this.cb20.UseVisualStyleBackColor = true;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(541, 199);
            this.label29.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(77, 12);
            this.label29.TabIndex = 24;
            this.label29.Text = "驱动兼容模式";
            this.label29.Visible = false;
            // 
            // ccbDriverShift
            // 
            this.ccbDriverShift.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ccbDriverShift.FormattingEnabled = true;
            this.ccbDriverShift.Location = new System.Drawing.Point(358, 196);
            this.ccbDriverShift.Margin = new System.Windows.Forms.Padding(2);
            this.ccbDriverShift.Name = "ccbDriverShift";
            this.ccbDriverShift.Size = new System.Drawing.Size(179, 20);
            this.ccbDriverShift.TabIndex = 23;
            this.ccbDriverShift.Visible = false;
            // 
            // cb8
            // 
            this.cb8.AutoSize = true;
            this.cb8.Location = new System.Drawing.Point(334, 199);
            this.cb8.Margin = new System.Windows.Forms.Padding(2);
            this.cb8.Name = "cb8";
            this.cb8.Size = new System.Drawing.Size(15, 14);
            this.cb8.TabIndex = 22;
            this.cb8.UseVisualStyleBackColor = true;
            this.cb8.Visible = false;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(218, 169);
            this.label27.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(77, 12);
            this.label27.TabIndex = 21;
            this.label27.Text = "有效打印宽度";
            // 
            // cb7
            // 
            this.cb7.AutoSize = true;
            this.cb7.Location = new System.Drawing.Point(11, 169);
            this.cb7.Margin = new System.Windows.Forms.Padding(2);
            this.cb7.Name = "cb7";
            this.cb7.Size = new System.Drawing.Size(15, 14);
            this.cb7.TabIndex = 19;
            this.cb7.UseVisualStyleBackColor = true;
            // 
            // cb6
            // 
            this.cb6.AutoSize = true;
            this.cb6.Location = new System.Drawing.Point(11, 145);
            this.cb6.Margin = new System.Windows.Forms.Padding(2);
            this.cb6.Name = "cb6";
            this.cb6.Size = new System.Drawing.Size(15, 14);
            this.cb6.TabIndex = 17;
            this.cb6.UseVisualStyleBackColor = true;
            // 
            // cb5
            // 
            this.cb5.AutoSize = true;
            this.cb5.Location = new System.Drawing.Point(11, 121);
            this.cb5.Margin = new System.Windows.Forms.Padding(2);
            this.cb5.Name = "cb5";
            this.cb5.Size = new System.Drawing.Size(15, 14);
            this.cb5.TabIndex = 17;
            this.cb5.UseVisualStyleBackColor = true;
            // 
            // cb4
            // 
            this.cb4.AutoSize = true;
            this.cb4.Location = new System.Drawing.Point(11, 52);
            this.cb4.Margin = new System.Windows.Forms.Padding(2);
            this.cb4.Name = "cb4";
            this.cb4.Size = new System.Drawing.Size(15, 14);
            this.cb4.TabIndex = 17;
            this.cb4.UseVisualStyleBackColor = true;
            // 
            // cb3
            // 
            this.cb3.AutoSize = true;
            this.cb3.Location = new System.Drawing.Point(11, 98);
            this.cb3.Margin = new System.Windows.Forms.Padding(2);
            this.cb3.Name = "cb3";
            this.cb3.Size = new System.Drawing.Size(15, 14);
            this.cb3.TabIndex = 17;
            this.cb3.UseVisualStyleBackColor = true;
            // 
            // cb2
            // 
            this.cb2.AutoSize = true;
            this.cb2.Location = new System.Drawing.Point(11, 75);
            this.cb2.Margin = new System.Windows.Forms.Padding(2);
            this.cb2.Name = "cb2";
            this.cb2.Size = new System.Drawing.Size(15, 14);
            this.cb2.TabIndex = 17;
            this.cb2.UseVisualStyleBackColor = true;
            // 
            // cb1
            // 
            this.cb1.AutoSize = true;
            this.cb1.Location = new System.Drawing.Point(11, 29);
            this.cb1.Margin = new System.Windows.Forms.Padding(2);
            this.cb1.Name = "cb1";
            this.cb1.Size = new System.Drawing.Size(15, 14);
            this.cb1.TabIndex = 17;
            this.cb1.UseVisualStyleBackColor = true;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(218, 145);
            this.label14.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(53, 12);
            this.label14.TabIndex = 16;
            this.label14.Text = "切刀模式";
            // 
            // cbbCutter
            // 
            this.cbbCutter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbCutter.FormattingEnabled = true;
            this.cbbCutter.Location = new System.Drawing.Point(35, 142);
            this.cbbCutter.Margin = new System.Windows.Forms.Padding(2);
            this.cbbCutter.Name = "cbbCutter";
            this.cbbCutter.Size = new System.Drawing.Size(179, 20);
            this.cbbCutter.TabIndex = 15;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(218, 123);
            this.label11.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(53, 12);
            this.label11.TabIndex = 14;
            this.label11.Text = "蜂鸣开关";
            // 
            // cbbBing
            // 
            this.cbbBing.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbBing.FormattingEnabled = true;
            this.cbbBing.Location = new System.Drawing.Point(35, 119);
            this.cbbBing.Margin = new System.Windows.Forms.Padding(2);
            this.cbbBing.Name = "cbbBing";
            this.cbbBing.Size = new System.Drawing.Size(179, 20);
            this.cbbBing.TabIndex = 13;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(218, 52);
            this.label10.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(95, 12);
            this.label10.TabIndex = 12;
            this.label10.Text = "中日韩(CJK)模式";
            this.label10.Click += new System.EventHandler(this.label10_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(218, 100);
            this.label9.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(41, 12);
            this.label9.TabIndex = 11;
            this.label9.Text = "代码页";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(218, 75);
            this.label8.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(107, 12);
            this.label8.TabIndex = 10;
            this.label8.Text = "中日韩(CJK)字符集";
            this.label8.Click += new System.EventHandler(this.label8_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(218, 29);
            this.label7.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 9;
            this.label7.Text = "打印浓度";
            // 
            // cbbChinese
            // 
            this.cbbChinese.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbChinese.FormattingEnabled = true;
            this.cbbChinese.Location = new System.Drawing.Point(35, 49);
            this.cbbChinese.Margin = new System.Windows.Forms.Padding(2);
            this.cbbChinese.Name = "cbbChinese";
            this.cbbChinese.Size = new System.Drawing.Size(179, 20);
            this.cbbChinese.TabIndex = 7;
            this.cbbChinese.SelectedIndexChanged += new System.EventHandler(this.cbbChinese_SelectedIndexChanged);
            // 
            // cbbCodePage
            // 
            this.cbbCodePage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbCodePage.FormattingEnabled = true;
            this.cbbCodePage.Location = new System.Drawing.Point(35, 95);
            this.cbbCodePage.Margin = new System.Windows.Forms.Padding(2);
            this.cbbCodePage.Name = "cbbCodePage";
            this.cbbCodePage.Size = new System.Drawing.Size(179, 20);
            this.cbbCodePage.TabIndex = 5;
            // 
            // cbbBig5
            // 
            this.cbbBig5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbBig5.FormattingEnabled = true;
            this.cbbBig5.Location = new System.Drawing.Point(35, 72);
            this.cbbBig5.Margin = new System.Windows.Forms.Padding(2);
            this.cbbBig5.Name = "cbbBig5";
            this.cbbBig5.Size = new System.Drawing.Size(179, 20);
            this.cbbBig5.TabIndex = 4;
            // 
            // cbbPotency
            // 
            this.cbbPotency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbPotency.FormattingEnabled = true;
            this.cbbPotency.Location = new System.Drawing.Point(35, 25);
            this.cbbPotency.Margin = new System.Windows.Forms.Padding(2);
            this.cbbPotency.Name = "cbbPotency";
            this.cbbPotency.Size = new System.Drawing.Size(179, 20);
            this.cbbPotency.TabIndex = 0;
            // 
            // ct
            // 
            this.ct.AccessibleDescription = "";
            this.ct.AccessibleName = "";
            this.ct.Controls.Add(this.tabPageGenaralSet);
            this.ct.Controls.Add(this.tabPageNVDownload);
            this.ct.Controls.Add(this.tabPageBtSet);
            this.ct.Controls.Add(this.tabPageEthernet);
            this.ct.Controls.Add(this.tabPageUSBSet);
            this.ct.Controls.Add(this.tabPageWIFI);
            this.ct.Controls.Add(this.tabPageVoiceSet);
            this.ct.Controls.Add(this.tabPageAdvance);
            this.ct.Location = new System.Drawing.Point(280, 10);
            this.ct.Margin = new System.Windows.Forms.Padding(2);
            this.ct.Name = "ct";
            this.ct.SelectedIndex = 0;
            this.ct.Size = new System.Drawing.Size(656, 552);
            this.ct.TabIndex = 46;
            this.ct.Tag = "";
            // 
            // tabPageBtSet
            // 
            this.tabPageBtSet.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageBtSet.Controls.Add(this.groupBoxBtSet);
            this.tabPageBtSet.Location = new System.Drawing.Point(4, 22);
            this.tabPageBtSet.Name = "tabPageBtSet";
            this.tabPageBtSet.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageBtSet.Size = new System.Drawing.Size(648, 526);
            this.tabPageBtSet.TabIndex = 7;
            this.tabPageBtSet.Text = "蓝牙设置";
            // 
            // groupBoxBtSet
            // 
            this.groupBoxBtSet.Controls.Add(this.lbBTNameSuffix);
            this.groupBoxBtSet.Controls.Add(this.cbBTNSuffixSet);
            this.groupBoxBtSet.Controls.Add(this.cbbBTNSuffixPra);
            this.groupBoxBtSet.Controls.Add(this.txbBTname);
            this.groupBoxBtSet.Controls.Add(this.label44);
            this.groupBoxBtSet.Controls.Add(this.cbHighSpeed);
            this.groupBoxBtSet.Controls.Add(this.cbbHightSpeed);
            this.groupBoxBtSet.Controls.Add(this.cbShortConnMode);
            this.groupBoxBtSet.Controls.Add(this.cbBtMode);
            this.groupBoxBtSet.Controls.Add(this.label33);
            this.groupBoxBtSet.Controls.Add(this.cbBtPin);
            this.groupBoxBtSet.Controls.Add(this.cbBTNameSet);
            this.groupBoxBtSet.Controls.Add(this.label23);
            this.groupBoxBtSet.Controls.Add(this.cbb_BTSCM);
            this.groupBoxBtSet.Controls.Add(this.lbPINCode);
            this.groupBoxBtSet.Controls.Add(this.lbBTName);
            this.groupBoxBtSet.Controls.Add(this.cbbBTPro);
            this.groupBoxBtSet.Controls.Add(this.mtbBTPin);
            this.groupBoxBtSet.Controls.Add(this.btnBTSet);
            this.groupBoxBtSet.Controls.Add(this.btnBTRead);
            this.groupBoxBtSet.Location = new System.Drawing.Point(5, 7);
            this.groupBoxBtSet.Margin = new System.Windows.Forms.Padding(2);
            this.groupBoxBtSet.Name = "groupBoxBtSet";
            this.groupBoxBtSet.Padding = new System.Windows.Forms.Padding(2);
            this.groupBoxBtSet.Size = new System.Drawing.Size(344, 302);
            this.groupBoxBtSet.TabIndex = 21;
            this.groupBoxBtSet.TabStop = false;
            this.groupBoxBtSet.Text = "蓝牙参数设置(通过USB/COM/TCP)";
            // 
            // lbBTNameSuffix
            // 
            this.lbBTNameSuffix.AutoSize = true;
            this.lbBTNameSuffix.Location = new System.Drawing.Point(180, 49);
            this.lbBTNameSuffix.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbBTNameSuffix.Name = "lbBTNameSuffix";
            this.lbBTNameSuffix.Size = new System.Drawing.Size(77, 12);
            this.lbBTNameSuffix.TabIndex = 61;
            this.lbBTNameSuffix.Text = "蓝牙名称后缀";
            // 
            // cbBTNSuffixSet
            // 
            this.cbBTNSuffixSet.AutoSize = true;
            this.cbBTNSuffixSet.Location = new System.Drawing.Point(16, 49);
            this.cbBTNSuffixSet.Margin = new System.Windows.Forms.Padding(2);
            this.cbBTNSuffixSet.Name = "cbBTNSuffixSet";
            this.cbBTNSuffixSet.Size = new System.Drawing.Size(15, 14);
            this.cbBTNSuffixSet.TabIndex = 60;
            this.cbBTNSuffixSet.UseVisualStyleBackColor = true;
            // 
            // cbbBTNSuffixPra
            // 
            this.cbbBTNSuffixPra.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbBTNSuffixPra.FormattingEnabled = true;
            this.cbbBTNSuffixPra.Location = new System.Drawing.Point(44, 45);
            this.cbbBTNSuffixPra.Margin = new System.Windows.Forms.Padding(2);
            this.cbbBTNSuffixPra.Name = "cbbBTNSuffixPra";
            this.cbbBTNSuffixPra.Size = new System.Drawing.Size(130, 20);
            this.cbbBTNSuffixPra.TabIndex = 59;
            // 
            // txbBTname
            // 
            this.txbBTname.Location = new System.Drawing.Point(44, 20);
            this.txbBTname.Margin = new System.Windows.Forms.Padding(2);
            this.txbBTname.Name = "txbBTname";
            this.txbBTname.Size = new System.Drawing.Size(130, 21);
            this.txbBTname.TabIndex = 53;
            this.txbBTname.Text = "Printer_";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(180, 150);
            this.label44.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(77, 12);
            this.label44.TabIndex = 31;
            this.label44.Text = "蓝牙高速模式";
            // 
            // cbHighSpeed
            // 
            this.cbHighSpeed.AutoSize = true;
            this.cbHighSpeed.Location = new System.Drawing.Point(16, 150);
            this.cbHighSpeed.Margin = new System.Windows.Forms.Padding(2);
            this.cbHighSpeed.Name = "cbHighSpeed";
            this.cbHighSpeed.Size = new System.Drawing.Size(15, 14);
            this.cbHighSpeed.TabIndex = 30;
            this.cbHighSpeed.UseVisualStyleBackColor = true;
            // 
            // cbbHightSpeed
            // 
            this.cbbHightSpeed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbHightSpeed.FormattingEnabled = true;
            this.cbbHightSpeed.Location = new System.Drawing.Point(44, 147);
            this.cbbHightSpeed.Margin = new System.Windows.Forms.Padding(2);
            this.cbbHightSpeed.Name = "cbbHightSpeed";
            this.cbbHightSpeed.Size = new System.Drawing.Size(130, 20);
            this.cbbHightSpeed.TabIndex = 29;
            // 
            // cbShortConnMode
            // 
            this.cbShortConnMode.AutoSize = true;
            this.cbShortConnMode.Location = new System.Drawing.Point(16, 126);
            this.cbShortConnMode.Margin = new System.Windows.Forms.Padding(2);
            this.cbShortConnMode.Name = "cbShortConnMode";
            this.cbShortConnMode.Size = new System.Drawing.Size(15, 14);
            this.cbShortConnMode.TabIndex = 28;
            this.cbShortConnMode.UseVisualStyleBackColor = true;
            // 
            // cbBtMode
            // 
            this.cbBtMode.AutoSize = true;
            this.cbBtMode.Location = new System.Drawing.Point(16, 100);
            this.cbBtMode.Margin = new System.Windows.Forms.Padding(2);
            this.cbBtMode.Name = "cbBtMode";
            this.cbBtMode.Size = new System.Drawing.Size(15, 14);
            this.cbBtMode.TabIndex = 23;
            this.cbBtMode.UseVisualStyleBackColor = true;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(180, 126);
            this.label33.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(89, 12);
            this.label33.TabIndex = 27;
            this.label33.Text = "蓝牙短连接模式";
            // 
            // cbBtPin
            // 
            this.cbBtPin.AutoSize = true;
            this.cbBtPin.Location = new System.Drawing.Point(16, 75);
            this.cbBtPin.Margin = new System.Windows.Forms.Padding(2);
            this.cbBtPin.Name = "cbBtPin";
            this.cbBtPin.Size = new System.Drawing.Size(15, 14);
            this.cbBtPin.TabIndex = 22;
            this.cbBtPin.UseVisualStyleBackColor = true;
            // 
            // cbBTNameSet
            // 
            this.cbBTNameSet.AutoSize = true;
            this.cbBTNameSet.Location = new System.Drawing.Point(16, 24);
            this.cbBTNameSet.Margin = new System.Windows.Forms.Padding(2);
            this.cbBTNameSet.Name = "cbBTNameSet";
            this.cbBTNameSet.Size = new System.Drawing.Size(15, 14);
            this.cbBTNameSet.TabIndex = 21;
            this.cbBTNameSet.UseVisualStyleBackColor = true;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(180, 100);
            this.label23.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(53, 12);
            this.label23.TabIndex = 20;
            this.label23.Text = "协议类型";
            // 
            // cbb_BTSCM
            // 
            this.cbb_BTSCM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb_BTSCM.FormattingEnabled = true;
            this.cbb_BTSCM.Location = new System.Drawing.Point(44, 122);
            this.cbb_BTSCM.Margin = new System.Windows.Forms.Padding(2);
            this.cbb_BTSCM.Name = "cbb_BTSCM";
            this.cbb_BTSCM.Size = new System.Drawing.Size(130, 20);
            this.cbb_BTSCM.TabIndex = 26;
            // 
            // lbPINCode
            // 
            this.lbPINCode.AutoSize = true;
            this.lbPINCode.Location = new System.Drawing.Point(180, 75);
            this.lbPINCode.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbPINCode.Name = "lbPINCode";
            this.lbPINCode.Size = new System.Drawing.Size(59, 12);
            this.lbPINCode.TabIndex = 19;
            this.lbPINCode.Text = "配对PIN码";
            // 
            // lbBTName
            // 
            this.lbBTName.AutoSize = true;
            this.lbBTName.Location = new System.Drawing.Point(180, 27);
            this.lbBTName.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbBTName.Name = "lbBTName";
            this.lbBTName.Size = new System.Drawing.Size(89, 12);
            this.lbBTName.TabIndex = 18;
            this.lbBTName.Text = "蓝牙名称(≤20)";
            // 
            // cbbBTPro
            // 
            this.cbbBTPro.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbBTPro.FormattingEnabled = true;
            this.cbbBTPro.Location = new System.Drawing.Point(44, 97);
            this.cbbBTPro.Margin = new System.Windows.Forms.Padding(2);
            this.cbbBTPro.Name = "cbbBTPro";
            this.cbbBTPro.Size = new System.Drawing.Size(130, 20);
            this.cbbBTPro.TabIndex = 17;
            // 
            // mtbBTPin
            // 
            this.mtbBTPin.Location = new System.Drawing.Point(44, 71);
            this.mtbBTPin.Margin = new System.Windows.Forms.Padding(2);
            this.mtbBTPin.Mask = "0000";
            this.mtbBTPin.Name = "mtbBTPin";
            this.mtbBTPin.PromptChar = ' ';
            this.mtbBTPin.Size = new System.Drawing.Size(130, 21);
            this.mtbBTPin.TabIndex = 3;
            this.mtbBTPin.Text = "0000";
            // 
            // btnBTSet
            // 
            this.btnBTSet.Location = new System.Drawing.Point(44, 177);
            this.btnBTSet.Margin = new System.Windows.Forms.Padding(2);
            this.btnBTSet.Name = "btnBTSet";
            this.btnBTSet.Size = new System.Drawing.Size(132, 35);
            this.btnBTSet.TabIndex = 1;
            this.btnBTSet.Text = "设置蓝牙参数并重启";
            this.btnBTSet.UseVisualStyleBackColor = true;
            this.btnBTSet.Click += new System.EventHandler(this.btnBTSet_Click);
            // 
            // btnBTRead
            // 
            this.btnBTRead.Location = new System.Drawing.Point(44, 218);
            this.btnBTRead.Margin = new System.Windows.Forms.Padding(2);
            this.btnBTRead.Name = "btnBTRead";
            this.btnBTRead.Size = new System.Drawing.Size(132, 35);
            this.btnBTRead.TabIndex = 0;
            this.btnBTRead.Text = "点我读取蓝牙参数";
            this.btnBTRead.UseVisualStyleBackColor = true;
            this.btnBTRead.Visible = false;
            this.btnBTRead.Click += new System.EventHandler(this.btnBTRead_Click);
            // 
            // tabPageWIFI
            // 
            this.tabPageWIFI.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageWIFI.Controls.Add(this.groupBoxWIFIRead);
            this.tabPageWIFI.Controls.Add(this.groupBoxWIFISet);
            this.tabPageWIFI.Location = new System.Drawing.Point(4, 22);
            this.tabPageWIFI.Name = "tabPageWIFI";
            this.tabPageWIFI.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageWIFI.Size = new System.Drawing.Size(648, 526);
            this.tabPageWIFI.TabIndex = 8;
            this.tabPageWIFI.Text = "WIFI设置";
            // 
            // groupBoxWIFIRead
            // 
            this.groupBoxWIFIRead.Controls.Add(this.labelNetParaRead);
            this.groupBoxWIFIRead.Controls.Add(this.TextBoxWFReadGW3);
            this.groupBoxWIFIRead.Controls.Add(this.TextBoxWFReadGW2);
            this.groupBoxWIFIRead.Controls.Add(this.TextBoxWFReadGW1);
            this.groupBoxWIFIRead.Controls.Add(this.TextBoxWFReadGW0);
            this.groupBoxWIFIRead.Controls.Add(this.TextBoxWFReadMask3);
            this.groupBoxWIFIRead.Controls.Add(this.TextBoxWFReadMask2);
            this.groupBoxWIFIRead.Controls.Add(this.TextBoxWFReadMask1);
            this.groupBoxWIFIRead.Controls.Add(this.TextBoxWFReadMask0);
            this.groupBoxWIFIRead.Controls.Add(this.maskedTextBox11);
            this.groupBoxWIFIRead.Controls.Add(this.TextBoxWFReadIP2);
            this.groupBoxWIFIRead.Controls.Add(this.TextBoxWFReadIP1);
            this.groupBoxWIFIRead.Controls.Add(this.TextBoxWFReadIP0);
            this.groupBoxWIFIRead.Controls.Add(this.buttonWFRead);
            this.groupBoxWIFIRead.Controls.Add(this.textBoxWFWebReadPassword);
            this.groupBoxWIFIRead.Controls.Add(this.textBoxWFWebReadUser);
            this.groupBoxWIFIRead.Controls.Add(this.textBoxScreKeyRead);
            this.groupBoxWIFIRead.Controls.Add(this.textBoxSSIDRead);
            this.groupBoxWIFIRead.Controls.Add(this.comboBoxEncAltRead);
            this.groupBoxWIFIRead.Controls.Add(this.comboBoxAuthRead);
            this.groupBoxWIFIRead.Location = new System.Drawing.Point(348, 5);
            this.groupBoxWIFIRead.Margin = new System.Windows.Forms.Padding(2);
            this.groupBoxWIFIRead.Name = "groupBoxWIFIRead";
            this.groupBoxWIFIRead.Padding = new System.Windows.Forms.Padding(2);
            this.groupBoxWIFIRead.Size = new System.Drawing.Size(295, 424);
            this.groupBoxWIFIRead.TabIndex = 86;
            this.groupBoxWIFIRead.TabStop = false;
            this.groupBoxWIFIRead.Text = "Read";
            this.groupBoxWIFIRead.Visible = false;
            // 
            // labelNetParaRead
            // 
            this.labelNetParaRead.AutoSize = true;
            this.labelNetParaRead.Location = new System.Drawing.Point(13, 189);
            this.labelNetParaRead.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelNetParaRead.Name = "labelNetParaRead";
            this.labelNetParaRead.Size = new System.Drawing.Size(0, 12);
            this.labelNetParaRead.TabIndex = 84;
            // 
            // TextBoxWFReadGW3
            // 
            this.TextBoxWFReadGW3.Location = new System.Drawing.Point(134, 258);
            this.TextBoxWFReadGW3.Margin = new System.Windows.Forms.Padding(2);
            this.TextBoxWFReadGW3.Mask = "099";
            this.TextBoxWFReadGW3.Name = "TextBoxWFReadGW3";
            this.TextBoxWFReadGW3.PromptChar = ' ';
            this.TextBoxWFReadGW3.ReadOnly = true;
            this.TextBoxWFReadGW3.Size = new System.Drawing.Size(33, 21);
            this.TextBoxWFReadGW3.TabIndex = 81;
            // 
            // TextBoxWFReadGW2
            // 
            this.TextBoxWFReadGW2.Location = new System.Drawing.Point(95, 258);
            this.TextBoxWFReadGW2.Margin = new System.Windows.Forms.Padding(2);
            this.TextBoxWFReadGW2.Mask = "099";
            this.TextBoxWFReadGW2.Name = "TextBoxWFReadGW2";
            this.TextBoxWFReadGW2.PromptChar = ' ';
            this.TextBoxWFReadGW2.ReadOnly = true;
            this.TextBoxWFReadGW2.Size = new System.Drawing.Size(33, 21);
            this.TextBoxWFReadGW2.TabIndex = 80;
            // 
            // TextBoxWFReadGW1
            // 
            this.TextBoxWFReadGW1.Location = new System.Drawing.Point(55, 258);
            this.TextBoxWFReadGW1.Margin = new System.Windows.Forms.Padding(2);
            this.TextBoxWFReadGW1.Mask = "099";
            this.TextBoxWFReadGW1.Name = "TextBoxWFReadGW1";
            this.TextBoxWFReadGW1.PromptChar = ' ';
            this.TextBoxWFReadGW1.ReadOnly = true;
            this.TextBoxWFReadGW1.Size = new System.Drawing.Size(33, 21);
            this.TextBoxWFReadGW1.TabIndex = 79;
            // 
            // TextBoxWFReadGW0
            // 
            this.TextBoxWFReadGW0.Location = new System.Drawing.Point(15, 258);
            this.TextBoxWFReadGW0.Margin = new System.Windows.Forms.Padding(2);
            this.TextBoxWFReadGW0.Mask = "099";
            this.TextBoxWFReadGW0.Name = "TextBoxWFReadGW0";
            this.TextBoxWFReadGW0.PromptChar = ' ';
            this.TextBoxWFReadGW0.ReadOnly = true;
            this.TextBoxWFReadGW0.Size = new System.Drawing.Size(33, 21);
            this.TextBoxWFReadGW0.TabIndex = 78;
            // 
            // TextBoxWFReadMask3
            // 
            this.TextBoxWFReadMask3.Location = new System.Drawing.Point(134, 232);
            this.TextBoxWFReadMask3.Margin = new System.Windows.Forms.Padding(2);
            this.TextBoxWFReadMask3.Mask = "099";
            this.TextBoxWFReadMask3.Name = "TextBoxWFReadMask3";
            this.TextBoxWFReadMask3.PromptChar = ' ';
            this.TextBoxWFReadMask3.ReadOnly = true;
            this.TextBoxWFReadMask3.Size = new System.Drawing.Size(33, 21);
            this.TextBoxWFReadMask3.TabIndex = 77;
            // 
            // TextBoxWFReadMask2
            // 
            this.TextBoxWFReadMask2.Location = new System.Drawing.Point(95, 232);
            this.TextBoxWFReadMask2.Margin = new System.Windows.Forms.Padding(2);
            this.TextBoxWFReadMask2.Mask = "099";
            this.TextBoxWFReadMask2.Name = "TextBoxWFReadMask2";
            this.TextBoxWFReadMask2.PromptChar = ' ';
            this.TextBoxWFReadMask2.ReadOnly = true;
            this.TextBoxWFReadMask2.Size = new System.Drawing.Size(33, 21);
            this.TextBoxWFReadMask2.TabIndex = 76;
            // 
            // TextBoxWFReadMask1
            // 
            this.TextBoxWFReadMask1.Location = new System.Drawing.Point(55, 232);
            this.TextBoxWFReadMask1.Margin = new System.Windows.Forms.Padding(2);
            this.TextBoxWFReadMask1.Mask = "099";
            this.TextBoxWFReadMask1.Name = "TextBoxWFReadMask1";
            this.TextBoxWFReadMask1.PromptChar = ' ';
            this.TextBoxWFReadMask1.ReadOnly = true;
            this.TextBoxWFReadMask1.Size = new System.Drawing.Size(33, 21);
            this.TextBoxWFReadMask1.TabIndex = 75;
            // 
            // TextBoxWFReadMask0
            // 
            this.TextBoxWFReadMask0.Location = new System.Drawing.Point(15, 232);
            this.TextBoxWFReadMask0.Margin = new System.Windows.Forms.Padding(2);
            this.TextBoxWFReadMask0.Mask = "099";
            this.TextBoxWFReadMask0.Name = "TextBoxWFReadMask0";
            this.TextBoxWFReadMask0.PromptChar = ' ';
            this.TextBoxWFReadMask0.ReadOnly = true;
            this.TextBoxWFReadMask0.Size = new System.Drawing.Size(33, 21);
            this.TextBoxWFReadMask0.TabIndex = 74;
            // 
            // maskedTextBox11
            // 
            this.maskedTextBox11.Location = new System.Drawing.Point(134, 205);
            this.maskedTextBox11.Margin = new System.Windows.Forms.Padding(2);
            this.maskedTextBox11.Mask = "099";
            this.maskedTextBox11.Name = "maskedTextBox11";
            this.maskedTextBox11.PromptChar = ' ';
            this.maskedTextBox11.ReadOnly = true;
            this.maskedTextBox11.Size = new System.Drawing.Size(33, 21);
            this.maskedTextBox11.TabIndex = 71;
            // 
            // TextBoxWFReadIP2
            // 
            this.TextBoxWFReadIP2.Location = new System.Drawing.Point(95, 205);
            this.TextBoxWFReadIP2.Margin = new System.Windows.Forms.Padding(2);
            this.TextBoxWFReadIP2.Mask = "099";
            this.TextBoxWFReadIP2.Name = "TextBoxWFReadIP2";
            this.TextBoxWFReadIP2.PromptChar = ' ';
            this.TextBoxWFReadIP2.ReadOnly = true;
            this.TextBoxWFReadIP2.Size = new System.Drawing.Size(33, 21);
            this.TextBoxWFReadIP2.TabIndex = 70;
            // 
            // TextBoxWFReadIP1
            // 
            this.TextBoxWFReadIP1.Location = new System.Drawing.Point(55, 205);
            this.TextBoxWFReadIP1.Margin = new System.Windows.Forms.Padding(2);
            this.TextBoxWFReadIP1.Mask = "099";
            this.TextBoxWFReadIP1.Name = "TextBoxWFReadIP1";
            this.TextBoxWFReadIP1.PromptChar = ' ';
            this.TextBoxWFReadIP1.ReadOnly = true;
            this.TextBoxWFReadIP1.Size = new System.Drawing.Size(33, 21);
            this.TextBoxWFReadIP1.TabIndex = 69;
            // 
            // TextBoxWFReadIP0
            // 
            this.TextBoxWFReadIP0.Location = new System.Drawing.Point(15, 205);
            this.TextBoxWFReadIP0.Margin = new System.Windows.Forms.Padding(2);
            this.TextBoxWFReadIP0.Mask = "099";
            this.TextBoxWFReadIP0.Name = "TextBoxWFReadIP0";
            this.TextBoxWFReadIP0.PromptChar = ' ';
            this.TextBoxWFReadIP0.ReadOnly = true;
            this.TextBoxWFReadIP0.Size = new System.Drawing.Size(33, 21);
            this.TextBoxWFReadIP0.TabIndex = 68;
            // 
            // buttonWFRead
            // 
            this.buttonWFRead.Location = new System.Drawing.Point(15, 374);
            this.buttonWFRead.Margin = new System.Windows.Forms.Padding(2);
            this.buttonWFRead.Name = "buttonWFRead";
            this.buttonWFRead.Size = new System.Drawing.Size(268, 35);
            this.buttonWFRead.TabIndex = 67;
            this.buttonWFRead.Text = "Read";
            this.buttonWFRead.UseVisualStyleBackColor = true;
            this.buttonWFRead.Click += new System.EventHandler(this.buttonWFRead_Click);
            // 
            // textBoxWFWebReadPassword
            // 
            this.textBoxWFWebReadPassword.Location = new System.Drawing.Point(15, 345);
            this.textBoxWFWebReadPassword.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxWFWebReadPassword.Name = "textBoxWFWebReadPassword";
            this.textBoxWFWebReadPassword.ReadOnly = true;
            this.textBoxWFWebReadPassword.Size = new System.Drawing.Size(213, 21);
            this.textBoxWFWebReadPassword.TabIndex = 66;
            // 
            // textBoxWFWebReadUser
            // 
            this.textBoxWFWebReadUser.Location = new System.Drawing.Point(15, 320);
            this.textBoxWFWebReadUser.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxWFWebReadUser.Name = "textBoxWFWebReadUser";
            this.textBoxWFWebReadUser.ReadOnly = true;
            this.textBoxWFWebReadUser.Size = new System.Drawing.Size(213, 21);
            this.textBoxWFWebReadUser.TabIndex = 64;
            // 
            // textBoxScreKeyRead
            // 
            this.textBoxScreKeyRead.Location = new System.Drawing.Point(15, 150);
            this.textBoxScreKeyRead.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxScreKeyRead.Name = "textBoxScreKeyRead";
            this.textBoxScreKeyRead.ReadOnly = true;
            this.textBoxScreKeyRead.Size = new System.Drawing.Size(213, 21);
            this.textBoxScreKeyRead.TabIndex = 62;
            // 
            // textBoxSSIDRead
            // 
            this.textBoxSSIDRead.Location = new System.Drawing.Point(15, 39);
            this.textBoxSSIDRead.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxSSIDRead.Name = "textBoxSSIDRead";
            this.textBoxSSIDRead.ReadOnly = true;
            this.textBoxSSIDRead.Size = new System.Drawing.Size(268, 21);
            this.textBoxSSIDRead.TabIndex = 53;
            // 
            // comboBoxEncAltRead
            // 
            this.comboBoxEncAltRead.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEncAltRead.FormattingEnabled = true;
            this.comboBoxEncAltRead.Location = new System.Drawing.Point(15, 123);
            this.comboBoxEncAltRead.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxEncAltRead.Name = "comboBoxEncAltRead";
            this.comboBoxEncAltRead.Size = new System.Drawing.Size(213, 20);
            this.comboBoxEncAltRead.TabIndex = 26;
            // 
            // comboBoxAuthRead
            // 
            this.comboBoxAuthRead.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAuthRead.FormattingEnabled = true;
            this.comboBoxAuthRead.Location = new System.Drawing.Point(15, 97);
            this.comboBoxAuthRead.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxAuthRead.Name = "comboBoxAuthRead";
            this.comboBoxAuthRead.Size = new System.Drawing.Size(213, 20);
            this.comboBoxAuthRead.TabIndex = 17;
            // 
            // groupBoxWIFISet
            // 
            this.groupBoxWIFISet.Controls.Add(this.labelWIFI_NP);
            this.groupBoxWIFISet.Controls.Add(this.labelWIFI_GW);
            this.groupBoxWIFISet.Controls.Add(this.labelWIFIMask);
            this.groupBoxWIFISet.Controls.Add(this.TextBoxWIFI_GW3);
            this.groupBoxWIFISet.Controls.Add(this.TextBoxWIFI_GW2);
            this.groupBoxWIFISet.Controls.Add(this.TextBoxWIFI_GW1);
            this.groupBoxWIFISet.Controls.Add(this.TextBoxWIFI_GW0);
            this.groupBoxWIFISet.Controls.Add(this.TextBoxMask3);
            this.groupBoxWIFISet.Controls.Add(this.TextBoxMask2);
            this.groupBoxWIFISet.Controls.Add(this.TextBoxMask1);
            this.groupBoxWIFISet.Controls.Add(this.TextBoxMask0);
            this.groupBoxWIFISet.Controls.Add(this.checkBoxWIFI_NP);
            this.groupBoxWIFISet.Controls.Add(this.labelWIFI_IPAddr);
            this.groupBoxWIFISet.Controls.Add(this.TextBoxWIFI_IP3);
            this.groupBoxWIFISet.Controls.Add(this.TextBoxWIFI_IP2);
            this.groupBoxWIFISet.Controls.Add(this.TextBoxWIFI_IP1);
            this.groupBoxWIFISet.Controls.Add(this.TextBoxWIFI_IP0);
            this.groupBoxWIFISet.Controls.Add(this.buttonWIFISet);
            this.groupBoxWIFISet.Controls.Add(this.textBoxWEBPassword);
            this.groupBoxWIFISet.Controls.Add(this.labelWEBPassword);
            this.groupBoxWIFISet.Controls.Add(this.textBoxWEBUser);
            this.groupBoxWIFISet.Controls.Add(this.labelWEBUser);
            this.groupBoxWIFISet.Controls.Add(this.textBoxKey);
            this.groupBoxWIFISet.Controls.Add(this.labelEncryOption);
            this.groupBoxWIFISet.Controls.Add(this.checkBoxEncryOption);
            this.groupBoxWIFISet.Controls.Add(this.textBoxWIFISSID);
            this.groupBoxWIFISet.Controls.Add(this.labelKey);
            this.groupBoxWIFISet.Controls.Add(this.checkBoxWEB);
            this.groupBoxWIFISet.Controls.Add(this.labelEncry);
            this.groupBoxWIFISet.Controls.Add(this.checkBoxWIFISSID);
            this.groupBoxWIFISet.Controls.Add(this.labelAuthType);
            this.groupBoxWIFISet.Controls.Add(this.comboBoxEncry);
            this.groupBoxWIFISet.Controls.Add(this.labelWEB);
            this.groupBoxWIFISet.Controls.Add(this.labelWIFISSID);
            this.groupBoxWIFISet.Controls.Add(this.comboBoxEncryType);
            this.groupBoxWIFISet.Location = new System.Drawing.Point(5, 5);
            this.groupBoxWIFISet.Margin = new System.Windows.Forms.Padding(2);
            this.groupBoxWIFISet.Name = "groupBoxWIFISet";
            this.groupBoxWIFISet.Padding = new System.Windows.Forms.Padding(2);
            this.groupBoxWIFISet.Size = new System.Drawing.Size(318, 424);
            this.groupBoxWIFISet.TabIndex = 22;
            this.groupBoxWIFISet.TabStop = false;
            this.groupBoxWIFISet.Text = "WIFI设置";
            // 
            // labelWIFI_NP
            // 
            this.labelWIFI_NP.AutoSize = true;
            this.labelWIFI_NP.Location = new System.Drawing.Point(23, 189);
            this.labelWIFI_NP.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelWIFI_NP.Name = "labelWIFI_NP";
            this.labelWIFI_NP.Size = new System.Drawing.Size(53, 12);
            this.labelWIFI_NP.TabIndex = 84;
            this.labelWIFI_NP.Text = "网络参数";
            // 
            // labelWIFI_GW
            // 
            this.labelWIFI_GW.AutoSize = true;
            this.labelWIFI_GW.Location = new System.Drawing.Point(181, 263);
            this.labelWIFI_GW.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelWIFI_GW.Name = "labelWIFI_GW";
            this.labelWIFI_GW.Size = new System.Drawing.Size(29, 12);
            this.labelWIFI_GW.TabIndex = 83;
            this.labelWIFI_GW.Text = "网关";
            // 
            // labelWIFIMask
            // 
            this.labelWIFIMask.AutoSize = true;
            this.labelWIFIMask.Location = new System.Drawing.Point(181, 235);
            this.labelWIFIMask.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelWIFIMask.Name = "labelWIFIMask";
            this.labelWIFIMask.Size = new System.Drawing.Size(53, 12);
            this.labelWIFIMask.TabIndex = 82;
            this.labelWIFIMask.Text = "子网掩码";
            // 
            // TextBoxWIFI_GW3
            // 
            this.TextBoxWIFI_GW3.Location = new System.Drawing.Point(144, 258);
            this.TextBoxWIFI_GW3.Margin = new System.Windows.Forms.Padding(2);
            this.TextBoxWIFI_GW3.Mask = "099";
            this.TextBoxWIFI_GW3.Name = "TextBoxWIFI_GW3";
            this.TextBoxWIFI_GW3.PromptChar = ' ';
            this.TextBoxWIFI_GW3.Size = new System.Drawing.Size(33, 21);
            this.TextBoxWIFI_GW3.TabIndex = 81;
            this.TextBoxWIFI_GW3.Text = "1";
            // 
            // TextBoxWIFI_GW2
            // 
            this.TextBoxWIFI_GW2.Location = new System.Drawing.Point(105, 258);
            this.TextBoxWIFI_GW2.Margin = new System.Windows.Forms.Padding(2);
            this.TextBoxWIFI_GW2.Mask = "099";
            this.TextBoxWIFI_GW2.Name = "TextBoxWIFI_GW2";
            this.TextBoxWIFI_GW2.PromptChar = ' ';
            this.TextBoxWIFI_GW2.Size = new System.Drawing.Size(33, 21);
            this.TextBoxWIFI_GW2.TabIndex = 80;
            this.TextBoxWIFI_GW2.Text = "1";
            // 
            // TextBoxWIFI_GW1
            // 
            this.TextBoxWIFI_GW1.Location = new System.Drawing.Point(65, 258);
            this.TextBoxWIFI_GW1.Margin = new System.Windows.Forms.Padding(2);
            this.TextBoxWIFI_GW1.Mask = "099";
            this.TextBoxWIFI_GW1.Name = "TextBoxWIFI_GW1";
            this.TextBoxWIFI_GW1.PromptChar = ' ';
            this.TextBoxWIFI_GW1.Size = new System.Drawing.Size(33, 21);
            this.TextBoxWIFI_GW1.TabIndex = 79;
            this.TextBoxWIFI_GW1.Text = "168";
            // 
            // TextBoxWIFI_GW0
            // 
            this.TextBoxWIFI_GW0.Location = new System.Drawing.Point(25, 258);
            this.TextBoxWIFI_GW0.Margin = new System.Windows.Forms.Padding(2);
            this.TextBoxWIFI_GW0.Mask = "099";
            this.TextBoxWIFI_GW0.Name = "TextBoxWIFI_GW0";
            this.TextBoxWIFI_GW0.PromptChar = ' ';
            this.TextBoxWIFI_GW0.Size = new System.Drawing.Size(33, 21);
            this.TextBoxWIFI_GW0.TabIndex = 78;
            this.TextBoxWIFI_GW0.Text = "192";
            // 
            // TextBoxMask3
            // 
            this.TextBoxMask3.Location = new System.Drawing.Point(144, 232);
            this.TextBoxMask3.Margin = new System.Windows.Forms.Padding(2);
            this.TextBoxMask3.Mask = "099";
            this.TextBoxMask3.Name = "TextBoxMask3";
            this.TextBoxMask3.PromptChar = ' ';
            this.TextBoxMask3.Size = new System.Drawing.Size(33, 21);
            this.TextBoxMask3.TabIndex = 77;
            this.TextBoxMask3.Text = "0";
            // 
            // TextBoxMask2
            // 
            this.TextBoxMask2.Location = new System.Drawing.Point(105, 232);
            this.TextBoxMask2.Margin = new System.Windows.Forms.Padding(2);
            this.TextBoxMask2.Mask = "099";
            this.TextBoxMask2.Name = "TextBoxMask2";
            this.TextBoxMask2.PromptChar = ' ';
            this.TextBoxMask2.Size = new System.Drawing.Size(33, 21);
            this.TextBoxMask2.TabIndex = 76;
            this.TextBoxMask2.Text = "255";
            // 
            // TextBoxMask1
            // 
            this.TextBoxMask1.Location = new System.Drawing.Point(65, 232);
            this.TextBoxMask1.Margin = new System.Windows.Forms.Padding(2);
            this.TextBoxMask1.Mask = "099";
            this.TextBoxMask1.Name = "TextBoxMask1";
            this.TextBoxMask1.PromptChar = ' ';
            this.TextBoxMask1.Size = new System.Drawing.Size(33, 21);
            this.TextBoxMask1.TabIndex = 75;
            this.TextBoxMask1.Text = "255";
            // 
            // TextBoxMask0
            // 
            this.TextBoxMask0.Location = new System.Drawing.Point(25, 232);
            this.TextBoxMask0.Margin = new System.Windows.Forms.Padding(2);
            this.TextBoxMask0.Mask = "099";
            this.TextBoxMask0.Name = "TextBoxMask0";
            this.TextBoxMask0.PromptChar = ' ';
            this.TextBoxMask0.Size = new System.Drawing.Size(33, 21);
            this.TextBoxMask0.TabIndex = 74;
            this.TextBoxMask0.Text = "255";
            // 
            // checkBoxWIFI_NP
            // 
            this.checkBoxWIFI_NP.AutoSize = true;
            this.checkBoxWIFI_NP.Location = new System.Drawing.Point(4, 189);
            this.checkBoxWIFI_NP.Margin = new System.Windows.Forms.Padding(2);
            this.checkBoxWIFI_NP.Name = "checkBoxWIFI_NP";
            this.checkBoxWIFI_NP.Size = new System.Drawing.Size(15, 14);
            this.checkBoxWIFI_NP.TabIndex = 73;
            this.checkBoxWIFI_NP.UseVisualStyleBackColor = true;
            // 
            // labelWIFI_IPAddr
            // 
            this.labelWIFI_IPAddr.AutoSize = true;
            this.labelWIFI_IPAddr.Location = new System.Drawing.Point(181, 208);
            this.labelWIFI_IPAddr.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelWIFI_IPAddr.Name = "labelWIFI_IPAddr";
            this.labelWIFI_IPAddr.Size = new System.Drawing.Size(41, 12);
            this.labelWIFI_IPAddr.TabIndex = 72;
            this.labelWIFI_IPAddr.Text = "IP地址";
            // 
            // TextBoxWIFI_IP3
            // 
            this.TextBoxWIFI_IP3.Location = new System.Drawing.Point(144, 205);
            this.TextBoxWIFI_IP3.Margin = new System.Windows.Forms.Padding(2);
            this.TextBoxWIFI_IP3.Mask = "099";
            this.TextBoxWIFI_IP3.Name = "TextBoxWIFI_IP3";
            this.TextBoxWIFI_IP3.PromptChar = ' ';
            this.TextBoxWIFI_IP3.Size = new System.Drawing.Size(33, 21);
            this.TextBoxWIFI_IP3.TabIndex = 71;
            this.TextBoxWIFI_IP3.Text = "100";
            // 
            // TextBoxWIFI_IP2
            // 
            this.TextBoxWIFI_IP2.Location = new System.Drawing.Point(105, 205);
            this.TextBoxWIFI_IP2.Margin = new System.Windows.Forms.Padding(2);
            this.TextBoxWIFI_IP2.Mask = "099";
            this.TextBoxWIFI_IP2.Name = "TextBoxWIFI_IP2";
            this.TextBoxWIFI_IP2.PromptChar = ' ';
            this.TextBoxWIFI_IP2.Size = new System.Drawing.Size(33, 21);
            this.TextBoxWIFI_IP2.TabIndex = 70;
            this.TextBoxWIFI_IP2.Text = "1";
            // 
            // TextBoxWIFI_IP1
            // 
            this.TextBoxWIFI_IP1.Location = new System.Drawing.Point(65, 205);
            this.TextBoxWIFI_IP1.Margin = new System.Windows.Forms.Padding(2);
            this.TextBoxWIFI_IP1.Mask = "099";
            this.TextBoxWIFI_IP1.Name = "TextBoxWIFI_IP1";
            this.TextBoxWIFI_IP1.PromptChar = ' ';
            this.TextBoxWIFI_IP1.Size = new System.Drawing.Size(33, 21);
            this.TextBoxWIFI_IP1.TabIndex = 69;
            this.TextBoxWIFI_IP1.Text = "168";
            // 
            // TextBoxWIFI_IP0
            // 
            this.TextBoxWIFI_IP0.Location = new System.Drawing.Point(25, 205);
            this.TextBoxWIFI_IP0.Margin = new System.Windows.Forms.Padding(2);
            this.TextBoxWIFI_IP0.Mask = "099";
            this.TextBoxWIFI_IP0.Name = "TextBoxWIFI_IP0";
            this.TextBoxWIFI_IP0.PromptChar = ' ';
            this.TextBoxWIFI_IP0.Size = new System.Drawing.Size(33, 21);
            this.TextBoxWIFI_IP0.TabIndex = 68;
            this.TextBoxWIFI_IP0.Text = "192";
            // 
            // buttonWIFISet
            // 
            this.buttonWIFISet.Location = new System.Drawing.Point(4, 374);
            this.buttonWIFISet.Margin = new System.Windows.Forms.Padding(2);
            this.buttonWIFISet.Name = "buttonWIFISet";
            this.buttonWIFISet.Size = new System.Drawing.Size(289, 35);
            this.buttonWIFISet.TabIndex = 67;
            this.buttonWIFISet.Text = "设置";
            this.buttonWIFISet.UseVisualStyleBackColor = true;
            this.buttonWIFISet.Click += new System.EventHandler(this.buttonWIFISet_Click);
            // 
            // textBoxWEBPassword
            // 
            this.textBoxWEBPassword.Location = new System.Drawing.Point(25, 345);
            this.textBoxWEBPassword.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxWEBPassword.Name = "textBoxWEBPassword";
            this.textBoxWEBPassword.Size = new System.Drawing.Size(213, 21);
            this.textBoxWEBPassword.TabIndex = 66;
            this.textBoxWEBPassword.Text = "123456789";
            // 
            // labelWEBPassword
            // 
            this.labelWEBPassword.AutoSize = true;
            this.labelWEBPassword.Location = new System.Drawing.Point(242, 348);
            this.labelWEBPassword.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelWEBPassword.Name = "labelWEBPassword";
            this.labelWEBPassword.Size = new System.Drawing.Size(53, 12);
            this.labelWEBPassword.TabIndex = 65;
            this.labelWEBPassword.Text = "登录密码";
            // 
            // textBoxWEBUser
            // 
            this.textBoxWEBUser.Location = new System.Drawing.Point(25, 320);
            this.textBoxWEBUser.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxWEBUser.Name = "textBoxWEBUser";
            this.textBoxWEBUser.Size = new System.Drawing.Size(213, 21);
            this.textBoxWEBUser.TabIndex = 64;
            this.textBoxWEBUser.Text = "Printer";
            // 
            // labelWEBUser
            // 
            this.labelWEBUser.AutoSize = true;
            this.labelWEBUser.Location = new System.Drawing.Point(242, 323);
            this.labelWEBUser.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelWEBUser.Name = "labelWEBUser";
            this.labelWEBUser.Size = new System.Drawing.Size(53, 12);
            this.labelWEBUser.TabIndex = 63;
            this.labelWEBUser.Text = "登录用户";
            // 
            // textBoxKey
            // 
            this.textBoxKey.Location = new System.Drawing.Point(25, 150);
            this.textBoxKey.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxKey.Name = "textBoxKey";
            this.textBoxKey.Size = new System.Drawing.Size(213, 21);
            this.textBoxKey.TabIndex = 62;
            // 
            // labelEncryOption
            // 
            this.labelEncryOption.AutoSize = true;
            this.labelEncryOption.Location = new System.Drawing.Point(23, 78);
            this.labelEncryOption.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelEncryOption.Name = "labelEncryOption";
            this.labelEncryOption.Size = new System.Drawing.Size(53, 12);
            this.labelEncryOption.TabIndex = 61;
            this.labelEncryOption.Text = "加密选项";
            this.labelEncryOption.Click += new System.EventHandler(this.label21_Click);
            // 
            // checkBoxEncryOption
            // 
            this.checkBoxEncryOption.AutoSize = true;
            this.checkBoxEncryOption.Location = new System.Drawing.Point(4, 78);
            this.checkBoxEncryOption.Margin = new System.Windows.Forms.Padding(2);
            this.checkBoxEncryOption.Name = "checkBoxEncryOption";
            this.checkBoxEncryOption.Size = new System.Drawing.Size(15, 14);
            this.checkBoxEncryOption.TabIndex = 60;
            this.checkBoxEncryOption.UseVisualStyleBackColor = true;
            // 
            // textBoxWIFISSID
            // 
            this.textBoxWIFISSID.Location = new System.Drawing.Point(25, 39);
            this.textBoxWIFISSID.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxWIFISSID.Name = "textBoxWIFISSID";
            this.textBoxWIFISSID.Size = new System.Drawing.Size(268, 21);
            this.textBoxWIFISSID.TabIndex = 53;
            // 
            // labelKey
            // 
            this.labelKey.AutoSize = true;
            this.labelKey.Location = new System.Drawing.Point(242, 153);
            this.labelKey.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelKey.Name = "labelKey";
            this.labelKey.Size = new System.Drawing.Size(53, 12);
            this.labelKey.TabIndex = 31;
            this.labelKey.Text = "安全密钥";
            this.labelKey.Click += new System.EventHandler(this.label22_Click);
            // 
            // checkBoxWEB
            // 
            this.checkBoxWEB.AutoSize = true;
            this.checkBoxWEB.Location = new System.Drawing.Point(4, 304);
            this.checkBoxWEB.Margin = new System.Windows.Forms.Padding(2);
            this.checkBoxWEB.Name = "checkBoxWEB";
            this.checkBoxWEB.Size = new System.Drawing.Size(15, 14);
            this.checkBoxWEB.TabIndex = 30;
            this.checkBoxWEB.UseVisualStyleBackColor = true;
            // 
            // labelEncry
            // 
            this.labelEncry.AutoSize = true;
            this.labelEncry.Location = new System.Drawing.Point(242, 126);
            this.labelEncry.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelEncry.Name = "labelEncry";
            this.labelEncry.Size = new System.Drawing.Size(53, 12);
            this.labelEncry.TabIndex = 27;
            this.labelEncry.Text = "加密算法";
            // 
            // checkBoxWIFISSID
            // 
            this.checkBoxWIFISSID.AutoSize = true;
            this.checkBoxWIFISSID.Location = new System.Drawing.Point(4, 25);
            this.checkBoxWIFISSID.Margin = new System.Windows.Forms.Padding(2);
            this.checkBoxWIFISSID.Name = "checkBoxWIFISSID";
            this.checkBoxWIFISSID.Size = new System.Drawing.Size(15, 14);
            this.checkBoxWIFISSID.TabIndex = 21;
            this.checkBoxWIFISSID.UseVisualStyleBackColor = true;
            // 
            // labelAuthType
            // 
            this.labelAuthType.AutoSize = true;
            this.labelAuthType.Location = new System.Drawing.Point(242, 100);
            this.labelAuthType.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelAuthType.Name = "labelAuthType";
            this.labelAuthType.Size = new System.Drawing.Size(53, 12);
            this.labelAuthType.TabIndex = 20;
            this.labelAuthType.Text = "认证模式";
            // 
            // comboBoxEncry
            // 
            this.comboBoxEncry.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEncry.FormattingEnabled = true;
            this.comboBoxEncry.Location = new System.Drawing.Point(25, 123);
            this.comboBoxEncry.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxEncry.Name = "comboBoxEncry";
            this.comboBoxEncry.Size = new System.Drawing.Size(213, 20);
            this.comboBoxEncry.TabIndex = 26;
            // 
            // labelWEB
            // 
            this.labelWEB.AutoSize = true;
            this.labelWEB.Location = new System.Drawing.Point(23, 304);
            this.labelWEB.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelWEB.Name = "labelWEB";
            this.labelWEB.Size = new System.Drawing.Size(77, 12);
            this.labelWEB.TabIndex = 19;
            this.labelWEB.Text = "网页登录设置";
            // 
            // labelWIFISSID
            // 
            this.labelWIFISSID.AutoSize = true;
            this.labelWIFISSID.Location = new System.Drawing.Point(23, 25);
            this.labelWIFISSID.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelWIFISSID.Name = "labelWIFISSID";
            this.labelWIFISSID.Size = new System.Drawing.Size(53, 12);
            this.labelWIFISSID.TabIndex = 18;
            this.labelWIFISSID.Text = "WIFI名称";
            // 
            // comboBoxEncryType
            // 
            this.comboBoxEncryType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEncryType.FormattingEnabled = true;
            this.comboBoxEncryType.Location = new System.Drawing.Point(25, 97);
            this.comboBoxEncryType.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxEncryType.Name = "comboBoxEncryType";
            this.comboBoxEncryType.Size = new System.Drawing.Size(213, 20);
            this.comboBoxEncryType.TabIndex = 17;
            // 
            // button_check_port
            // 
            this.button_check_port.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_check_port.Location = new System.Drawing.Point(16, 115);
            this.button_check_port.Margin = new System.Windows.Forms.Padding(2);
            this.button_check_port.Name = "button_check_port";
            this.button_check_port.Size = new System.Drawing.Size(244, 31);
            this.button_check_port.TabIndex = 47;
            this.button_check_port.Text = "检验当前端口";
            this.button_check_port.UseVisualStyleBackColor = true;
            this.button_check_port.Click += new System.EventHandler(this.button_check_port_Click);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(977, 65);
            this.label31.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(0, 12);
            this.label31.TabIndex = 40;
            this.label31.Visible = false;
            // 
            // btnSend
            // 
            this.btnSend.Location = new System.Drawing.Point(21, 92);
            this.btnSend.Margin = new System.Windows.Forms.Padding(2);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(68, 24);
            this.btnSend.TabIndex = 5;
            this.btnSend.Text = "发送数据";
            this.btnSend.UseVisualStyleBackColor = true;
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // chTimer
            // 
            this.chTimer.AutoSize = true;
            this.chTimer.Location = new System.Drawing.Point(21, 134);
            this.chTimer.Margin = new System.Windows.Forms.Padding(2);
            this.chTimer.Name = "chTimer";
            this.chTimer.Size = new System.Drawing.Size(72, 16);
            this.chTimer.TabIndex = 12;
            this.chTimer.Text = "定时发送";
            this.chTimer.UseVisualStyleBackColor = true;
            this.chTimer.CheckedChanged += new System.EventHandler(this.chTimer_CheckedChanged);
            // 
            // mtxtTimer
            // 
            this.mtxtTimer.Location = new System.Drawing.Point(170, 92);
            this.mtxtTimer.Margin = new System.Windows.Forms.Padding(2);
            this.mtxtTimer.Mask = "99999";
            this.mtxtTimer.Name = "mtxtTimer";
            this.mtxtTimer.PromptChar = ' ';
            this.mtxtTimer.Size = new System.Drawing.Size(52, 21);
            this.mtxtTimer.TabIndex = 13;
            this.mtxtTimer.Text = "500";
            this.mtxtTimer.ValidatingType = typeof(int);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(225, 94);
            this.label4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(17, 12);
            this.label4.TabIndex = 14;
            this.label4.Text = "ms";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label6);
            this.groupBox4.Controls.Add(this.label5);
            this.groupBox4.Controls.Add(this.lbSendnum);
            this.groupBox4.Location = new System.Drawing.Point(21, 155);
            this.groupBox4.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox4.Size = new System.Drawing.Size(200, 35);
            this.groupBox4.TabIndex = 18;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "统计";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(4, 17);
            this.label6.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(47, 12);
            this.label6.TabIndex = 17;
            this.label6.Text = "已发送:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(167, 14);
            this.label5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(29, 12);
            this.label5.TabIndex = 16;
            this.label5.Text = "字节";
            // 
            // lbSendnum
            // 
            this.lbSendnum.AutoSize = true;
            this.lbSendnum.Location = new System.Drawing.Point(52, 17);
            this.lbSendnum.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbSendnum.Name = "lbSendnum";
            this.lbSendnum.Size = new System.Drawing.Size(11, 12);
            this.lbSendnum.TabIndex = 15;
            this.lbSendnum.Text = "0";
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(97, 92);
            this.btnClear.Margin = new System.Windows.Forms.Padding(2);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(68, 24);
            this.btnClear.TabIndex = 19;
            this.btnClear.Text = "清空发送";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // checkHexInput
            // 
            this.checkHexInput.AutoSize = true;
            this.checkHexInput.Location = new System.Drawing.Point(115, 134);
            this.checkHexInput.Margin = new System.Windows.Forms.Padding(2);
            this.checkHexInput.Name = "checkHexInput";
            this.checkHexInput.Size = new System.Drawing.Size(84, 16);
            this.checkHexInput.TabIndex = 21;
            this.checkHexInput.Text = "16进制输入";
            this.checkHexInput.UseVisualStyleBackColor = true;
            this.checkHexInput.CheckedChanged += new System.EventHandler(this.checkHexInput_CheckedChanged);
            // 
            // txbArticle
            // 
            this.txbArticle.Location = new System.Drawing.Point(26, 207);
            this.txbArticle.Margin = new System.Windows.Forms.Padding(2);
            this.txbArticle.Multiline = true;
            this.txbArticle.Name = "txbArticle";
            this.txbArticle.ReadOnly = true;
            this.txbArticle.Size = new System.Drawing.Size(196, 179);
            this.txbArticle.TabIndex = 22;
            this.txbArticle.TextChanged += new System.EventHandler(this.txbArticle_TextChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txbArticle);
            this.groupBox1.Controls.Add(this.checkHexInput);
            this.groupBox1.Controls.Add(this.btnClear);
            this.groupBox1.Controls.Add(this.groupBox4);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.mtxtTimer);
            this.groupBox1.Controls.Add(this.chTimer);
            this.groupBox1.Controls.Add(this.txtSendData);
            this.groupBox1.Controls.Add(this.btnSend);
            this.groupBox1.Location = new System.Drawing.Point(940, 32);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox1.Size = new System.Drawing.Size(254, 414);
            this.groupBox1.TabIndex = 32;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Test";
            this.groupBox1.Visible = false;
            // 
            // txtSendData
            // 
            this.txtSendData.Location = new System.Drawing.Point(21, 26);
            this.txtSendData.Margin = new System.Windows.Forms.Padding(2);
            this.txtSendData.Multiline = true;
            this.txtSendData.Name = "txtSendData";
            this.txtSendData.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtSendData.Size = new System.Drawing.Size(200, 62);
            this.txtSendData.TabIndex = 7;
            this.txtSendData.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSendData_KeyPress);
            // 
            // LanmeRex
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(941, 591);
            this.Controls.Add(this.button_check_port);
            this.Controls.Add(this.ct);
            this.Controls.Add(this.label31);
            this.Controls.Add(this.group22);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.tabPort);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.Name = "LanmeRex";
            this.Text = "PrinterSetTool 1.0";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.LanmeRex_FormClosing);
            this.Load += new System.EventHandler(this.LanmeRex_Load);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nunUDCutDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUDCutnum)).EndInit();
            this.tabPort.ResumeLayout(false);
            this.tabCOM.ResumeLayout(false);
            this.tabCOM.PerformLayout();
            this.tabLpt.ResumeLayout(false);
            this.tabLpt.PerformLayout();
            this.tabDriver.ResumeLayout(false);
            this.tabIP.ResumeLayout(false);
            this.tabIP.PerformLayout();
            this.tabUSB.ResumeLayout(false);
            this.group22.ResumeLayout(false);
            this.group22.PerformLayout();
            this.tabPageEthernet.ResumeLayout(false);
            this.groupBoxETHSet.ResumeLayout(false);
            this.groupBoxETHSet.PerformLayout();
            this.tabPageAdvance.ResumeLayout(false);
            this.groupBoxAdvance.ResumeLayout(false);
            this.groupBoxAdvance.PerformLayout();
            this.tabPageVoiceSet.ResumeLayout(false);
            this.groupBoxVoiceSet.ResumeLayout(false);
            this.groupBoxVoiceSet.PerformLayout();
            this.tabPageUSBSet.ResumeLayout(false);
            this.groupBoxUSBSet.ResumeLayout(false);
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.tabPageNVDownload.ResumeLayout(false);
            this.groupBoxNVImage.ResumeLayout(false);
            this.tabPageGenaralSet.ResumeLayout(false);
            this.tabPageGenaralSet.PerformLayout();
            this.groupBoxGeneralSet.ResumeLayout(false);
            this.groupBoxGeneralSet.PerformLayout();
            this.ct.ResumeLayout(false);
            this.tabPageBtSet.ResumeLayout(false);
            this.groupBoxBtSet.ResumeLayout(false);
            this.groupBoxBtSet.PerformLayout();
            this.tabPageWIFI.ResumeLayout(false);
            this.groupBoxWIFIRead.ResumeLayout(false);
            this.groupBoxWIFIRead.PerformLayout();
            this.groupBoxWIFISet.ResumeLayout(false);
            this.groupBoxWIFISet.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
