/*
 * Provides one fixed list of wpcap filter keywords, held in a static field so every instance
 * returns the same list.
 */
using System.Collections.Generic;

namespace torneTec.BusNavigator.BusConfigurationDocument.Ethernet.FilterExpressionControl.Model
{
    /// <summary>
    /// Data model for keywords for wpcap filter.
    /// </summary>
    public class FilterKeywordsModel
    {
        /// <summary>
        /// Entries are in alphabetical order, and some protocols appear under both hyphenated and
        /// joined spellings, such as es-is and esis, is-is and isis.
        /// </summary>
        private static readonly List<string> KeyWordList = new List<string> { "aarp", "action", "address1", "address2","address3","address4", "ah", "arp", "atalk", "bcc", "broadcast", "byte","carp", "clnp", "connectmsg", "csnp", "decnet", "direction", "dpc", "dst", "es-is", "esis",  "esp", "ether", "fddi", "fisu", "gateway", "greater", "hdpc", "hfisu", "hlssu", "hmsu", "hopc", "host", "hsio", "hsls", "icmp", "icmp6", "igmp", "igrp", "iih", "ilmic", "inbound", "ip", "ip6", "ipx", "is-is", "isis", "iso", "l1", "l2", "lane", "lat", "len", "less", "link", "llc", "lsp", "lssu",  "lsu", "mask", "metac", "metaconnect", "mopdl", "moprc", "mpls", "msu", "multicast", "net", "netbeui", "oam", "oamf4", "oamf4ec", "oamf4sc", "on", "opc", "outbound", "pim", "port", "portrange", "pppoed", "pppoes", "proto", "psnp", "ra", "radio", "rarp", "reason", "rnr", "rset", "sc", "sca", "sctp", "sio", "sls", "snp", "src", "srnr", "stp", "subtype", "ta", "tcp", "type", "udp", "vci", "vlan", "vpi", "vrrp" };

        /// <summary>
        /// Returns the keyword list
        /// </summary>
        public List<string> Keywords
        {
            // Hands out the static list itself, not a copy, so a change made by any caller is seen
            // through every instance.
            get { return KeyWordList; }
        }
    }
}
