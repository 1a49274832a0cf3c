using torneTec.BusNavigator.Internal.MonitoringViewSettings;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// Class for an observable list enables you to control changes in the list content.
    /// </summary>
    /// <typeparam name="T">Items that are stored in this list</typeparam>
    public class ObservableList<T> : IObservableList<T>
    {
        /// <summary>
        /// All storage goes through this list; only the members below that call OnCollectionChanged
        /// notify subscribers.
        /// </summary>
        private readonly List<T> innerList;

        /// <summary>
        /// Ctor ObservableList.
        /// </summary>
        public ObservableList() : base()
        {
            innerList = new List<T>();
        }

        /// <summary>
        /// Executes the action on each item in the collection.
        /// </summary>
        /// <param name="action">The action to execute.</param>
        public void ForEach(Action<T> action)
        {
            innerList.ForEach(action);
        }

        /// <summary>
        /// Returns an enumerator that iterates through the collection.
        /// </summary> 
        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        /// <summary>
        /// Occurs if list content has changed.
        /// </summary>
        public event NotifyCollectionChangedEventHandler CollectionChanged;

        /// <summary>
        /// Returns an enumerator that iterates through the collection.
        /// </summary>
        public IEnumerator<T> GetEnumerator()
        {
            return innerList.GetEnumerator();
        }

        /// <summary>
        /// Adds a range of items to the end of the list.
        /// </summary>
        /// <param name="items">Items to add to list.</param>
        public void AddRange(IObservableList<T> items)
        {
            var added = new List<T>(items);
            int startIndex = innerList.Count;
            innerList.AddRange(added);
            // Listeners get a single Add event whose new-items list holds the added elements and
            // the index of the first of them.
            OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, added, startIndex));
        }

        /// <summary>
        /// Adds an item to the end of the list.
        /// </summary>
        /// <param name="item">Item to add to list.</param>
        public void Add(T item)
        {
            innerList.Add(item);
            // Add, Insert and Remove events carry no index, so listeners cannot tell the position
            // from the event.
            OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, item));
        }

        /// <summary>
        /// Removes all items from the list.
        /// </summary>
        public void Clear()
        {
            innerList.Clear();
            // Clear always raises Reset, even when the list was already empty.
            OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
        }

        /// <summary>
        /// Check if the given item is in the list.
        /// </summary>
        /// <param name="item">Item to check.</param>
        /// <returns>True, if the given item is in the list. Otherwise false.</returns>
        public bool Contains(T item)
        {
            return innerList.Contains(item);
        }

        /// <summary>
        /// Copies the complete list to the target array.
        /// </summary>
        /// <param name="array">Target array</param>
        /// <param name="arrayIndex">Target index.</param>
        public void CopyTo(T[] array, int arrayIndex)
        {
            innerList.CopyTo(array, arrayIndex);
        }

        /// <summary>
        /// Removes the given item from list.
        /// </summary>
        /// <param name="item">Item to remove.</param>
        /// <returns>True if the given item </returns>
        public bool Remove(T item)
        {
            var result = innerList.Remove(item);
            if (result)
            {
                // Only the first equal item is removed, and no event is raised when nothing
                // matched.
                OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove, item));
            }
            return result;
        }

        /// <summary>
        /// Replace the old item with the new item at the same position in the list.
        /// </summary>
        /// <param name="oldItem">Item to replace.</param>
        /// <param name="newItem">Item to replace the old item with.</param>
        public void Replace(T oldItem, T newItem)
        {
            // Only the first occurrence is replaced; if the old item is absent the call does
            // nothing and raises no event.
            int index = innerList.IndexOf(oldItem);
            if (index >= 0)
            {
                innerList[index] = newItem;
                OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Replace, newItem, oldItem));
            }
        }

        /// <summary>
        /// Gets the element callection of this list.
        /// </summary>
        public int Count
        {
            get
            {
                return innerList.Count;
            }
        }

        /// <summary>
        /// Gets if the list is read-only, otherwise false. 
        /// </summary>
        public bool IsReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Gets the index of the given item.
        /// </summary>
        /// <param name="item">Item to check.</param>
        /// <returns>Index of the given item. If item is not present return -1.</returns>
        public int IndexOf(T item)
        {
            return innerList.IndexOf(item);
        }

        /// <summary>
        /// Inserts the item at the given index in the list.
        /// </summary>
        /// <param name="index">Index where to insert the item at.</param>
        /// <param name="item">Item to insert.</param>
        public void Insert(int index, T item)
        {
            innerList.Insert(index, item);
            // The event omits the index, so an insert looks the same as an append to listeners.
            OnCollectionChanged((new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, item)));

        }

        /// <summary>
        /// Removes the item at index position in the list.
        /// </summary>
        /// <param name="index">Index position of item to remove.</param>
        public void RemoveAt(int index)
        {
            // The item is read before removal so the event can report it; an out-of-range index
            // throws here before anything changes.
            T item = this[index];
            innerList.RemoveAt(index);
            OnCollectionChanged((new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove, item)));
        }

        /// <summary>
        /// Gets/sets the item at the specified index.
        /// </summary>
        /// <param name="index">Index of item to get or set.</param>
        /// <returns> The item at the index position. </returns>
        public T this[int index]
        {
            get
            {
                return innerList[index];
            }
            set
            {
                // The indexer setter replaces the item without raising CollectionChanged; use
                // Replace when listeners must see the change.
                innerList[index] = value;
            }
        }

        /// <summary>
        /// Generate <see cref="NotifyCollectionChangedEventArgs"/> event.
        /// </summary>
        /// <param name="e"></param>
        private void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            CollectionChanged?.Invoke(this, e);
        }
    }
}
