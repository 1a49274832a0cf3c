using torneTec.BusNavigator.Accessor;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// Adds extra functionality to the IObjectModelEventSupport interface.
    /// This interface is only available internaly.
    /// </summary>
    public interface IObjectModelEvents : IObjectModelEventSupport
    {
        /// <summary>
        /// Gets or sets a value indicating whether [suppress tree events].
        /// </summary>
        /// <value>
        /// <c>true</c> if [suppress tree events]; otherwise, <c>false</c>.
        /// </value>
        bool SuppressTreeEvents
        {
            // When set, tree-related object model events are held back, for example during bulk
            // changes; reset it afterwards or the tree stops updating.
            get;
            set;
        }

        /// <summary>
        /// Raises the object added event.
        /// </summary>
        /// <param name="args">The <see cref="torneTec.BusNavigator.Accessor.ObjectModelEventHandlerArgs"/> instance containing the event data.</param>
        void OnObjectAdded(ObjectModelEventHandlerArgs args);

        /// <summary>
        /// Raises the object deleted event.
        /// </summary>
        /// <param name="args">The <see cref="torneTec.BusNavigator.Accessor.ObjectModelEventHandlerArgs"/> instance containing the event data.</param>
        void OnObjectDeleted(ObjectModelEventHandlerArgs args);

        /// <summary>
        /// Raises the object structure changed event.
        /// </summary>
        /// <param name="args">The <see cref="torneTec.BusNavigator.Accessor.ObjectModelEventHandlerArgs"/> instance containing the event data.</param>
        void OnObjectStructureChanged(ObjectModelEventHandlerArgs args);

        /// <summary>
        /// Raises the object property changed event.
        /// </summary>
        /// <param name="args">The <see cref="torneTec.BusNavigator.Accessor.ObjectModelEventHandlerArgs"/> instance containing the event data.</param>
        void OnObjectPropertyChanged(ObjectModelEventHandlerArgs args);
    }
}
