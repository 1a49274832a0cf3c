using System.Collections.Generic;
using System.Xml.Serialization;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// Generic RX variables of a signal. The getter returns a copy and the setter replaces the
    /// contents.
    /// </summary>
    public class DSRTISignalRXGenericSettingsContainer
    {
        #region constructors and properties/methods

        private List<DSRTISignalGenericVariableTemplate> genericVariableList;

        /// <summary>
        /// Generic settings container constructor.
        /// </summary>
        public DSRTISignalRXGenericSettingsContainer()
        {
            this.genericVariableList = new List<DSRTISignalGenericVariableTemplate>();
        }

        /// <summary>
        /// Indexer. Returns global variable with name variableName.
        /// </summary>
        /// <param name="variableName"></param>
        /// <returns>Returns global variable with name variableName or null if not available.</returns>
        [XmlIgnore]
        public DSRTISignalGenericVariableTemplate this[string a_varName]
        {
            get
            {
                foreach (DSRTISignalGenericVariableTemplate variable in this.genericVariableList)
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
        [XmlElement("SgnRXVar")]
        public DSRTISignalGenericVariableTemplate[] GlobalVariableList
        {
            get
            {
                DSRTISignalGenericVariableTemplate[] tmplArray = new DSRTISignalGenericVariableTemplate[this.genericVariableList.Count];
                this.genericVariableList.CopyTo(tmplArray);
                return tmplArray;
            }
            set
            {
                if (value == null)
                { return; }

                // Clears first so that assigning replaces the contents.
                this.genericVariableList.Clear();
                foreach (DSRTISignalGenericVariableTemplate variable in value)
                {
                    this.genericVariableList.Add(variable);
                }
            }
        }
        #endregion

        /// <summary>
        /// Adds a signal generic rx var in the structure.
        /// </summary>
        /// <param name="signalRXVarName">the rx signal var name to add</param>
        public void AddSgnRXVar(DSRTISignalGenericVariableTemplate signalGenericVariableTemplate)
        {
            //If a variable with the same name is available it will be deleted
            DeleteSgnRXVar(signalGenericVariableTemplate.Name);
            //Adding the rx signal variable
            this.genericVariableList.Add(signalGenericVariableTemplate);
        }

        /// <summary>
        /// Deletes a signal generic rx var from the structure.
        /// </summary>
        /// <param name="signalRXVarName">the rx signal var name to delete</param>
        public void DeleteSgnRXVar(string signalRXVarName)
        {
            // AddSgnRXVar calls this with the new name and does not check the argument, so a null
            // template throws. Only the first case-insensitive match is removed.
            int sigRxVarToDeleteIndex = -1;
            if (this.genericVariableList != null)
            {
                foreach (DSRTISignalGenericVariableTemplate varTempl in this.genericVariableList)
                {
                    if (string.Compare(varTempl.Name, signalRXVarName, true) == 0)
                    {
                        sigRxVarToDeleteIndex = this.genericVariableList.IndexOf(varTempl);
                        break;
                    }
                }
                //If a variable should be deleted and is available it will be deleted
                if (sigRxVarToDeleteIndex > -1)
                {
                    this.genericVariableList.RemoveAt(sigRxVarToDeleteIndex);
                }
            }
        }
    }
}
