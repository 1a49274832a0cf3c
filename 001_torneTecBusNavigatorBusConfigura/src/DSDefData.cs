/*
 * Describes one Def element: a name and type attribute plus a list of DefVar child entries. The
 * list is kept privately and shown to XmlSerializer as an array. Reading the array gives a copy,
 * assigning one replaces the list contents, and AddDefVarList appends a single entry.
 */
using System.Collections.Generic;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    public class DSDefData
    {
        #region Attributes
        private string name;
        [XmlAttribute("attName", Form = XmlSchemaForm.Unqualified)]
        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        private string type;
        [XmlAttribute("attType", Form = XmlSchemaForm.Unqualified)]
        public string Type
        {
            get { return type; }
            set { type = value; }
        }
        #endregion
        #region Elements
        List<DSDefVarData> defVarList;

        public DSDefData()
        {
            defVarList = new List<DSDefVarData>();
        }
        [XmlElement("DefVar")]
        public DSDefVarData[] DefVarList
        {
            get
            {
                // The array is built fresh on each read, so slot changes to it do not reach
                // defVarList.
                DSDefVarData[] arr = new DSDefVarData[defVarList.Count];
                defVarList.CopyTo(arr);
                return arr;
            }
            set
            {
                // Null leaves the existing variables in place; a non-null array, including an
                // empty one, clears the list and copies its elements in order.
                if (value == null)
                {
                    return;
                }
                DSDefVarData[] vals = value;
                defVarList.Clear();
                foreach (DSDefVarData var in vals)
                {
                    defVarList.Add(var);
                }
            }
        }
        #endregion
        /// <summary>
        /// Adds to the end of the list with no check for duplicate names or null entries.
        /// </summary>
        public void AddDefVarList(DSDefVarData defVarData)
        {
            if (defVarList != null)
                defVarList.Add(defVarData);
        }
    }
}
