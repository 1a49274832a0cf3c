using torneTec.BusNavigator.Accessor;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// Class for transfering events from object model events to
    /// events of the logical tree.
    /// </summary>
    public class ObjectModelEvents : IObjectModelEvents
    {
        /// <summary>
        /// When set, all four On* methods drop their event silently; nothing is queued, so tree
        /// listeners miss changes made meanwhile and must be refreshed separately.
        /// </summary>
        private bool suppressTreeEvents;

        #region IObjectModelEventSupport Members
        /// <summary>
        /// Occurs when an object is added in the model.
        /// </summary>
        public event ObjectModelEventHandler ObjectAdded;

        /// <summary>
        ///  Occurs when an object is deleted in the model.
        /// </summary>
        public event ObjectModelEventHandler ObjectDeleted;

        /// <summary>
        /// Occurs when the structure of a model object has changed.
        /// </summary>
        public event ObjectModelEventHandler ObjectStructureChanged;

        /// <summary>
        /// Occurs when a model object has changed.
        /// </summary>
        public event ObjectModelEventHandler ObjectPropertyChanged;
        #endregion

        /// <summary>
        /// Ctor. ObjectModelEvents
        /// </summary>
        public ObjectModelEvents()
        {
            suppressTreeEvents = false;
        }

        /// <summary>
        /// Gets/sets if tree events should be suppressed.
        /// </summary>
        public bool SuppressTreeEvents
        {
            get
            {
                return suppressTreeEvents;
            }
            set
            {
                suppressTreeEvents = value;
            }
        }

        /// <summary>
        /// Raises the ObjectAdded event.
        /// </summary>
        /// <param name="args">Event arguments.</param>
        public void OnObjectAdded(ObjectModelEventHandlerArgs args)
        {
            // The same guard appears in every raiser: suppression is checked first, then a null
            // check so raising with no subscribers is a no-op.
            if (!suppressTreeEvents && ObjectAdded != null)
            {
                // Handlers run synchronously on the caller's thread, and an exception from one
                // stops later handlers and propagates to the caller.
                ObjectAdded(this, args);
            }
        }

        /// <summary>
        /// Raises the ObjectDeleted event
        /// </summary>
        /// <param name="args">Event arguments.</param>
        public void OnObjectDeleted(ObjectModelEventHandlerArgs args)
        {
            if (!suppressTreeEvents && ObjectDeleted != null)
            {
                ObjectDeleted(this, args);
            }
        }

        /// <summary>
        /// Raises the ObjectStructureChanged
        /// </summary>
        /// <param name="args">Event arguments.</param>
        public void OnObjectStructureChanged(ObjectModelEventHandlerArgs args)
        {
            if (!suppressTreeEvents && ObjectStructureChanged != null)
            {
                ObjectStructureChanged(this, args);
            }
        }

        /// <summary>
        /// Raises the ObjectPropertyChanged
        /// </summary>
        /// <param name="args">Event arguments.</param>
        public void OnObjectPropertyChanged(ObjectModelEventHandlerArgs args)
        {
            if (!suppressTreeEvents && ObjectPropertyChanged != null)
            {
                ObjectPropertyChanged(this, args);
            }
        }
    }
}
