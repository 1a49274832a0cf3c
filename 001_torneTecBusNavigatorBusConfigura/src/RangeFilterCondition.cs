/*
 * Filter condition over an ID range. MinId and MaxId each write through to one end of
 * UAFilterCondition.Range. PopulateControllers gathers the controllers reachable from the owning
 * monitoring filter's parent and keeps only those with at least one communication matrix.
 */
namespace torneTec.BusNavigator.BusConfigurationDocument
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;

    using torneTec.BusNavigator.Automation.Internal;

    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class RangeFilterCondition : FilterCondtion, IBnRangeFilterCondition
    {
        public int MinId
        {
            get { return m_MinId; }
            // No ordering check is made against the other bound; each setter updates only its own
            // end of the range.
            set
            {
                m_MinId = value;
                UAFilterCondition.Range.Start = m_MinId;
            }
        }

        public int MaxId
        {
            get { return m_MaxId; }
            set
            {
                m_MaxId = value;
                UAFilterCondition.Range.End = m_MaxId;
            }
        }

        /// <summary>
        /// The list is rebuilt on each call; if Parent is not an IBnMonitoringFilter, or its parent
        /// is none of the three types below, the list stays empty.
        /// </summary>
        protected override void PopulateControllers()
        {
            m_Controllers = new Controllers();
            IBnMonitoringFilter thisParent = Parent as IBnMonitoringFilter;
            if (thisParent != null)
            {
                // The types are checked in this order, so an object that is both a controller and
                // hardware is treated as a controller.
                if (thisParent.Parent is IBnController)
                {
                    if((thisParent.Parent as IBnController).CommunicationMatrices.Count>0) 
                    {
                        (m_Controllers as Controllers).Add(thisParent.Parent);
                        this.AddControllerID(thisParent.Parent as IBnController);
                    }
                }
                else if (thisParent.Parent is IBnHardware)
                {
                    // For hardware, every controller is tried: with matrix counts of 2, 0 and 1,
                    // the first and third are added.
                    foreach (IBnController tempController in 
                        ((IBnHardware)thisParent.Parent).Controllers)
                    {
                        if (tempController.CommunicationMatrices.Count > 0)
                        {
                            (m_Controllers as Controllers).Add(tempController);
                            AddControllerID(tempController);
                        }
                    }
                }
                else if (thisParent.Parent is IBnBusConfiguration)
                {
                    // For a whole bus configuration, the candidates are narrowed to the filter's
                    // protocol type before the matrix check.
                    List<IBnController> tempControllers =
                        ConfigurationHelper.GetAllControllers(thisParent.Parent as IBnBusConfiguration,
                        (thisParent as IMonitoringFilterInternal).ProtocolType);
                    foreach (IBnController tempController in tempControllers)
                    {
                        if (tempController.CommunicationMatrices.Count > 0)
                        {
                            (m_Controllers as Controllers).Add(tempController);
                            AddControllerID(tempController);
                        }
                    }
                }
            }
        }

        private int m_MaxId;
        private int m_MinId;
    }
}
