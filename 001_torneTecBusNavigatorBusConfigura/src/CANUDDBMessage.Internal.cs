using System;
using System.Globalization;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// The members of a user database message that compare it with the database (DBC) message it
    /// was made from, and the view state the UDDB wizard keeps.
    /// </summary>
    public partial class CANUDDBMessage
    {
        private DSMessage m_DSMessage;

        public bool IsRXViewPreviouslyVisible { get; set; }

        public bool IsTXViewPreviouslyVisible { get; set; }

        /// <summary>
        /// The value of the database message, empty if the message was not made from one or the
        /// database message has no such value.
        /// </summary>
        public string GetMessageDBCValues(MessageVarNames msgVarNames)
        {
            DSMessageConfigParameter param = (null == m_DSMessage) ? null : m_DSMessage.GetMessageConfigParams(msgVarNames.ToString());
            return (null == param) ? string.Empty : param.Value;
        }

        public bool IsCycleTimeSameAsDBC()
        {
            double cycleTime;
            return !double.TryParse(GetMessageDBCValues(MessageVarNames.CycleT), NumberStyles.Any, NumberFormatInfo.InvariantInfo, out cycleTime)
                || cycleTime == CycleT;
        }

        public bool IsMessageIDSameAsDBC()
        {
            return null == m_DSMessage || int.Parse(m_DSMessage.ID, NumberFormatInfo.InvariantInfo) == ID;
        }

        public bool IsMessageLengthSameAsDBC()
        {
            int length;
            return !int.TryParse(GetMessageDBCValues(MessageVarNames.Len), NumberStyles.Any, NumberFormatInfo.InvariantInfo, out length)
                || length == Length;
        }

        public bool IsMessageStartValSameAsDBC()
        {
            string startValue = GetMessageDBCValues(MessageVarNames.MsgStartValue);
            return string.IsNullOrEmpty(startValue) || string.Equals(startValue, MsgStartValue, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// True if the object is this message or an alias of it: an alias holds no configuration of
        /// its own, so there is nothing to take over.
        /// </summary>
        public bool UpdateConfiguration(object thisObject)
        {
            IAliasBusMessage alias = thisObject as IAliasBusMessage;
            return thisObject == this || (null != alias && alias.InternalMessage == this);
        }

        /// <summary>
        /// The message as text; every format gives the name and the ID.
        /// </summary>
        public string ToString(string formatString)
        {
            return ToString();
        }

        /// <summary>
        /// Shows or hides the receive (Rx) or transmit (Tx) view; other directions change nothing.
        /// </summary>
        public void UpdateViewVisibility(torneTec.BusNavigator.Automation.Direction direction, bool status)
        {
            if (direction == torneTec.BusNavigator.Automation.Direction.Rx)
                RXViewVisible = status;
            else if (direction == torneTec.BusNavigator.Automation.Direction.Tx)
                TXViewVisible = status;
        }
    }
}
