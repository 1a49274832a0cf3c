using System;
using torneTec.BusNavigator.Automation;
using torneTec.BusNavigator.Automation.Internal;
using System.Collections;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// FilterCondition class holds the common behavior for Message and Signal Filter Condition classes
    /// </summary>
    public abstract class FilterCondtion
    {
        /// <summary>
        /// Parent object
        /// </summary>
        protected object m_Parent;
        /// <summary>
        /// Controlles object
        /// </summary>
        protected IBnControllers m_Controllers;

        //UAFilterCondition object
        protected UAFilterCondition m_UAFilterCondition;

        /// <summary>
        /// Move down the Condition.
        /// </summary>
        /// <returns></returns>
        public bool MoveDown()
        {
            bool returnValue = false;
            // Reordering only works when Parent is the ArrayList holding the conditions. Any other
            // parent returns false with nothing changed.
            ArrayList conditionsArray = this.Parent as ArrayList;
            if (conditionsArray != null)
            {
                // IndexOf relies on Equals, so with duplicate entries only the first match moves.
                int index = conditionsArray.IndexOf(this);
                // Returns false when the condition is absent or already last.
                if (index != -1 && index != conditionsArray.Count - 1)
                {
                    object objectToBeSwaped = conditionsArray[index + 1];
                    conditionsArray[index + 1] = this;
                    conditionsArray[index] = objectToBeSwaped;
                    returnValue = true;
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Move Up the Condition.
        /// </summary>
        /// <returns></returns>
        public bool MoveUp()
        {
            bool returnValue = false;
            ArrayList conditionsArray = this.Parent as ArrayList;
            if (conditionsArray != null)
            {
                int index = conditionsArray.IndexOf(this);
                // An index of -1, meaning not found, also fails this test.
                if (index > 0) //Do not move up if first condition
                {
                    object objectToBeSwaped = conditionsArray[index - 1];
                    conditionsArray[index - 1] = this;
                    conditionsArray[index] = objectToBeSwaped;
                    returnValue = true;
                }

            }
            return returnValue;
        }

        /// <summary>
        /// Returns UAFilterCondition for this condition
        /// </summary>
        public UAFilterCondition UAFilterCondition
        {
            get
            {
                // Created lazily, so Behavior and Direction never see a null condition.
                if (m_UAFilterCondition == null)
                {
                    m_UAFilterCondition = new UAFilterCondition();
                }
                return m_UAFilterCondition;
            }
            set
            {
                // Null is rejected so the lazy getter's object is never replaced by null.
                if (value != null)
                {
                    m_UAFilterCondition = value;
                }
                else
                {
                    throw new ArgumentNullException();
                }
            }

        }

        /// <summary>
        /// To store Parent
        /// </summary>
        public object Parent
        {
            get
            {
                return m_Parent;
            }
            set
            {
                m_Parent = value;
            }
        }

        /// <summary>
        /// get or sets FilterCondition Behavior : Allow or Reject
        /// </summary>
        public FilterConditionBehavior Behavior
        {
            get { return this.UAFilterCondition.FilterConditionBehavior; }
            set { this.UAFilterCondition.FilterConditionBehavior = value; }
        }

        /// <summary>
        /// get set direction for filter condition
        /// </summary>
        public Automation.Direction Direction
        {
            get { return this.UAFilterCondition.Direction; }
            set { this.UAFilterCondition.Direction = value; }
        }
        /// <summary>
        /// Returns the controllers.
        /// </summary>
        public torneTec.BusNavigator.Automation.Internal.IBnControllers Controllers
        {
            get
            {
                // Built on first access. Subclasses override PopulateControllers to fill the
                // collection from the stored IDs.
                if (m_Controllers == null)
                {
                    PopulateControllers();
                }
                return m_Controllers;
            }
        }
        /// <summary>
        /// Populates the controllers collection from controller ids.
        /// </summary>
        protected virtual void PopulateControllers()
        {
            m_Controllers = new Controllers();
        }
        /// <summary>
        /// Adds controller id to the Condition's collection.
        /// </summary>
        /// <param name="controller"></param>
        protected virtual void AddControllerID(IBnController controller)
        {
            // Duplicate and null controllers are skipped, so each UniqueID is stored once.
            if (controller != null && this.UAFilterCondition.UAControllerIDs.Contains(controller.UniqueID) == false)
            {
                this.UAFilterCondition.UAControllerIDs.Add(controller.UniqueID);
            }
        }
        /// <summary>
        /// Every exception is swallowed, including the one raised when Parent is not an
        /// IBnMonitoringFilter, so the event has no effect in that case.
        /// </summary>
        protected void OnMessageRemoved(Object sender, MessageEventArgs e)
        {
            try
            {
                (((this.Parent as IBnMonitoringFilter).FilterConditions) as IFilterConditionsInternal).OnMessageRemoved(e.Message);
            }
            catch
            {}
        }
 
        protected void OnMessageAdded(Object sender, MessageEventArgs e)
        {
            try
            {
                (((this.Parent as IBnMonitoringFilter).FilterConditions) as IFilterConditionsInternal).OnMessageAdded();
            }
            catch
            { }
        }
    }
}
