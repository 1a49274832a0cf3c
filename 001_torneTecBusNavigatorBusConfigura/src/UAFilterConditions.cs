/*
 * Holds the filter conditions of one monitor filter and copies them into another container.
 * XmlSerializer fills the list through the getter alone, and CopyTo builds new condition objects
 * rather than sharing the source ones.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// Class holds all FilterConditions
    /// </summary>
    public class UAFilterConditions
    {
        #region Member
        /// <summary>
        /// Created eagerly so that both deserialization and CopyTo can add to it without a null
        /// check.
        /// </summary>
        private List<UAFilterCondition> m_UAFilterCondition =
            new List<UAFilterCondition>();
        #endregion
        #region Properties
        /// <summary>
        /// Gets the List of UAFilterCondition
        /// </summary>
        [XmlElement("UAFilterCondition", typeof(UAFilterCondition))]
        public List<UAFilterCondition> UAFilterCondition
        {
            // There is no setter; callers and the serializer change the contents but never replace
            // the list.
            get
            {
                return m_UAFilterCondition;
            }
        }
        #endregion

        /// <summary>
        /// Appends copies of this instance's conditions to the target and leaves any entries
        /// already there in place.
        /// </summary>
        public void CopyTo(UAFilterConditions objectToCopy)
        {
            if (objectToCopy == null)
            {
                // On a null argument the copies go into a new instance that only this method
                // holds.
                objectToCopy = new UAFilterConditions();
            }
            foreach (UAFilterCondition item in this.UAFilterCondition)
            {
                // The new condition's constructor supplies an empty controller ID list, which the
                // loop below fills.
                UAFilterCondition filterCondition = new UAFilterCondition();

                filterCondition.Direction = item.Direction;
                filterCondition.FilterConditionBehavior = item.FilterConditionBehavior;
                filterCondition.MessageID = item.MessageID;
                filterCondition.NetworkNodeName = item.NetworkNodeName;
                filterCondition.Range = item.Range;
                // The IDs are added one by one, so the copy gets its own list.
                foreach (int id in item.UAControllerIDs)
                {
                    filterCondition.UAControllerIDs.Add(id);
                }

                objectToCopy.UAFilterCondition.Add(filterCondition);
            }

        }

    }
}
