using System;

namespace torneTec.BusNavigator.Accessor
{
    /// <summary>
    /// Data of an object model event: the object that raises it and the object it is about.
    /// </summary>
    public class ObjectModelEventHandlerArgs : EventArgs
    {
        /// <param name="source">The object that raises the event, e.g. a collection or the changed object.</param>
        /// <param name="affectedObject">The added, deleted or changed object; null when it is the source itself.</param>
        public ObjectModelEventHandlerArgs(object source, object affectedObject = null)
        {
            Source = source;
            AffectedObject = affectedObject;
        }

        public object Source { get; }

        public object AffectedObject { get; }
    }
}
