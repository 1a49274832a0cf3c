using System;
using System.Collections.Generic;
using System.Collections.Specialized;

namespace torneTec.BusNavigator.Internal.MonitoringViewSettings
{
    /// <summary>
    /// A list that reports changes of its content.
    /// </summary>
    public interface IObservableList<T> : IList<T>, INotifyCollectionChanged
    {
        void ForEach(Action<T> action);

        void AddRange(IObservableList<T> items);

        /// <summary>
        /// Puts newItem at the place of oldItem.
        /// </summary>
        void Replace(T oldItem, T newItem);
    }
}
