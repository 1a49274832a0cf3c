// Replacement of the outside native DBC parser DBCHandlerServerAssembly: reads a CAN DBC file and
// reports its contents to the registered client through the IBnDBCParserEvents callbacks.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using torneTec.BusNavigator.Internal;

namespace DBCHandlerServerAssembly
{
    /// <summary>
    /// Reads the whole file first, then calls the callbacks in this order: VERSION, NS_, BS_, BU_
    /// and VAL_TABLE_; each BO_ followed by its SG_; CM_; BA_DEF_; BA_DEF_DEF_; BA_; VAL_.
    /// Syntax errors are reported while reading; the statement is skipped and reading goes on.
    /// </summary>
    public class DsCDBCHandlerServerParserClass : IBnDBCParser
    {
        // Result codes of Parse, also the severity (iMessageType) of On_ERROR_Found. The client
        // reads them as its ErrorCodes: NO_ERROR = Success, PARSE_WARNING = Success_Validation_Error.
        private const int DB_HANDLER_NO_ERROR = 0;
        // some statements were skipped, the rest is parsed
        private const int DB_HANDLER_PARSE_WARNING = 2;
        // severity of an error; the result when the file cannot be read
        private const int DB_HANDLER_PARSE_ERROR = 3;

        /// <summary>
        /// Parses a CAN DBC file into tokens, reads each statement into one of seven phase lists of
        /// deferred client calls, then replays those lists in phase order. The client therefore
        /// sees header items, messages with their signals, comments, attribute definitions,
        /// defaults, attribute values and value descriptions in that sequence, with
        /// On_PERCENTAGE_Found whenever the whole percentage changes. RegisterClient must come
        /// before Parse, since both error reporting and emission call the client. After a syntax
        /// error the line is reported, and reading resumes at the next statement keyword that
        /// starts a line at column zero, or at an SG_ that starts a line. Attribute values are
        /// checked against their definitions only during emission, so BA_ and BA_DEF_DEF_ errors
        /// arrive after the earlier phases have been delivered. CalcMessageID uses the frame-format
        /// attributes kept from the latest Parse to decide whether an extended ID is J1939.
        /// </summary>
        private const ulong ExtendedFlag = 0x80000000;

        private enum TokenKind { Ident, Number, String, Punct, End }

        private class Token
        {
            public TokenKind Kind;
            public string Text;
            public ulong Line;
            public int Column;
            public bool LineStart;
        }

        private class SyntaxError : Exception
        {
            public Token Token;
            public SyntaxError(Token token) { Token = token; }
        }

        /// <summary>
        /// Definition of an attribute: its DBC type (INT, HEX, FLOAT, STRING, ENUM) and enum names.
        /// </summary>
        private class AttributeDefinition
        {
            public string Type;
            public string[] EnumNames;
        }

        private class ParserValue : IBnDBCParserValue
        {
            public string Name { get; set; }
            public long Value { get; set; }
        }

        private class ParserValues : List<ParserValue>, IBnDBCParserValues
        {
        }

        private class Callback
        {
            public ulong Line;
            public Action Call;
        }

        // emission phases, in callback order
        private const int Header = 0, Messages = 1, Comments = 2, Definitions = 3, Defaults = 4, Attributes = 5, Values = 6;

        // statements that are read and reported nowhere
        private static readonly string[] SkippedKeywords = { "BO_TX_BU_", "EV_", "ENVVAR_DATA_", "SGTYPE_", "SGTYPE_VAL_", "BA_DEF_SGTYPE_",
            "BA_SGTYPE_", "SIG_TYPE_REF_", "SIG_VALTYPE_", "SIGTYPE_VALTYPE_", "SIG_GROUP_", "BA_DEF_REL_", "BA_REL_", "BA_DEF_DEF_REL_",
            "BU_SG_REL_", "BU_EV_REL_", "BU_BO_REL_", "SG_MUL_VAL_", "CAT_DEF_", "CAT_", "FILTER" };
        private static readonly string[] ReadKeywords = { "VERSION", "NS_", "BS_", "BU_", "VAL_TABLE_", "BO_", "SG_", "CM_", "BA_DEF_",
            "BA_DEF_DEF_", "BA_", "VAL_" };

        private IBnDBCParserEvents m_Client;
        private string[] m_Lines;
        private List<Token> m_Tokens;
        private int m_Pos;
        private List<Callback>[] m_Callbacks;
        private Dictionary<string, AttributeDefinition> m_Definitions;
        private Dictionary<ulong, Token> m_FrameFormats;
        private Token m_DefaultFrameFormat;
        private Keywords m_ErrorKeyword;
        private bool m_MessageOpen;
        private bool m_SkipSignals;
        private bool m_HasErrors;

        public void RegisterClient(IBnDBCParserEvents client)
        {
            m_Client = client;
        }

        public void Parse(string bstrFileName, out int result)
        {
            m_Callbacks = new List<Callback>[Values + 1];
            for (int i = 0; i < m_Callbacks.Length; i++)
                m_Callbacks[i] = new List<Callback>();
            m_Definitions = new Dictionary<string, AttributeDefinition>();
            m_FrameFormats = new Dictionary<ulong, Token>();
            m_DefaultFrameFormat = null;
            m_MessageOpen = m_SkipSignals = m_HasErrors = false;

            string text;
            try
            {
                text = File.ReadAllText(bstrFileName, Encoding.Default).Replace("\r\n", "\n");
            }
            catch (Exception ex)
            {
                m_Client.On_ERROR_Found(DB_HANDLER_PARSE_ERROR, (int)CallbackMessages.FileError, (int)Keywords.SKIP_, 0, ex.Message);
                result = DB_HANDLER_PARSE_ERROR;
                return;
            }
            m_Lines = text.Split('\n');
            Tokenize(text);

            m_Pos = 0;
            while (Peek.Kind != TokenKind.End)
                ReadStatement();

            Emit();
            result = m_HasErrors ? DB_HANDLER_PARSE_WARNING : DB_HANDLER_NO_ERROR;
        }

        public ulong CalcMessageID(ulong ulID, out int format)
        {
            if ((ulID & ExtendedFlag) == 0)
            {
                format = 0;
                return ulID;
            }
            format = IsJ1939(ulID) ? 2 : 1;
            return ulID & 0x1FFFFFFF;
        }

        /// <summary>
        /// An extended message is a J1939 one when its VFrameFormat attribute (or the attribute's
        /// default) names a J1939 frame format.
        /// </summary>
        private bool IsJ1939(ulong ulID)
        {
            Token value;
            AttributeDefinition definition;
            if (m_FrameFormats == null || !m_FrameFormats.TryGetValue(ulID, out value))
                value = m_DefaultFrameFormat;
            if (value == null || !m_Definitions.TryGetValue("VFrameFormat", out definition))
                return false;
            string name = value.Text;
            int index;
            if (value.Kind == TokenKind.Number && definition.EnumNames != null && int.TryParse(value.Text, NumberStyles.Integer, CultureInfo.InvariantCulture, out index)
                && index >= 0 && index < definition.EnumNames.Length)
                name = definition.EnumNames[index];
            return name.Contains("J1939");
        }

        #region reading

        private void Tokenize(string text)
        {
            m_Tokens = new List<Token>();
            ulong line = 1, lastLine = 0;
            int lineStart = 0;
            int i = 0;
            while (i < text.Length)
            {
                char c = text[i];
                if (c == '\n')
                {
                    line++;
                    lineStart = ++i;
                    continue;
                }
                if (char.IsWhiteSpace(c))
                {
                    i++;
                    continue;
                }
                if (c == '/' && i + 1 < text.Length && text[i + 1] == '/')
                {
                    while (i < text.Length && text[i] != '\n')
                        i++;
                    continue;
                }

                Token token = new Token { Line = line, Column = i - lineStart, LineStart = line != lastLine };
                lastLine = line;
                int start = i;
                if (c == '"')
                {
                    // strings may span lines (comments); a backslash takes the next character as it is
                    StringBuilder sb = new StringBuilder();
                    ulong stringLines = 0;
                    int stringLineStart = lineStart;
                    for (i++; i < text.Length && text[i] != '"'; i++)
                    {
                        if (text[i] == '\\' && i + 1 < text.Length)
                            i++;
                        if (text[i] == '\n')
                        {
                            stringLines++;
                            stringLineStart = i + 1;
                        }
                        sb.Append(text[i]);
                    }
                    if (i < text.Length)
                    {
                        i++;
                        line += stringLines;
                        lineStart = stringLineStart;
                        token.Kind = TokenKind.String;
                        token.Text = sb.ToString();
                    }
                    else
                    {
                        // unterminated: the quote alone, the rest is read as usual
                        i = start + 1;
                        token.Kind = TokenKind.Punct;
                        token.Text = "\"";
                    }
                }
                else if (char.IsLetter(c) || c == '_')
                {
                    while (i < text.Length && (char.IsLetterOrDigit(text[i]) || text[i] == '_'))
                        i++;
                    token.Kind = TokenKind.Ident;
                    token.Text = text.Substring(start, i - start);
                }
                else if (IsNumberStart(text, i))
                {
                    if (c == '-' || c == '+')
                        i++;
                    while (i < text.Length && (char.IsDigit(text[i]) || text[i] == '.'))
                        i++;
                    if (i + 1 < text.Length && (text[i] == 'e' || text[i] == 'E') && IsNumberStart(text, i + 1))
                        for (i += 2; i < text.Length && char.IsDigit(text[i]); i++)
                            ;
                    token.Kind = TokenKind.Number;
                    token.Text = text.Substring(start, i - start);
                }
                else
                {
                    i++;
                    token.Kind = TokenKind.Punct;
                    token.Text = c.ToString();
                }
                m_Tokens.Add(token);
            }
            m_Tokens.Add(new Token { Kind = TokenKind.End, Text = string.Empty, Line = line, LineStart = true });
        }

        private static bool IsNumberStart(string text, int i)
        {
            if (text[i] == '-' || text[i] == '+')
                i++;
            if (i < text.Length && text[i] == '.')
                i++;
            return i < text.Length && char.IsDigit(text[i]);
        }

        private Token Peek
        {
            get { return m_Tokens[m_Pos]; }
        }

        private Token Next()
        {
            Token token = m_Tokens[m_Pos];
            if (token.Kind != TokenKind.End)
                m_Pos++;
            return token;
        }

        private Token Expect(TokenKind kind)
        {
            if (Peek.Kind != kind)
                throw new SyntaxError(Peek);
            return Next();
        }

        private void Expect(string punct)
        {
            if (Peek.Kind != TokenKind.Punct || Peek.Text != punct)
                throw new SyntaxError(Peek);
            Next();
        }

        private bool PeekIs(string text)
        {
            return Peek.Kind != TokenKind.String && Peek.Text == text;
        }

        private double ReadDouble()
        {
            Token token = Expect(TokenKind.Number);
            double value;
            if (!double.TryParse(token.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out value))
                throw new SyntaxError(token);
            return value;
        }

        private ulong ReadUnsigned()
        {
            Token token = Expect(TokenKind.Number);
            ulong value;
            if (!ulong.TryParse(token.Text, NumberStyles.None, CultureInfo.InvariantCulture, out value))
                throw new SyntaxError(token);
            return value;
        }

        private long ReadLong()
        {
            Token token = Expect(TokenKind.Number);
            long value;
            if (!long.TryParse(token.Text, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out value))
                throw new SyntaxError(token);
            return value;
        }

        /// <summary>
        /// Names that continue a list started on line: on that line, or indented on the lines after it.
        /// </summary>
        private List<string> ReadNameList(ulong line, bool stopAtKeywords)
        {
            List<string> names = new List<string>();
            while (Peek.Kind == TokenKind.Ident && (Peek.Line == line || Peek.Column > 0)
                && !(stopAtKeywords && IsKeyword(Peek.Text)))
                names.Add(Next().Text);
            return names;
        }

        private ParserValues ReadValueDescriptions()
        {
            ParserValues values = new ParserValues();
            while (Peek.Kind == TokenKind.Number)
            {
                long value = ReadLong();
                values.Add(new ParserValue { Value = value, Name = Expect(TokenKind.String).Text });
            }
            Expect(";");
            return values;
        }

        private static bool IsKeyword(string text)
        {
            return Array.IndexOf(ReadKeywords, text) >= 0 || Array.IndexOf(SkippedKeywords, text) >= 0;
        }

        private void Add(int phase, ulong line, Action call)
        {
            m_Callbacks[phase].Add(new Callback { Line = line, Call = call });
        }

        private void ReadStatement()
        {
            Token keyword = Next();
            if (keyword.Text != "SG_")
                m_MessageOpen = m_SkipSignals = false;
            m_ErrorKeyword = Keywords.SKIP_;
            try
            {
                if (keyword.Kind != TokenKind.Ident)
                    throw new SyntaxError(keyword);
                switch (keyword.Text)
                {
                    case "VERSION":
                        string version = Expect(TokenKind.String).Text;
                        Add(Header, keyword.Line, () => m_Client.On_VERSION_Found(version));
                        break;
                    case "NS_":
                        Expect(":");
                        string[] symbols = ReadNameList(keyword.Line, false).ToArray();
                        Add(Header, keyword.Line, () => m_Client.On_NS_Found(symbols, (ulong)symbols.Length));
                        break;
                    case "BS_":
                        ReadBitTiming(keyword);
                        break;
                    case "BU_":
                        m_ErrorKeyword = Keywords.BU_;
                        Expect(":");
                        string[] nodes = ReadNameList(keyword.Line, true).ToArray();
                        Add(Header, keyword.Line, () => m_Client.On_BU_Found(nodes, (ulong)nodes.Length));
                        break;
                    case "VAL_TABLE_":
                        m_ErrorKeyword = Keywords.VAL_TABLE_;
                        string table = Expect(TokenKind.Ident).Text;
                        ParserValues tableValues = ReadValueDescriptions();
                        Add(Header, keyword.Line, () => m_Client.On_VAL_TABLE_Found(table, tableValues, (ulong)tableValues.Count));
                        break;
                    case "BO_":
                        ReadMessage(keyword);
                        break;
                    case "SG_":
                        ReadSignal(keyword);
                        break;
                    case "CM_":
                        ReadComment(keyword);
                        break;
                    case "BA_DEF_":
                        ReadDefinition(keyword);
                        break;
                    case "BA_DEF_DEF_":
                        m_ErrorKeyword = Keywords.BA_DEF_DEF_;
                        string defaultName = Expect(TokenKind.String).Text;
                        Token defaultValue = ReadAttributeValue();
                        if (defaultName == "VFrameFormat")
                            m_DefaultFrameFormat = defaultValue;
                        Add(Defaults, keyword.Line, () => EmitDefault(defaultName, defaultValue));
                        break;
                    case "BA_":
                        ReadAttribute(keyword);
                        break;
                    case "VAL_":
                        m_ErrorKeyword = Keywords.VAL_SN_;
                        if (Peek.Kind == TokenKind.Number)
                        {
                            ulong id = ReadUnsigned();
                            string signal = Expect(TokenKind.Ident).Text;
                            ParserValues values = ReadValueDescriptions();
                            Add(Values, keyword.Line, () => m_Client.On_VAL_Found((int)Keywords.GenericSignal, id, signal, values, (ulong)values.Count));
                        }
                        else
                        {
                            // value descriptions of an environment variable
                            Expect(TokenKind.Ident);
                            ReadValueDescriptions();
                        }
                        break;
                    default:
                        if (Array.IndexOf(SkippedKeywords, keyword.Text) < 0)
                            throw new SyntaxError(keyword);
                        while (Peek.Kind != TokenKind.End && !PeekIs(";"))
                            Next();
                        Expect(";");
                        break;
                }
            }
            catch (SyntaxError error)
            {
                ReportError(m_ErrorKeyword, error.Token.Line);
                // go on at the next statement keyword that starts a line
                SkipToStatement();
            }
        }

        private void SkipToStatement()
        {
            while (Peek.Kind != TokenKind.End
                && !(Peek.Kind == TokenKind.Ident && Peek.LineStart && IsKeyword(Peek.Text) && (Peek.Column == 0 || Peek.Text == "SG_")))
                Next();
        }

        private void ReportError(Keywords keyword, ulong line)
        {
            m_HasErrors = true;
            string text = line >= 1 && line <= (ulong)m_Lines.Length ? m_Lines[line - 1].Trim() : string.Empty;
            m_Client.On_ERROR_Found(DB_HANDLER_PARSE_ERROR, (int)CallbackMessages.SyntaxError, (int)keyword, line, text);
        }

        private void ReadBitTiming(Token keyword)
        {
            m_ErrorKeyword = Keywords.BS_;
            Expect(":");
            bool available = false;
            ulong baudrate = 0, btr1 = 0, btr2 = 0;
            if (Peek.Kind == TokenKind.Number && Peek.Line == keyword.Line)
            {
                available = true;
                baudrate = ReadUnsigned();
                Expect(":");
                btr1 = ReadUnsigned();
                Expect(",");
                btr2 = ReadUnsigned();
            }
            Add(Header, keyword.Line, () => m_Client.On_BS_Found(available, baudrate, btr1, btr2));
        }

        private void ReadMessage(Token keyword)
        {
            m_ErrorKeyword = Keywords.BO_;
            // the signals of a message that has an error are dropped with it
            m_SkipSignals = true;
            ulong id = ReadUnsigned();
            string name = Expect(TokenKind.Ident).Text;
            Expect(":");
            int length = (int)ReadUnsigned();
            string transmitter = Expect(TokenKind.Ident).Text;
            m_MessageOpen = true;
            m_SkipSignals = false;
            Add(Messages, keyword.Line, () => m_Client.On_BO_Found(id, name, length, transmitter));
        }

        private void ReadSignal(Token keyword)
        {
            m_ErrorKeyword = Keywords.SG_;
            if (!m_MessageOpen)
            {
                if (!m_SkipSignals)
                    throw new SyntaxError(keyword);
                SkipToStatement();
                return;
            }
            string name = Expect(TokenKind.Ident).Text;
            int type = (int)SignalTypes.SIG_STANDARD;
            uint multiplexId = 0;
            if (Peek.Kind == TokenKind.Ident)
            {
                // M: the multiplexor; m<n> (or m<n>M): sent when the multiplexor has the value n
                Token mux = Next();
                string digits = mux.Text.Length > 1 && mux.Text[0] == 'm' ? mux.Text.Substring(1).TrimEnd('M') : null;
                if (mux.Text == "M")
                    type = (int)SignalTypes.SIG_MUX_MULTIPLEXOR;
                else if (digits != null && uint.TryParse(digits, NumberStyles.None, CultureInfo.InvariantCulture, out multiplexId))
                    type = (int)SignalTypes.SIG_MUX_MULTIPLED;
                else
                    throw new SyntaxError(mux);
            }
            Expect(":");
            uint startBit = (uint)ReadUnsigned();
            Expect("|");
            uint length = (uint)ReadUnsigned();
            Expect("@");
            Token byteOrder = Expect(TokenKind.Number);
            if (byteOrder.Text != "0" && byteOrder.Text != "1")
                throw new SyntaxError(byteOrder);
            int order = byteOrder.Text == "0" ? 0 : 1;
            int sign;
            if (PeekIs("+"))
                sign = 1;
            else if (PeekIs("-"))
                sign = -1;
            else
                throw new SyntaxError(Peek);
            Next();
            Expect("(");
            double factor = ReadDouble();
            Expect(",");
            double offset = ReadDouble();
            Expect(")");
            Expect("[");
            double min = ReadDouble();
            Expect("|");
            double max = ReadDouble();
            Expect("]");
            string unit = Expect(TokenKind.String).Text;
            List<string> receivers = new List<string>();
            if (Peek.Kind == TokenKind.Ident && Peek.Line == keyword.Line)
            {
                receivers.Add(Next().Text);
                while (PeekIs(","))
                {
                    Next();
                    receivers.Add(Expect(TokenKind.Ident).Text);
                }
            }
            string[] nodes = receivers.ToArray();
            Add(Messages, keyword.Line, () => m_Client.On_SG_Found(name, type, multiplexId, startBit, length, order, sign, factor, offset,
                min, max, unit, nodes, (ulong)nodes.Length));
        }

        private void ReadComment(Token keyword)
        {
            int objectType = (int)ObjectType.NodeMember;
            string node = null, signal = null, envVar = null;
            ulong id = 0;
            if (Peek.Kind != TokenKind.String)
            {
                string obj = Expect(TokenKind.Ident).Text;
                switch (obj)
                {
                    case "BU_":
                        m_ErrorKeyword = Keywords.CM_BU_;
                        objectType = (int)Keywords.BU_;
                        node = Expect(TokenKind.Ident).Text;
                        break;
                    case "BO_":
                        m_ErrorKeyword = Keywords.CM_BO_;
                        objectType = (int)Keywords.BO_;
                        id = ReadUnsigned();
                        break;
                    case "SG_":
                        m_ErrorKeyword = Keywords.CM_SG_;
                        objectType = (int)Keywords.SG_;
                        id = ReadUnsigned();
                        signal = Expect(TokenKind.Ident).Text;
                        break;
                    case "EV_":
                        m_ErrorKeyword = Keywords.CM_EV_;
                        objectType = (int)Keywords.EV_;
                        envVar = Expect(TokenKind.Ident).Text;
                        break;
                    default:
                        throw new SyntaxError(m_Tokens[m_Pos - 1]);
                }
            }
            string comment = Expect(TokenKind.String).Text;
            Expect(";");
            Add(Comments, keyword.Line, () => m_Client.On_CM_Found(objectType, node, id, signal, envVar, comment));
        }

        private void ReadDefinition(Token keyword)
        {
            Keywords kind = Keywords.BA_DEF_;
            m_ErrorKeyword = kind;
            if (Peek.Kind == TokenKind.Ident)
            {
                switch (Next().Text)
                {
                    case "BU_": kind = Keywords.BA_DEF_BU_; break;
                    case "BO_": kind = Keywords.BA_DEF_BO_; break;
                    case "SG_": kind = Keywords.BA_DEF_SG_; break;
                    case "EV_": kind = Keywords.BA_DEF_EV_; break;
                    default: throw new SyntaxError(m_Tokens[m_Pos - 1]);
                }
                m_ErrorKeyword = kind;
            }
            string name = Expect(TokenKind.String).Text;
            Token typeToken = Expect(TokenKind.Ident);
            AttributeDefinition definition = new AttributeDefinition { Type = typeToken.Text };
            Action call;
            switch (definition.Type)
            {
                case "INT":
                case "HEX":
                    long intMin = ReadLong();
                    long intMax = ReadLong();
                    call = () => m_Client.On_BA_DEF_INT_HEX_FLOAT_Found((int)kind, name, (int)DataTypes.INT, intMin, (int)DataTypes.INT, intMax, (int)DataTypes.INT);
                    break;
                case "FLOAT":
                    double min = ReadDouble();
                    double max = ReadDouble();
                    call = () => m_Client.On_BA_DEF_INT_HEX_FLOAT_Found((int)kind, name, (int)DataTypes.DOUBLE, min, (int)DataTypes.DOUBLE, max, (int)DataTypes.DOUBLE);
                    break;
                case "STRING":
                    call = () => m_Client.On_BA_DEF_STRING_Found((int)kind, name, null);
                    break;
                case "ENUM":
                    List<string> names = new List<string>();
                    names.Add(Expect(TokenKind.String).Text);
                    while (PeekIs(","))
                    {
                        Next();
                        names.Add(Expect(TokenKind.String).Text);
                    }
                    string[] enumNames = definition.EnumNames = names.ToArray();
                    call = () => m_Client.On_BA_DEF_ENUM_Found((int)kind, name, enumNames, (ulong)enumNames.Length);
                    break;
                default:
                    throw new SyntaxError(typeToken);
            }
            Expect(";");
            m_Definitions[name] = definition;
            Add(Definitions, keyword.Line, call);
        }

        private Token ReadAttributeValue()
        {
            if (Peek.Kind != TokenKind.Number && Peek.Kind != TokenKind.String)
                throw new SyntaxError(Peek);
            Token value = Next();
            Expect(";");
            return value;
        }

        private void ReadAttribute(Token keyword)
        {
            m_ErrorKeyword = Keywords.BA_;
            string name = Expect(TokenKind.String).Text;
            int objectType = (int)ObjectType.NodeMember;
            string objectName = null;
            ulong id = 0;
            if (Peek.Kind == TokenKind.Ident)
            {
                switch (Next().Text)
                {
                    case "BU_":
                        objectType = (int)Keywords.BU_;
                        objectName = Expect(TokenKind.Ident).Text;
                        break;
                    case "BO_":
                        objectType = (int)Keywords.GenericMessage;
                        id = ReadUnsigned();
                        break;
                    case "SG_":
                        objectType = (int)Keywords.GenericSignal;
                        id = ReadUnsigned();
                        objectName = Expect(TokenKind.Ident).Text;
                        break;
                    case "EV_":
                        objectType = (int)Keywords.EV_;
                        objectName = Expect(TokenKind.Ident).Text;
                        break;
                    default:
                        throw new SyntaxError(m_Tokens[m_Pos - 1]);
                }
            }
            Token value = ReadAttributeValue();
            if (name == "VFrameFormat" && objectType == (int)Keywords.GenericMessage)
                m_FrameFormats[id] = value;
            Add(Attributes, keyword.Line, () =>
            {
                int dataType;
                string s;
                long l;
                double d;
                if (ConvertValue(name, value, out dataType, out s, out l, out d))
                    m_Client.On_BA_Found(name, objectType, objectName, id, dataType, s, l, d);
                else
                    ReportError(Keywords.BA_, keyword.Line);
            });
        }

        #endregion

        #region emitting

        private void Emit()
        {
            int total = 0, done = 0;
            uint percentage = 0;
            foreach (List<Callback> phase in m_Callbacks)
                total += phase.Count;
            foreach (List<Callback> phase in m_Callbacks)
            {
                foreach (Callback callback in phase)
                {
                    callback.Call();
                    uint reached = (uint)(++done * 100 / total);
                    if (reached != percentage)
                    {
                        percentage = reached;
                        m_Client.On_PERCENTAGE_Found(percentage, callback.Line);
                    }
                }
            }
            if (percentage != 100)
                m_Client.On_PERCENTAGE_Found(100, (ulong)m_Lines.Length);
        }

        private void EmitDefault(string name, Token value)
        {
            int dataType;
            string s;
            long l;
            double d;
            if (ConvertValue(name, value, out dataType, out s, out l, out d))
                m_Client.On_BA_DEF_DEF_Found(dataType, name, s, l, d);
            else
                ReportError(Keywords.BA_DEF_DEF_, value.Line);
        }

        /// <summary>
        /// Converts an attribute value by the type of its definition; an enum value comes with its
        /// name and its index. False when the attribute has no definition or the value does not fit it.
        /// </summary>
        private bool ConvertValue(string name, Token value, out int dataType, out string s, out long l, out double d)
        {
            dataType = 0;
            s = null;
            l = 0;
            d = 0;
            AttributeDefinition definition;
            if (!m_Definitions.TryGetValue(name, out definition))
                return false;
            bool number = value.Kind == TokenKind.Number;
            switch (definition.Type)
            {
                case "INT":
                case "HEX":
                    dataType = (int)DataTypes.INT;
                    return number && long.TryParse(value.Text, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out l);
                case "FLOAT":
                    dataType = (int)DataTypes.DOUBLE;
                    return number && double.TryParse(value.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out d);
                case "STRING":
                    dataType = (int)DataTypes.STRING;
                    s = value.Text;
                    return !number;
                default:
                    dataType = (int)DataTypes.ENUM;
                    if (number)
                    {
                        if (!long.TryParse(value.Text, NumberStyles.None, CultureInfo.InvariantCulture, out l) || l >= definition.EnumNames.Length)
                            return false;
                        s = definition.EnumNames[l];
                        return true;
                    }
                    s = value.Text;
                    l = Array.IndexOf(definition.EnumNames, s);
                    return l >= 0;
            }
        }

        #endregion
    }
}
