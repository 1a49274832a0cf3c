// Replacement of the outside LDF parser component: splits a LIN description file into tokens.
using System;
using System.Text.RegularExpressions;

namespace LDFHandler
{
    internal enum LdfTokenKind
    {
        Name,
        Number,
        String,
        Symbol,
        End
    }

    internal class LdfToken
    {
        public LdfTokenKind Kind;
        public string Text;
        public int Line;
    }

    /// <summary>
    /// Thrown by the lexer and the parser at the first syntax error; LDFHandler turns it into OnError.
    /// </summary>
    internal class LdfSyntaxException : Exception
    {
        public LdfSyntaxException(string message)
            : base(message)
        {
        }
    }

    /// <summary>
    /// Reads tokens on demand, so that everything before a syntax error is reported first.
    /// Skips white space, // and /* */ comments.
    /// </summary>
    internal class LdfLexer
    {
        private static readonly Regex s_Number = new Regex(@"\G(0[xX][0-9A-Fa-f]+|[-+]?(\d+\.?\d*|\.\d+)([eE][-+]?\d+)?)");
        private static readonly Regex s_Name = new Regex(@"\G[A-Za-z_][A-Za-z0-9_]*");

        private readonly string m_Text;
        private readonly string m_FileName;
        private int m_Pos;
        private int m_Line = 1;
        private LdfToken m_Peeked;

        public LdfLexer(string text, string fileName)
        {
            m_Text = text;
            m_FileName = fileName;
        }

        public LdfToken Peek()
        {
            if (m_Peeked == null)
            {
                m_Peeked = Read();
            }
            return m_Peeked;
        }

        public LdfToken Next()
        {
            LdfToken token = Peek();
            m_Peeked = null;
            return token;
        }

        public LdfSyntaxException Error(int line, string text)
        {
            return new LdfSyntaxException(String.Format("{0}, line {1}: {2}", m_FileName, line, text));
        }

        private LdfToken Read()
        {
            SkipSpaceAndComments();
            if (m_Pos >= m_Text.Length)
            {
                return new LdfToken { Kind = LdfTokenKind.End, Text = "end of file", Line = m_Line };
            }
            char c = m_Text[m_Pos];
            Match match;
            if ((match = s_Name.Match(m_Text, m_Pos)).Success)
            {
                return Take(LdfTokenKind.Name, match.Value);
            }
            if ((match = s_Number.Match(m_Text, m_Pos)).Success)
            {
                return Take(LdfTokenKind.Number, match.Value);
            }
            if (c == '"')
            {
                int end = m_Text.IndexOf('"', m_Pos + 1);
                int newLine = m_Text.IndexOf('\n', m_Pos + 1);
                if (end < 0 || (newLine >= 0 && newLine < end))
                {
                    throw Error(m_Line, "string without closing quote");
                }
                LdfToken token = new LdfToken { Kind = LdfTokenKind.String, Text = m_Text.Substring(m_Pos + 1, end - m_Pos - 1), Line = m_Line };
                m_Pos = end + 1;
                return token;
            }
            if (";:,={}%".IndexOf(c) >= 0)
            {
                return Take(LdfTokenKind.Symbol, c.ToString());
            }
            throw Error(m_Line, String.Format("unexpected character '{0}'", c));
        }

        private LdfToken Take(LdfTokenKind kind, string text)
        {
            m_Pos += text.Length;
            return new LdfToken { Kind = kind, Text = text, Line = m_Line };
        }

        private void SkipSpaceAndComments()
        {
            while (m_Pos < m_Text.Length)
            {
                char c = m_Text[m_Pos];
                if (c == '\n')
                {
                    m_Line++;
                    m_Pos++;
                }
                else if (Char.IsWhiteSpace(c))
                {
                    m_Pos++;
                }
                else if (String.CompareOrdinal(m_Text, m_Pos, "//", 0, 2) == 0)
                {
                    int end = m_Text.IndexOf('\n', m_Pos);
                    m_Pos = end < 0 ? m_Text.Length : end;
                }
                else if (String.CompareOrdinal(m_Text, m_Pos, "/*", 0, 2) == 0)
                {
                    int end = m_Text.IndexOf("*/", m_Pos + 2, StringComparison.Ordinal);
                    if (end < 0)
                    {
                        throw Error(m_Line, "comment without closing */");
                    }
                    for (int i = m_Pos; i < end; i++)
                    {
                        if (m_Text[i] == '\n')
                        {
                            m_Line++;
                        }
                    }
                    m_Pos = end + 2;
                }
                else
                {
                    return;
                }
            }
        }
    }
}
