using System;
using System.Runtime.InteropServices;

namespace torneTec.BusNavigator.BusNavigatorCommonTypes.Ethernet
{
    /// <summary>
    /// Checks the syntax of Ethernet capture filters written in the pcap filter language
    /// (e.g. "tcp port 80 and not src host 10.0.0.1") by compiling them with libpcap on a dead
    /// Ethernet handle.
    /// </summary>
    public class BpfSyntaxCheck
    {
        private const string Pcap = "libpcap.so.0.8";
        private const int LinkTypeEthernet = 1;
        private const int SnapLength = 65535;

        [DllImport(Pcap)]
        private static extern IntPtr pcap_open_dead(int linktype, int snaplen);

        [DllImport(Pcap)]
        private static extern int pcap_compile(IntPtr pcap, IntPtr program, string expression, int optimize, uint netmask);

        [DllImport(Pcap)]
        private static extern IntPtr pcap_geterr(IntPtr pcap);

        [DllImport(Pcap)]
        private static extern void pcap_freecode(IntPtr program);

        [DllImport(Pcap)]
        private static extern void pcap_close(IntPtr pcap);

        private IntPtr handle = IntPtr.Zero;

        /// <summary>
        /// Checks the filter expression.
        /// </summary>
        /// <returns>An empty text when the expression is valid.</returns>
        /// <exception cref="ArgumentException">The expression is not valid; the message is libpcap's.</exception>
        public string Compile(string expression)
        {
            if (handle == IntPtr.Zero)
            {
                handle = pcap_open_dead(LinkTypeEthernet, SnapLength);
            }
            // struct bpf_program { u_int bf_len; struct bpf_insn *bf_insns; }
            IntPtr program = Marshal.AllocHGlobal(2 * IntPtr.Size);
            try
            {
                if (pcap_compile(handle, program, expression ?? string.Empty, 1, 0xffffffff) != 0)
                {
                    throw new ArgumentException(Marshal.PtrToStringAnsi(pcap_geterr(handle)));
                }
                pcap_freecode(program);
                return string.Empty;
            }
            finally
            {
                Marshal.FreeHGlobal(program);
            }
        }

        /// <summary>
        /// Ends the syntax check and releases the libpcap handle; a later Compile opens a new one.
        /// </summary>
        public void ExitSyntaxCheckProcess()
        {
            if (handle != IntPtr.Zero)
            {
                pcap_close(handle);
                handle = IntPtr.Zero;
            }
        }
    }
}
