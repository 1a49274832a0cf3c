using System.Xml.Serialization;
using System.Collections.Generic;
using System;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// Data container class for all DS_RTI messages with settings.
    /// </summary>
    public class DSRTIMessageContainer
    {
        #region constructors and properties/methods

        /// <summary>
        /// The default constructor.
        /// </summary>
        public DSRTIMessageContainer()
        {
            // NonConfiguredMessages is not serialized; it is created here so callers can add to it
            // without checking for null.
            messageList = new List<DSRTIMessage>();
            NonConfiguredMessages = new List<DSRTIMessage>();
        }
        /// <summary>
        /// Indexer. Returns message with message id messageId.
        /// </summary>
        /// <param name="messageId"></param>
        /// <returns>Returns message with message id messageId or null if not available.</returns>
        [XmlIgnore]
        public DSRTIMessage this[int messageId]
        {
            // Matches by comparing the message's stored ID text with the decimal,
            // invariant-culture form of the number. An ID stored in any other text form is never
            // found, and a linear scan returns the first match or null.
            get
            {
                foreach (DSRTIMessage curMessage in this.messageList)
                {
                    if (curMessage.ID == messageId.ToString(System.Globalization.CultureInfo.InvariantCulture))
                    {
                        return curMessage;
                    }
                }
                //No match found
                return null;
            }
        }

        /// <summary>
        /// Messages that are not configured.
        /// </summary>
        [XmlIgnore]
        public List<DSRTIMessage> NonConfiguredMessages
        {
            get
            {
                return nonConfiguredMessages;
            }
            set
            {
                nonConfiguredMessages = value;
            }

        }
        #endregion
        #region attributes

        private List<DSRTIMessage> messageList;
        private List<DSRTIMessage> nonConfiguredMessages;
        /// <summary>
        /// Count is not updated on load or when the Messages list is changed directly; only
        /// AddMessage and RemoveMessage set it.
        /// </summary>
        private Int16 count;

        /// <summary>
        /// Counts the message listed in the file.
        /// </summary>
        [XmlAttribute("attCount")]
        public Int16 Count
        {
            get
            {
                return this.count;
            }
            set
            {
                this.count = value;
            }
        }
        /// <summary>
        /// Container for message data.
        /// </summary>
        [XmlElement("Msg")]
        public List<DSRTIMessage> Messages
        {
            get
            {
                return this.messageList;
            }
            set
            {
                // Ignores null so the list is never null.
                if (value == null)
                {
                    return;
                }
                this.messageList = value;
            }
        }
        #endregion

        /// <summary>
        /// Duplicate check uses the list's default equality. The count update throws
        /// OverflowException when the list holds more than 32767 messages.
        /// </summary>
        public void AddMessage(DSRTIMessage a_oMsg)
        {
            if (!this.messageList.Contains(a_oMsg))
            {
                this.messageList.Add(a_oMsg);
                this.Count = System.Convert.ToInt16(this.messageList.Count);
            }
        }
        /// <summary>
        /// Removes only the first message whose ID matches, and leaves Count unchanged if none is
        /// found.
        /// </summary>
        public void RemoveMessage(int msgID)
        {
            DSRTIMessage findMsg = this[msgID];
            if (findMsg != null)
            {
                this.messageList.Remove(findMsg);
                this.Count = System.Convert.ToInt16(this.messageList.Count);
            }
        }
    }
}
