using System;
using System.Collections.Generic;
using System.Linq;

using System.ComponentModel;
using System.Xml.Serialization;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// Holds the CAN databases of the document and looks them up by ID.
    /// </summary>
    public class CANDatabaseContainer
    {
        List<DSDatabase> databaseList = null;
        public CANDatabaseContainer()
        {
            databaseList = new List<DSDatabase>();
        }

        /// <summary>
        /// DSDatabase element in the database container
        /// </summary>
        /// <param name="id">Database Container Object Id</param>
        /// <returns></returns>
        public DSDatabase this[int id]
        {
            get
            {
                // Linear search; with duplicate IDs the first match is returned, and an unknown ID
                // gives null.
                foreach (DSDatabase db in databaseList)
                {
                    if (db.ID == id)
                        return db;
                }
                return null;
            }
        }

        /// <summary>
        /// Constructing list of CAN Database
        /// </summary>
        [XmlElement("Database")]
        public List<DSDatabase> DatabaseList
        {
            get
            {
                return databaseList;
            }
            set
            {
                // A null from deserialization or a caller is ignored so the list is never null.
                if (value == null)
                {
                    return;
                }
                databaseList = value;
            }
        }

        /// <summary>
        /// Method to add list of Database
        /// </summary>
        /// <param name="a_oDB">CAN Database</param>
        public void AddDatabase(DSDatabase a_oDB)
        {
            databaseList.Add(a_oDB);
        }

        /// <summary>
        /// Method to remove the Database
        /// </summary>
        /// <param name="a_oDB">CAN Database</param>
        public void RemoveDatabase(DSDatabase a_oDB)
        {
            if (databaseList.Contains(a_oDB))
            {
                databaseList.Remove(a_oDB);
            }
        }

        /// <summary>
        /// Method to remove the database based on index
        /// </summary>
        /// <param name="idbID">int database index</param>
        public void RemoveDatabase(int idbID)
        {
            // Removes only the first database with this ID; duplicates remain.
            DSDatabase db = this[idbID];
            if (db != null)
            {
                databaseList.Remove(db);
            }
        }
    }
}
