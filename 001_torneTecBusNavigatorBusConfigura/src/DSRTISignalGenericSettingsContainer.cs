using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// Generic TX option variables of a signal. The list itself is exposed, so callers can change
    /// it directly.
    /// </summary>
    public class DSRTISignalGenericSettingsContainer
    {
        #region constructors and properties/methods

        private List<DSRTISignalGenericVariableTemplate> genericVariableList;

        /// <summary>
        /// Generic settings container constructor.
        /// </summary>
        public DSRTISignalGenericSettingsContainer()
        {
            this.genericVariableList = new List<DSRTISignalGenericVariableTemplate>();
        }

        /// <summary>
        /// Indexer. Returns global variable with name variableName.
        /// </summary>
        /// <param name="variableName"></param>
        /// <returns>Returns global variable with name variableName or null if not available.</returns>
        [XmlIgnore]
        public DSRTISignalGenericVariableTemplate this[string varName]
        {
            get
            {
                foreach (DSRTISignalGenericVariableTemplate variable in this.genericVariableList)
                {
                    if (string.Compare(variable.Name, varName, true) == 0)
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
        [XmlElement("SgnTXOpt")]
        public List<DSRTISignalGenericVariableTemplate> GlobalVariableList
        {
            get
            {
                return this.genericVariableList;
            }
            set
            {
                if (value == null)
                { return; }
                this.genericVariableList = value;
            }
        }
        #endregion

        /// <summary>
        /// Adds a signal generic tx opt var in the structure.
        /// </summary>
        /// <param name="signalTXOptVarName">the tx opt signal var name to add</param>
        public void AddSgnTxOptVar(DSRTISignalGenericVariableTemplate signalVariableTemplate)
        {
            // Removes any entry whose name matches, ignoring case, then appends the new one, so
            // the name stays unique and the entry moves to the end. Null is ignored.
            if (signalVariableTemplate != null && this.genericVariableList != null)
            {
                //If a variable with the same name is available it will be deleted
                DeleteSgnTXOptVar(signalVariableTemplate.Name);
                //Adding the tx opt signal variable
                this.genericVariableList.Add(signalVariableTemplate);
            }
        }

        /// <summary>
        /// Deletes a signal generic tx opt var from the structure.
        /// </summary>
        /// <param name="signalTXOptVarName">the tx opt signal var name to delete</param>
        public void DeleteSgnTXOptVar(string signalTXOptVarName)
        {
            // Removes only the first match, ignoring case; a missing name does nothing.
            DSRTISignalGenericVariableTemplate sigTXOptVarToDelete = null;
            if (this.genericVariableList != null)
            {
                foreach (DSRTISignalGenericVariableTemplate varTempl in this.genericVariableList)
                {
                    if (String.Compare(varTempl.Name, signalTXOptVarName, true) == 0)
                    {
                        sigTXOptVarToDelete = varTempl;
                        break;
                    }
                }
                //If a variable should be deleted and is available it will be deleted
                if (sigTXOptVarToDelete != null)
                {
                    this.genericVariableList.Remove(sigTXOptVarToDelete);
                }
            }
        }
    }
}
