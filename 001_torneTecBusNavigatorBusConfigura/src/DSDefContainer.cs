/*
 * Holds the definition entries of a database, the Def elements, in a private list that
 * XmlSerializer reaches through an array property. Reading DefDataList copies the list into a new
 * array. Writing it replaces the list contents, and AddDefDataList appends one entry. The string
 * indexer looks an entry up by name.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    public class DSDefContainer
    {
        List<DSDefData> defList;

        public DSDefContainer()
        {
            defList = new List<DSDefData>();
        }

        /// <summary>
        /// Specified Variable can be accessed using [] operator
        /// </summary>
        public DSDefData this[string a_VarName]
        {
            get
            {
                // Names are compared case-insensitively and the first match wins; null means no
                // entry has that name.
                foreach (var def in defList)
                {
                    if (string.Compare(def.Name, a_VarName, true) == 0)
                    {
                        return def;
                    }
                }
                return null;
            }
        }

        [XmlElement("Def")]
        public DSDefData[] DefDataList
        {
            get
            {
                // The copy means resizing or replacing slots in the returned array leaves the
                // container unchanged; the DSDefData objects themselves are shared.
                DSDefData[] arr = new DSDefData[defList.Count];
                defList.CopyTo(arr);
                return arr;
            }
            set
            {
                // A null array keeps the current entries; any other array, even an empty one,
                // replaces them all.
                if (value == null)
                {
                    return;
                }
                DSDefData[] vals = value;
                defList.Clear();
                foreach (DSDefData defData in vals)
                {
                    defList.Add(defData);
                }
            }
        }
        /// <summary>
        /// Appends without checking for a duplicate name, so a second entry with the same name is
        /// kept, but the indexer never returns it.
        /// </summary>
        public void AddDefDataList(DSDefData defData)
        {
            if (defList != null)
                defList.Add(defData);
        }
    }
}
