using System.Collections.Generic;
using System.Xml.Serialization;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// Generic receive variables of a message, kept in file order.
    /// </summary>
    public class DSRTIRXGenericSettingsContainer
    {
        #region constructors and properties/methods

        private List<DSRTIGenericVariableTemplate> genericVariableList;

        /// <summary>
        /// Generic settings container constructor.
        /// </summary>
        public DSRTIRXGenericSettingsContainer()
        {
            this.genericVariableList = new List<DSRTIGenericVariableTemplate>();
        }

        /// <summary>
        /// Indexer. Returns global variable with name variableName.
        /// </summary>
        /// <param name="variableName"></param>
        /// <returns>Returns global variable with name variableName or null if not available.</returns>
        [XmlIgnore]
        public DSRTIGenericVariableTemplate this[string a_varName]
        {
            // Lookup ignores case and returns the first match, or null.
            get
            {
                foreach (DSRTIGenericVariableTemplate variable in this.genericVariableList)
                {
                    if (string.Compare(variable.Name, a_varName, true) == 0)
                    {
                        return variable;
                    }
                }
                //No match found
                return null;
            }
        }
        /// <summary>
        /// Container for global variation variables.
        /// </summary>
        [XmlElement("RXVar")]
        public DSRTIGenericVariableTemplate[] GlobalVariableList
        {
            // Returns a copy; changes to it are not seen unless the array is assigned back.
            get
            {
                DSRTIGenericVariableTemplate[] tmplArray = new DSRTIGenericVariableTemplate[this.genericVariableList.Count];
                this.genericVariableList.CopyTo(tmplArray);
                return tmplArray;
            }
            set
            {
                if (value == null)
                { return; }

                // Clears first so that assigning replaces the contents, unlike the raw-data and
                // reaction containers.
                this.genericVariableList.Clear();
                foreach (DSRTIGenericVariableTemplate variable in value)
                {
                    this.genericVariableList.Add(variable);
                }               
            }
        }
        #endregion

        /// <summary>
        /// Adds a rx variable in the structure.
        /// </summary>
        /// <param name="variableTemplate">the rx variable to add</param>
        public void AddRxVar(DSRTIGenericVariableTemplate variableTemplate)
        {
            // Null is skipped. Names are not checked, so duplicates can be added, and the indexer
            // then finds only the first.
            if (variableTemplate != null && this.genericVariableList != null)
            {
                this.genericVariableList.Add(variableTemplate);
            }
        }
    }
}
