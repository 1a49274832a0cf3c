/*
 * Holds the general variables of a database, the GenVar elements, as DSMessageConfigParameter
 * entries in a private list. XmlSerializer reads and writes them through the GenVariables array.
 * Code can look one up by name with the string indexer or append one with AddGeneralVars.
 */
using System.Collections.Generic;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    public class DSGeneralDataContainer
    {
        List<DSMessageConfigParameter> genVarList;

        public DSGeneralDataContainer()
        {
            genVarList = new List<DSMessageConfigParameter>();
        }
        /// <summary>
        /// Specified Variable can be accessed using [] operator
        /// </summary>
        public DSMessageConfigParameter this[string a_varName]
        {
            get
            {
                // Matches Name case-insensitively and returns the first hit, so "Speed" finds an
                // entry named "SPEED"; null when nothing matches.
                foreach (var var in genVarList)
                {
                    if (string.Compare(var.Name, a_varName, true) == 0)
                    {
                        return var;
                    }
                }
                return null;
            }
        }

        [XmlElement("GenVar")]
        public DSMessageConfigParameter[] GenVariables
        {
            get
            {
                // Returns a copy, so the serializer and callers cannot resize or reorder the
                // stored list through this array.
                DSMessageConfigParameter[] arr = new DSMessageConfigParameter[genVarList.Count];
                genVarList.CopyTo(arr);
                return arr;
            }
            set
            {
                // A null array leaves the variables as they are; a non-null one, even if empty,
                // replaces them all.
                if (value == null)
                {
                    return;
                }
                DSMessageConfigParameter[] vals = value;
                genVarList.Clear();
                foreach (DSMessageConfigParameter var in vals)
                {
                    genVarList.Add(var);
                }
            }
        }
        /// <summary>
        /// Null parameters are skipped here, unlike in AddDefDataList; duplicate names are still
        /// added.
        /// </summary>
        public void AddGeneralVars(DSMessageConfigParameter msgConfig)
        {
            if ((genVarList != null) && (msgConfig != null))
            {
                genVarList.Add(msgConfig);
            }
        }
    }
}
