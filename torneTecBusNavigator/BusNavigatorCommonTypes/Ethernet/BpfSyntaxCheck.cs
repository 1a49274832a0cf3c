using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;

namespace torneTec.BusNavigator.BusNavigatorCommonTypes.Ethernet
{
    /// <summary>
    /// Checks the syntax of Ethernet capture filters written in the pcap filter language
    /// (e.g. "tcp port 80 and not src host 10.0.0.1", "ip[0] &amp; 0xf != 5", "vlan 3 or arp").
    /// The check runs in this process.
    /// </summary>
    public class BpfSyntaxCheck
    {
        private static readonly HashSet<string> protocols = new HashSet<string>
        {
            "ether", "fddi", "tr", "wlan", "ip", "ip6", "arp", "rarp", "decnet", "lat", "sca", "moprc", "mopdl",
            "tcp", "udp", "sctp", "icmp", "icmp6", "igmp", "igrp", "pim", "ah", "esp", "vrrp", "carp", "atalk",
            "aarp", "iso", "stp", "ipx", "netbeui", "llc", "slip", "link", "ppp", "radio"
        };

        private static readonly HashSet<string> directions = new HashSet<string> { "src", "dst", "inbound", "outbound" };
        private static readonly HashSet<string> types = new HashSet<string> { "host", "net", "port", "portrange", "gateway" };
        private static readonly HashSet<string> bareKeywords = new HashSet<string> { "broadcast", "multicast" };
        private static readonly HashSet<string> numberKeywords = new HashSet<string> { "less", "greater", "vlan", "mpls", "pppoes", "geneve" };
        private static readonly HashSet<string> relations = new HashSet<string> { "=", "==", "!=", "<", "<=", ">", ">=" };
        private static readonly HashSet<string> arithmetic = new HashSet<string> { "+", "-", "*", "/", "%", "&", "|", "^", "<<", ">>" };

        private static readonly Regex tokenPattern = new Regex(
            @"\s*(?:(?<t>&&|\|\||<<|>>|<=|>=|==|!=|[()\[\]:!<>=+\-*/%&|^])|(?<t>[A-Za-z0-9_.:/\-]+))",
            RegexOptions.Compiled);

        private static readonly Regex offsetWithSize = new Regex(@"^(\d+|0x[0-9a-f]+):[124]$", RegexOptions.Compiled);

        private List<string> tokens;
        private int position;

        /// <summary>
        /// Checks the filter expression.
        /// </summary>
        /// <returns>An empty text when the expression is valid.</returns>
        /// <exception cref="ArgumentException">The expression is not valid; the message says where.</exception>
        public string Compile(string expression)
        {
            tokens = Tokenize(expression ?? string.Empty);
            position = 0;
            if (tokens.Count > 0)
            {
                ParseOr();
                if (position < tokens.Count)
                {
                    throw Error("unexpected '" + tokens[position] + "'");
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Ends the syntax check; the check runs in this process, so there is no helper process
        /// to stop and the checker stays usable.
        /// </summary>
        public void ExitSyntaxCheckProcess()
        {
            tokens = null;
        }

        private static List<string> Tokenize(string expression)
        {
            var result = new List<string>();
            int index = 0;
            while (index < expression.Length)
            {
                if (char.IsWhiteSpace(expression[index]))
                {
                    index++;
                    continue;
                }
                Match match = tokenPattern.Match(expression, index);
                if (!match.Success || match.Index != index || match.Length == 0)
                {
                    throw new ArgumentException("Syntax error in the filter expression: illegal character '" + expression[index] + "'.");
                }
                result.Add(match.Groups["t"].Value);
                index += match.Length;
            }
            return result;
        }

        private string Peek(int offset = 0)
        {
            return position + offset < tokens.Count ? tokens[position + offset].ToLowerInvariant() : null;
        }

        private string Next()
        {
            if (position >= tokens.Count)
            {
                throw Error("unexpected end of the expression");
            }
            return tokens[position++];
        }

        private void Expect(string token)
        {
            if (Peek() != token)
            {
                throw Error("'" + token + "' expected");
            }
            position++;
        }

        private ArgumentException Error(string reason)
        {
            return new ArgumentException("Syntax error in the filter expression: " + reason + ".");
        }

        private void ParseOr()
        {
            ParseAnd();
            while (Peek() == "or" || Peek() == "||")
            {
                position++;
                ParseAnd();
            }
        }

        private void ParseAnd()
        {
            ParseUnary();
            while (Peek() == "and" || Peek() == "&&")
            {
                position++;
                ParseUnary();
            }
        }

        private void ParseUnary()
        {
            if (Peek() == "not" || Peek() == "!")
            {
                position++;
                ParseUnary();
            }
            else if (Peek() == "(" && !IsRelation())
            {
                position++;
                ParseOr();
                Expect(")");
            }
            else if (IsRelation())
            {
                ParseArithmetic();
                if (!relations.Contains(Peek() ?? string.Empty))
                {
                    throw Error("comparison expected");
                }
                position++;
                ParseArithmetic();
            }
            else
            {
                ParsePrimitive();
            }
        }

        /// <summary>
        /// Looks ahead for a comparison (len &gt; 100, ip[0] &amp; 0xf != 5) before the next
        /// and/or on the same level.
        /// </summary>
        private bool IsRelation()
        {
            int depth = 0;
            for (int i = position; i < tokens.Count; i++)
            {
                string token = tokens[i].ToLowerInvariant();
                if (token == "(" || token == "[")
                {
                    depth++;
                }
                else if (token == ")" || token == "]")
                {
                    if (--depth < 0)
                    {
                        return false;
                    }
                }
                else if (depth == 0 && (token == "and" || token == "or" || token == "&&" || token == "||"))
                {
                    return false;
                }
                else if (relations.Contains(token))
                {
                    return true;
                }
            }
            return false;
        }

        private void ParseArithmetic()
        {
            ParseOperand();
            while (arithmetic.Contains(Peek() ?? string.Empty))
            {
                position++;
                ParseOperand();
            }
        }

        private void ParseOperand()
        {
            string token = Peek();
            if (token == "(")
            {
                position++;
                ParseArithmetic();
                Expect(")");
            }
            else if (token == "-")
            {
                position++;
                ParseOperand();
            }
            else if (token == "len")
            {
                position++;
            }
            else if (token != null && protocols.Contains(token) && Peek(1) == "[")
            {
                position += 2;
                if (Peek(1) == "]" && offsetWithSize.IsMatch(Peek() ?? string.Empty))
                {
                    position += 2;
                    return;
                }
                ParseArithmetic();
                if (Peek() == ":")
                {
                    position++;
                    string size = Next();
                    if (size != "1" && size != "2" && size != "4")
                    {
                        throw Error("size 1, 2 or 4 expected after ':'");
                    }
                }
                Expect("]");
            }
            else if (token != null && IsNumber(token))
            {
                position++;
            }
            else
            {
                throw Error(token == null ? "unexpected end of the expression" : "value expected instead of '" + tokens[position] + "'");
            }
        }

        /// <summary>
        /// [proto] [dir] [type] id, or a keyword primitive such as "broadcast", "vlan 3",
        /// "less 100", "ip proto tcp", or a protocol alone ("arp").
        /// </summary>
        private void ParsePrimitive()
        {
            string token = Peek();
            if (token == null)
            {
                throw Error("unexpected end of the expression");
            }

            bool qualified = false;
            if (protocols.Contains(token))
            {
                position++;
                qualified = true;
                if (Peek() == "proto" || Peek() == "protochain")
                {
                    position++;
                    ParseId();
                    return;
                }
                if (!StartsQualifierOrId(Peek()))
                {
                    return;
                }
            }
            if (numberKeywords.Contains(Peek() ?? string.Empty))
            {
                string keyword = Next().ToLowerInvariant();
                bool optional = keyword != "less" && keyword != "greater";
                if (IsNumber(Peek() ?? string.Empty))
                {
                    position++;
                }
                else if (!optional)
                {
                    throw Error("number expected after '" + keyword + "'");
                }
                return;
            }
            if (bareKeywords.Contains(Peek() ?? string.Empty))
            {
                position++;
                return;
            }
            if (directions.Contains(Peek() ?? string.Empty))
            {
                position++;
                qualified = true;
                if ((Peek() == "or" || Peek() == "and") && directions.Contains(Peek(1) ?? string.Empty))
                {
                    position += 2;
                }
            }
            if (types.Contains(Peek() ?? string.Empty))
            {
                string type = Next().ToLowerInvariant();
                if (type == "gateway" && Peek() == "host")
                {
                    position++;
                }
                ParseId();
                if (type == "net" && Peek() == "mask")
                {
                    position++;
                    ParseId();
                }
                return;
            }
            if (qualified && !IsId(Peek()))
            {
                throw Error("host, net, port or an address expected");
            }
            ParseId();
        }

        private static bool StartsQualifierOrId(string token)
        {
            return token != null && (directions.Contains(token) || types.Contains(token) || bareKeywords.Contains(token) ||
                                     numberKeywords.Contains(token) || token == "proto" || IsId(token));
        }

        private void ParseId()
        {
            string token = Peek();
            if (!IsId(token))
            {
                throw Error(token == null ? "address or name expected at the end" : "address or name expected instead of '" + tokens[position] + "'");
            }
            position++;
        }

        private static bool IsId(string token)
        {
            if (token == null || token == "and" || token == "or" || token == "not" || relations.Contains(token) || arithmetic.Contains(token))
            {
                return false;
            }
            return token.Length > 0 && (char.IsLetterOrDigit(token[0]) || token[0] == '_') && !token.EndsWith(":", StringComparison.Ordinal);
        }

        private static bool IsNumber(string token)
        {
            if (token.StartsWith("0x", StringComparison.OrdinalIgnoreCase))
            {
                return token.Length > 2 && token.Substring(2).All(Uri.IsHexDigit);
            }
            return uint.TryParse(token, NumberStyles.None, CultureInfo.InvariantCulture, out _);
        }
    }
}
