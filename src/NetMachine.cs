namespace NetMachine
{
    /// <summary>
    /// One machine on the LAN: a host seen by the ARP scan, or a printer that answered the
    /// search of the IPSetting window.
    /// </summary>
    public class LocalMachine
    {
        public string MachineIP;
        // 12 hex digits for a printer, aa-bb-cc-dd-ee-ff as the ARP table prints it.
        public string MachineMAC;
        public string MachineName;
        // "01" when the printer takes its address by DHCP, else "00".
        public string MachineFixed;
        public string MachinePort;
        public string MachineMask;
    }
}
