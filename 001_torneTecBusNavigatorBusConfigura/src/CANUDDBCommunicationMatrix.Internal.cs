using System;
using System.Collections.Generic;
using System.IO;
using torneTec.BusNavigator.Automation.Internal;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// The matrix members of a user database that the internal interfaces and the UDDB wizard call.
    /// </summary>
    public partial class CANUDDBCommunicationMatrix
    {
        /// <summary>
        /// True if the connections of the controllers stay as they are after a database update.
        /// </summary>
        public bool IsFixConnection { get; set; }

        /// <summary>
        /// Deactivates the matrix and always raises the active status event.
        /// </summary>
        public void DeActivate()
        {
            _active = false;
            this.InvokeActiveStatusChangedEvent(new EventArgs());
        }

        /// <summary>
        /// A user database has no RTI CAN MM block of its own: its variation follows the parent matrix.
        /// </summary>
        public void SetRTICANMMBlockVariationValue(int variationValue)
        {
        }

        /// <summary>
        /// Asks the subscribers (the bus configuration) to show the status view of the matrix.
        /// </summary>
        public void GenerateView()
        {
            if (TxStatusViewVisibleChangedEvent != null)
                TxStatusViewVisibleChangedEvent(this, new EventArgs());
        }

        /// <summary>
        /// Writes the DBC file the matrix was made from to <paramref name="FilePath"/>.
        /// </summary>
        public void ExportDatabase(string FilePath)
        {
            File.Copy(SourceDBCFile, FilePath, true);
        }

        /// <summary>
        /// Reads the matrix again from the DBC file <paramref name="Database"/>; false if parsing failed.
        /// </summary>
        public bool UpdateDatabase(string Database)
        {
            return InitFromDBCFile(Database);
        }

        /// <summary>
        /// Takes over as read-only the configured messages of <paramref name="oldMatrix"/> whose ID no
        /// message of this matrix has, and the read-only messages the old matrix already had.
        /// </summary>
        public void AddReadOnlyMessages(IBnCommunicationMatrix oldMatrix)
        {
            if (null == ReadOnlyMessages)
                ReadOnlyMessages = new List<IBnMessage>();
            CANUDDBCommunicationMatrix oldUDDBMatrix = oldMatrix as CANUDDBCommunicationMatrix;
            if (null != oldUDDBMatrix && null != oldUDDBMatrix.ReadOnlyMessages)
                ReadOnlyMessages.AddRange(oldUDDBMatrix.ReadOnlyMessages);
            foreach (IBnMessage oldMessage in ConfigurationHelper.GetConfMessagesForMatrix(oldMatrix))
            {
                bool found = false;
                foreach (IBnMessage message in this.BusMessages)
                {
                    if (message.ID == oldMessage.ID)
                    {
                        found = true;
                        break;
                    }
                }
                if (!found && !ReadOnlyMessages.Contains(oldMessage))
                    ReadOnlyMessages.Add(oldMessage);
            }
        }
    }
}
