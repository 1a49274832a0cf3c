using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml.Serialization;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
	/// <summary>
	/// Names are matched without regard to case. The ID lookup compares the ID text against the
	/// number written in invariant culture.
	/// </summary>
	public class MessageContainer
	{
		List<DSMessage> msgList;

		public MessageContainer()
		{
			msgList = new List<DSMessage>();
		}

		/// <summary>
		/// gets the message with the given name
		/// </summary>
		/// <param name="a_varName">
		/// variable name as a string
		/// </param>
		[XmlIgnore]		
		public DSMessage this[string a_varName]
		{
			get
			{
				foreach (DSMessage message in 
					msgList)
				{
					if (String.Compare(message.Name, a_varName, true) == 0)
					{
						return message;
					}
				}
				return null;
			}
		}

		[XmlIgnore]
		public DSMessage this[int messageID]
		{
			get
			{
				foreach (DSMessage message in msgList)
				{
					// The comparison is exact text, so a stored ID of "0x10" or "010" never
					// matches an integer.
					if (message.ID == messageID.ToString(CultureInfo.InvariantCulture))
					{
						return message;
					}
				}
				return null;
			}
		}

		/// <summary>
		/// Removes the message from the message container
		/// </summary>
		/// <param name="messageID">
		/// Message ID to identify the message as an integer
		/// </param>
		public void RemoveMessage(int messageID)
		{
			DSMessage tmpMsg = this[messageID];
			if (tmpMsg != null)
			{
				this.msgList.Remove(tmpMsg);
			}
		}

		///<summary>
		///Sets/gets the array of messages
		///</summary>
		[XmlElement("Msg")]
		public List<DSMessage> Messages
		{
			get 
			{
				return msgList;
			}
			// Setting null is ignored. A non-null list is stored by reference, not copied.
			set 
			{
				if (value == null)
				{
					return;
				}
				msgList = value;			
			}
		}
		/// <summary>
		/// Adds the message to the internal list of messages.
		/// </summary>
		/// <param name="message">
		/// Message object
		/// </param>
		/// <seealso cref="RemoveMessage"/>
		public void AddMessage(DSMessage message)
		{
			this.msgList.Add(message);
		}
	}
}
