/*
 * Gives a sort order for messages, as an IComparer over plain objects, that puts every message
 * before any other item.
 */
using System;
using System.Collections.Generic;
using torneTec.BusNavigator.Automation.Internal;
using System.Collections;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// Sorts messages by their ToString text using culture-sensitive CompareTo. Null or non-message
    /// items sort last.
    /// </summary>
    class MessageComparer : System.Collections.IComparer
    {
        public int Compare(object x, object y)
        {
            IBnMessage Message1 = x as IBnMessage;
            IBnMessage Message2 = y as IBnMessage;
            if (Message1 == null && Message2 == null)
            {
                return 0;
            }
            if (Message1 == null && Message2 != null)
            {
                return 1;
            }
            // Example: Compare(message, null) returns -1, so the message comes first;
            // Compare(null, message) returns 1, giving the same order.
            if (Message1 != null && Message2 == null)
            {
                return -1;
            }
            // Two messages with the same text return 0, so their relative order is left to the
            // sort algorithm.
            return Message1.ToString().CompareTo(Message2.ToString());
        }
    }
}
