/*
 * Publishes a CAN message's transmit and receive variables to hardware trace paths when a dynamic
 * message is switched on or off. Activate and DeActivate store the message and its bus
 * configuration in fields that every private writer reads, then run the TX sequence before the RX
 * sequence. On activation each writer builds a path from the free raw message path, a TX or RX
 * segment and an instrument name, and records it in the message's variable info. For ID, length,
 * enable, cyclic, delay and cycle time it also writes the current value; on deactivation it writes
 * "0" to the recorded path and clears it.
 */
using System;
using torneTec.BusNavigator.Automation;
using System.Globalization;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    using torneTec.BusNavigator.Automation.Internal;
    internal sealed class DynamicMessageManager
    {
        /// <summary>
        /// Single shared instance, reachable only through this field because the constructor is
        /// private. The message, configuration and path fields are instance state, so each Activate
        /// or DeActivate call overwrites what the previous call stored.
        /// </summary>
        internal static readonly DynamicMessageManager instance = new DynamicMessageManager();

        /// <summary>
        /// Initializing
        /// </summary>
        private DynamicMessageManager()
        {
           
        }
        /// <summary>
        /// Value written to each hardware variable that a deactivation resets.
        /// </summary>
        private const string ZeroValue = "0";
        private IBnCANMessage m_Message = null;
        private IBnBusConfiguration m_BusConfiguration = null;

        /// <summary>
        /// Set only by Activate. DeActivate keeps the value from the last Activate and uses it to
        /// rebuild the raw byte, kickout and check enable paths.
        /// </summary>
        private string m_FreeRawMessagePath = string.Empty;
        public void Activate(IBnMessage message, string freeRawMsgPath)
        {
            m_FreeRawMessagePath = freeRawMsgPath;
            // A message that is not an IBnCANMessage leaves this null, and every writer below
            // dereferences it.
            m_Message = message as IBnCANMessage;
            m_BusConfiguration = ConfigurationHelper.GetBusConfiguration(message);
            // TX variables are handled before RX variables; within each sequence the calls run in
            // the order listed.
            WriteTRCPathsForTXInstruments(ActivateAction.Activate);
            WriteTRCPathsForRXInstruments(ActivateAction.Activate);
        }

        public void DeActivate(IBnMessage message)
        {
            m_Message = message as IBnCANMessage;
            // The configuration is looked up again here because deactivation may target a
            // different message than the last activation.
            m_BusConfiguration = ConfigurationHelper.GetBusConfiguration(message);
            WriteTRCPathsForTXInstruments(ActivateAction.DeActivate);
            WriteTRCPathsForRXInstruments(ActivateAction.DeActivate);
        }
        private void WriteTRCPathsForRXInstruments(ActivateAction action)
        {
            WriteID(Direction.Rx, action);
            WriteLength(Direction.Rx, action);
            // RX time and delta time only record or clear paths; they write nothing to hardware.
            WriteRXTime(action);
            WriteRXDeltaTime(action);
            WriteRawBytes(Direction.Rx);
        }
        private void WriteTRCPathsForTXInstruments(ActivateAction action)
        {
            WriteCycleTime(action);
            WriteDelayTime(action);
            WriteID(Direction.Tx, action);
            WriteLength(Direction.Tx, action);
            WriteDynamicMsgEnable(action);
            WriteDynamicMsgCyclic(action);
            // Kickout, raw bytes and check enable ignore the action: their paths are rebuilt on
            // deactivation too, and no value is written for them.
            WriteKickout();
            // These RX writers also run in the TX sequence and touch only the RX variable info, so
            // after both sequences run they end in the same state.
            WriteRXTime(action);
            WriteRXDeltaTime(action);
            WriteRawBytes(Direction.Tx);
            WriteCheckEnable();
        }
        private void WriteCheckEnable()
        {
            string trcPath = GetFreeRawMessagePath(Direction.Tx);
            string freeRawInstrument = TXFreeRawInstruments.CheckEnable.ToString();
            trcPath = trcPath + @"/" + freeRawInstrument;

            m_Message.TXVariableInfo.CEn.TrcPath = trcPath;
        }
        private void WriteKickout()
        {
            string trcPath = GetFreeRawMessagePath(Direction.Tx);
            string freeRawInstrument = TXFreeRawInstruments.Kickout.ToString();
            trcPath = trcPath + @"/" + freeRawInstrument;

            m_Message.TXVariableInfo.Kout.TrcPath = trcPath;
        }
        private void WriteRawBytes(Direction direction)
        {
            if (direction == Direction.Tx)
            {
                WriteTXRawBytes();
            }
            else if (direction == Direction.Rx)
            {
                WriteRXRawBytes();
            }
        }
        private void WriteTXRawBytes()
        {
            string trcPath = string.Empty;
            // Eight raw bytes, named with a 1-based suffix: index 0 becomes ".../TX/RAW_Byte_1"
            // and index 7 becomes ".../TX/RAW_Byte_8".
            for (int index = 0; index < 8; index++)
            {
                trcPath = GetFreeRawMessagePath(Direction.Tx);
                (m_Message.TXVariableInfo as IBnMessageVariableInfo).RawBytes[index].TrcPath = trcPath + @"/RAW_Byte_" + (index + 1).ToString(CultureInfo.InvariantCulture);
            }
        }
        private void WriteRXRawBytes()
        {
            string trcPath = string.Empty;
            for (int index = 0; index < 8; index++)
            {
                trcPath = GetFreeRawMessagePath(Direction.Rx);
                (m_Message.RXVariableInfo as IBnMessageVariableInfo).RawBytes[index].TrcPath = trcPath + @"/RAW_Byte_" + (index + 1).ToString(CultureInfo.InvariantCulture);
            }
        }

        private void WriteDynamicMsgCyclic(ActivateAction action)
        {
            string trcPath = string.Empty;
            if (action == ActivateAction.Activate)
            {
                trcPath = GetFreeRawMessagePath(Direction.Tx);
                string freeRawInstrument = TXFreeRawInstruments.Cyclic.ToString();
                trcPath = trcPath + @"/" + freeRawInstrument;
                m_Message.TXVariableInfo.Cyclic.TrcPath = trcPath;

                // The flag is sent as "1" for true and "0" for false.
                string valueToWrite = m_Message.Cyclic ? "1" : ZeroValue;
                WriteValueToHW(valueToWrite, trcPath);
            }
            else
            {
                // Deactivation reuses the path recorded at activation rather than rebuilding it.
                // The path must be read before it is cleared below, or the zero would be written
                // to an empty path.
                trcPath = m_Message.TXVariableInfo.Cyclic.TrcPath;
                WriteValueToHW(ZeroValue, trcPath);
                m_Message.TXVariableInfo.Cyclic.TrcPath = string.Empty;
            }
        }

        private void WriteDynamicMsgEnable(ActivateAction action)
        {
            string trcPath = string.Empty;
            if (action == ActivateAction.Activate)
            {
                trcPath = GetFreeRawMessagePath(Direction.Tx);
                string freeRawInstrument = TXFreeRawInstruments.Enable.ToString();
                trcPath = trcPath + @"/" + freeRawInstrument;
                (m_Message.TXVariableInfo as IBnMessageVariableInfo).En.TrcPath = trcPath;
                string valueToWrite = m_Message.MessageEnable ? "1" : ZeroValue;
                WriteValueToHW(valueToWrite, trcPath);
            }
            else
            {
                trcPath = (m_Message.TXVariableInfo as IBnMessageVariableInfo).En.TrcPath;
                WriteValueToHW(ZeroValue, trcPath);
                (m_Message.TXVariableInfo as IBnMessageVariableInfo).En.TrcPath = string.Empty;
            }
        }

        private void WriteLength(Direction direction, ActivateAction action)
        {
            string trcPath = string.Empty;

            if (action == ActivateAction.Activate)
            {
                trcPath = GetFreeRawMessagePath(direction);
                // The TX enum's Length name is used for both directions; only the TX or RX segment
                // in the path differs.
                string freeRawInstrument = TXFreeRawInstruments.Length.ToString();
                trcPath = trcPath + @"/" + freeRawInstrument;

                if (direction == Direction.Tx)
                {
                    (m_Message.TXVariableInfo as IBnMessageVariableInfo).MsgLen.TrcPath = trcPath;
                }
                else if (direction == Direction.Rx)
                {
                    (m_Message.RXVariableInfo as IBnMessageVariableInfo).MsgLen.TrcPath = trcPath;
                }

                // The length is formatted with the invariant culture, so a length of 8 is written
                // as "8".
                WriteValueToHW(m_Message.Length.ToString(CultureInfo.InvariantCulture), trcPath);
            }
            else
            {
                trcPath = direction == Direction.Tx ? (m_Message.TXVariableInfo as IBnMessageVariableInfo).MsgLen.TrcPath : (m_Message.RXVariableInfo as IBnMessageVariableInfo).MsgLen.TrcPath;
                WriteValueToHW(ZeroValue, trcPath);

                if (direction == Direction.Tx)
                {
                    (m_Message.TXVariableInfo as IBnMessageVariableInfo).MsgLen.TrcPath = string.Empty;
                }
                else
                {
                    (m_Message.RXVariableInfo as IBnMessageVariableInfo).MsgLen.TrcPath = string.Empty;
                }
            }

        }

        /// <summary>
        /// Write ID for the Direction
        /// </summary>
        /// <param name="direction">Direction of the bus</param>
        /// <param name="action">Indicator for which action to perform</param>
        private void WriteID(Direction direction, ActivateAction action)
        {
            string trcPath = string.Empty;
            if (action == ActivateAction.Activate)
            {
                trcPath = GetFreeRawMessagePath(direction);
                string freeRawInstrument = TXFreeRawInstruments.ID.ToString();
                trcPath = trcPath + @"/" + freeRawInstrument;
                if (direction == Direction.Tx)
                {
                    m_Message.TXVariableInfo.ID.TrcPath = trcPath;
                }
                else if (direction == Direction.Rx)
                {
                    // On the RX side the ID path is stored on StdID rather than ID.
                    m_Message.RXVariableInfo.StdID.TrcPath = trcPath;
                }
                string hexValueofID = "0x";
                int decValue;
                // The ID goes through a string and is parsed back as an int so it can be formatted
                // as uppercase hex. For example, 291 becomes "0x123". If parsing fails, only "0x"
                // is written.
                if (int.TryParse(m_Message.ID.ToString(CultureInfo.InvariantCulture),
                    NumberStyles.Any,
                    NumberFormatInfo.InvariantInfo,
                    out decValue))
                {
                    hexValueofID = hexValueofID + decValue.ToString("X", CultureInfo.InvariantCulture);
                }
                WriteValueToHW(hexValueofID, trcPath);
            }
            else
            {
                trcPath = direction == Direction.Tx ? m_Message.TXVariableInfo.ID.TrcPath : m_Message.RXVariableInfo.StdID.TrcPath;
                WriteValueToHW(ZeroValue, trcPath);

                if (direction == Direction.Tx)
                {
                    m_Message.TXVariableInfo.ID.TrcPath = string.Empty;
                }
                else if (direction == Direction.Rx)
                {
                    m_Message.RXVariableInfo.StdID.TrcPath = string.Empty;
                }
            }
        }


        private void WriteDelayTime(ActivateAction action)
        {
            string trcPath = string.Empty;

            if (action == ActivateAction.Activate)
            {
                trcPath = GetFreeRawMessagePath(Direction.Tx);
                string freeRawInstrument = TXFreeRawInstruments.DelayTime.ToString();
                trcPath = trcPath + @"/" + freeRawInstrument;
                m_Message.TXVariableInfo.Delay.TrcPath = trcPath;
                // The delay variable is also tagged with the type "Display" each time it is
                // activated.
                m_Message.TXVariableInfo.Delay.Type = "Display";
                string valueToWrite = GetValueInMilliSeconds(m_Message.DelayT.ToString(CultureInfo.InvariantCulture));

                WriteValueToHW(valueToWrite, trcPath);
            }
            else
            {
                trcPath = m_Message.TXVariableInfo.Delay.TrcPath;
                WriteValueToHW(ZeroValue, trcPath);
                m_Message.TXVariableInfo.Delay.TrcPath = string.Empty;
            }
        }
        private string GetValueInMilliSeconds(string value)
        {
            string returnValue = string.Empty;
            double milliseconds = 0;
            // The parsed value is divided by 1000. For example, "250" becomes 0.25, written as
            // "0.25". Unparsable input returns an empty string, and the caller writes that as is.
            if (double.TryParse(value, NumberStyles.Any, NumberFormatInfo.InvariantInfo, out milliseconds))
            {
                // The custom format uses "." as the decimal separator and no group separator, so
                // the output does not depend on the current culture.
                NumberFormatInfo nfi = new NumberFormatInfo();
                nfi.NumberDecimalSeparator = ".";
                nfi.NumberGroupSeparator = "";

                // Decimal division keeps results such as 100 / 1000 at exactly "0.1" instead of a
                // binary double approximation.
                decimal val = Convert.ToDecimal((milliseconds));
                returnValue = Convert.ToString(val / 1000, nfi);
            }
            return returnValue;
        }

        private void WriteCycleTime(ActivateAction action)
        {
            string trcPath = string.Empty;
            if (action == ActivateAction.Activate)
            {
                trcPath = GetFreeRawMessagePath(Direction.Tx);
                string freeRawInstrument = TXFreeRawInstruments.CycleTime.ToString();
                trcPath = trcPath + @"/" + freeRawInstrument;
                m_Message.TXVariableInfo.CycleTime.TrcPath = trcPath;
                string valueToWrite = GetValueInMilliSeconds(m_Message.CycleT.ToString(CultureInfo.InvariantCulture));
                WriteValueToHW(valueToWrite, trcPath);
            }
            else
            {
                trcPath = m_Message.TXVariableInfo.CycleTime.TrcPath;
                WriteValueToHW(ZeroValue, trcPath);
                m_Message.TXVariableInfo.CycleTime.TrcPath = string.Empty;
            }
        }
        private void WriteRXTime(ActivateAction action)
        {
            string trcPath = string.Empty;

            if (action == ActivateAction.Activate)
            {
                trcPath = GetFreeRawMessagePath(Direction.Rx);
                string freeRawInstrument = TXFreeRawInstruments.RXTime.ToString();
                trcPath = trcPath + @"/" + freeRawInstrument;
                (m_Message.RXVariableInfo as IBnMessageVariableInfo).Time.TrcPath = trcPath;
            }
            else
            {
                // The path is read but not used; only the clearing matters for deactivation.
                trcPath = (m_Message.RXVariableInfo as IBnMessageVariableInfo).Time.TrcPath;
                (m_Message.RXVariableInfo as IBnMessageVariableInfo).Time.TrcPath = string.Empty;
            }
        }

        private void WriteRXDeltaTime(ActivateAction action)
        {
            string trcPath = string.Empty;

            if (action == ActivateAction.Activate)
            {
                trcPath = GetFreeRawMessagePath(Direction.Rx);
                string freeRawInstrument = TXFreeRawInstruments.DeltaTime.ToString();
                trcPath = trcPath + @"/" + freeRawInstrument;
                (m_Message.RXVariableInfo as IBnMessageVariableInfo).DeltaTime.TrcPath = trcPath;
            }
            else
            {
                trcPath = (m_Message.RXVariableInfo as IBnMessageVariableInfo).DeltaTime.TrcPath;
                (m_Message.RXVariableInfo as IBnMessageVariableInfo).DeltaTime.TrcPath = string.Empty;
            }
        }


        /// <summary>
        /// Returns the Free raw message path for the give direction
        /// </summary>
        /// <param name="direction">Direction</param>
        /// <returns>Free raw message path</returns>
        private string GetFreeRawMessagePath(Direction direction)
        {
            string returnString = m_FreeRawMessagePath;
            // An empty path is returned unchanged, with no TX or RX suffix appended.
            if (returnString != string.Empty)
            {
                returnString = returnString.Trim('\"');
                // This undoes the quoting that GetVariablePathForHW adds. For example,
                // "\"Bus\"/\"Raw\"" becomes "Bus/Raw", and then "Bus/Raw/TX" for Direction.Tx.
                returnString = returnString.Replace("\"/\"", "/");
                // A direction that is neither Tx nor Rx adds no segment.
                string dir = direction == Direction.Tx ? @"/TX" : (direction == Direction.Rx ? @"/RX" : string.Empty);
                returnString = returnString + dir;
            }
            return returnString;
        }

        private void WriteValueToHW(object valueToWrite, string trcPath)
        {
            // Paths are stored unquoted in the variable info and quoted only at the moment they
            // are written to hardware.
            string writePath = GetVariablePathForHW(trcPath);

            (m_BusConfiguration as IBusConfigurationInternal).WriteValue(valueToWrite, writePath);
        }

        private string GetVariablePathForHW(string variablePath)
        {
            // Each segment is wrapped in double quotes. For example, "Bus/Raw/TX/ID" becomes
            // "\"Bus\"/\"Raw\"/\"TX\"/\"ID\"".
            return "\"" + variablePath.Replace("/", "\"/\"") + "\"";
        }
    }
}
