/*
 * Runs a printer search for a small dialog. Search, on the UI thread, disables the button and
 * starts a background thread. Searching broadcasts the scan command from the owner's local address
 * and collects replies until a receive times out. Each reply that Parse accepts is raised through
 * ChangeIPList, after ClearIPList has fired once. Both events fire on the search thread, while
 * label and button updates are posted back with BeginInvoke.
 */
using System;
using System.Drawing;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using NetMachine;

namespace GsydanorTool
{
    public delegate void ChangelvScanedIP(LocalMachine lm);
    public delegate void ClearlvScanedIP();

    /// <summary>
    /// Searches the LAN for Ethernet printers. The request goes on UDP port 9000 to the broadcast
    /// address; each printer answers with "GAQIPL_INFO_0001" and the body of the save frame that
    /// btnIPSet_Click sends: MAC 6, AA DD, IP 4, mask 4, gateway 4, port 2 (high byte first) and
    /// the DHCP flag (D0 when the printer takes its address by DHCP).
    /// </summary>
    public class IPSetting : Form
    {
        private static readonly byte[] CMD_Search = Encoding.ASCII.GetBytes("GAQIPL_SCAN_0001");
        private const string Reply = "GAQIPL_INFO_0001";

        public event ChangelvScanedIP ChangeIPList;
        public event ClearlvScanedIP ClearIPList;

        private readonly LanmeRex.LanmeRex owner;
        private readonly Label lbFound = new Label();
        private readonly Button btnSearch = new Button();

        public IPSetting(LanmeRex.LanmeRex owner)
        {
            this.owner = owner;
            Name = "IPSetting";
            Text = owner.English ? "Search printers" : "搜索打印机";
            ClientSize = new Size(260, 80);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            lbFound.SetBounds(12, 14, 236, 20);
            btnSearch.SetBounds(90, 44, 80, 24);
            btnSearch.Text = owner.English ? "Search" : "重新搜索";
            btnSearch.Click += (s, e) => Search();
            Controls.Add(lbFound);
            Controls.Add(btnSearch);
            // A search starts as soon as the dialog is shown, and again on each button press.
            Shown += (s, e) => Search();
        }

        private void Search()
        {
            // The button stays disabled until Searching posts its final update, so a second search
            // cannot start from it meanwhile.
            btnSearch.Enabled = false;
            lbFound.Text = owner.English ? "Searching..." : "搜索中...";
            // Read on the UI thread and passed in, so the background thread never touches the
            // owner form.
            string local = owner.IPLocal;
            new Thread(() => Searching(local)) { IsBackground = true }.Start();
        }

        private void Searching(string local)
        {
            if (ClearIPList != null) ClearIPList();
            int found = 0;
            try
            {
                // Port 0 lets the system choose a free port. Binding to the local address sends
                // the broadcast out through that interface.
                using (UdpClient udp = new UdpClient(new IPEndPoint(IPAddress.Parse(local), 0)))
                {
                    udp.EnableBroadcast = true;
                    udp.Send(CMD_Search, CMD_Search.Length, new IPEndPoint(IPAddress.Parse(LanmeRex.LanmeRex.BroadcastAddress), 9000));
                    // The loop has no exit of its own: the search ends when no datagram arrives
                    // for 1000 ms and Receive throws TimedOut.
                    udp.Client.ReceiveTimeout = 1000;
                    IPEndPoint from = null;
                    while (true)
                    {
                        byte[] r = udp.Receive(ref from);
                        // Datagrams that fail Parse are dropped and not counted. A printer that
                        // answers twice is counted and raised twice.
                        LocalMachine lm = Parse(r);
                        if (lm != null)
                        {
                            found++;
                            if (ChangeIPList != null) ChangeIPList(lm);
                        }
                    }
                }
            }
            catch (SocketException ex) when (ex.SocketErrorCode == SocketError.TimedOut)
            {
                // The receive timed out: every printer that answered is listed.
            }
            catch (Exception ex)
            {
                // Any other failure, such as an unparsable local address, is shown, and the search
                // still finishes with the count so far.
                BeginInvoke(new Action(() => MessageBox.Show(ex.Message)));
            }
            BeginInvoke(new Action(() =>
            {
                lbFound.Text = owner.English ? found + " printer(s) answered." : "共有" + found + "台打印机应答.";
                btnSearch.Enabled = true;
            }));
        }

        private static LocalMachine Parse(byte[] r)
        {
            // 39 bytes is the shortest reply that reaches the DHCP flag at offset 38, and the
            // first 16 bytes must match the reply tag.
            if (r.Length < 39 || Encoding.ASCII.GetString(r, 0, 16) != Reply)
            {
                return null;
            }
            LocalMachine lm = new LocalMachine();
            // Bytes 16-21 become 12 uppercase hex digits with no separators.
            lm.MachineMAC = BitConverter.ToString(r, 16, 6).Replace("-", "");
            lm.MachineIP = new IPAddress(new byte[] { r[24], r[25], r[26], r[27] }).ToString();
            lm.MachineMask = new IPAddress(new byte[] { r[28], r[29], r[30], r[31] }).ToString();
            // For example, bytes 0x23 and 0x8C give 35*256+140 = 9100.
            lm.MachinePort = (r[36] * 256 + r[37]).ToString();
            // 0xD0 maps to "01" and any other flag byte to "00".
            lm.MachineFixed = r[38] == 0xD0 ? "01" : "00";
            lm.MachineName = "";
            return lm;
        }
    }
}
