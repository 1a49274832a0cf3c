/*
 * A list of items with an optional parent reference that raises events when items come and go. Add
 * appends the item, raises ItemAdded and then calls the PostAdd hook. Remove first calls the
 * PrepareRemove hook, and it raises ItemRemoved only when an item was actually taken out. Clear
 * removes items one at a time through Remove, so every item goes through the hook and raises the
 * event. The hooks are internal and virtual, so derived types in this assembly can extend both
 * paths.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using torneTec.BusNavigator.Data.Model.Base.Interfaces;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
  public class BnCollection<T> : BnObject, IBnCollection<T>
  {
    #region Events

    public event BnCollectionEventHandler<T> ItemAdded;

    public event BnCollectionEventHandler<T> ItemRemoved;

    #endregion Events

    #region Fields

    private readonly List<T> list = new List<T>();

    #endregion Fields

    #region Constructors

    public BnCollection(object parent)
      : base(parent)
    {
    }

    public BnCollection()
      : base(null)
    {
    }
    #endregion Constructors

    #region ICollection<T> Members

    public bool Contains(T item)
    {
      return list.Contains(item);
    }

    public void CopyTo(T[] array, int arrayIndex)
    {
      list.CopyTo(array, arrayIndex);
    }

    /// <summary>
    /// Copies list.Count elements into the untyped array, starting at arrayIndex. Array.Copy throws
    /// if the target is too short or its element type does not fit.
    /// </summary>
    public void CopyTo(Array array, int arrayIndex)
    {
      Array.Copy(list.ToArray(), 0, array, arrayIndex, list.Count);
    }

    /// <summary>
    /// The setters of this property and the next two discard the value. The getters always report
    /// the same thing.
    /// </summary>
    [Browsable(false)]
    public bool IsReadOnly
    {
      get { return false; }
      set { }
    }

    [Browsable(false)]
    public bool IsSynchronized
    {
      get { return false; }
      set { }
    }

    [Browsable(false)]
    public object SyncRoot
    {
      get { return this; }
      set { }
    }

    public IEnumerator GetEnumerator()
    {
      return list.GetEnumerator();
    }

    IEnumerator<T> IEnumerable<T>.GetEnumerator()
    {
      return list.GetEnumerator();
    }

    #endregion ICollection<T> Members

    #region IBnCollection<T> Members

    public int Count
    {
      get
      {
        return list.Count;
      }
    }

    /// <summary>
    /// Handlers and PostAdd run after the item is already in the list. Duplicates are allowed, and
    /// each Add raises its own event.
    /// </summary>
    public virtual void Add(T obj)
    {
      list.Add(obj);
      OnItemAdded(new BnCollectionEventHandlerArgs<T>(obj));
      PostAdd(obj);
    }

    public virtual void Clear()
    {
      // Iterates over a snapshot copy so that Remove can change the list during the loop.
      foreach (T e in list.ToArray())
      {
        Remove(e);
      }
    }

    public virtual void Remove(T obj)
    {
      // The hook runs even when obj is not in the collection.
      PrepareRemove(obj);

      // List.Remove takes out only the first matching occurrence, so a duplicated item needs one
      // call per copy.
      if (list.Remove(obj))
      {
        OnItemRemoved(new BnCollectionEventHandlerArgs<T>(obj));
      }
    }

    /// <summary>
    /// Always returns true, including when the item was not present.
    /// </summary>
    bool ICollection<T>.Remove(T item)
    {
      Remove(item);
      return true;
    }

    /// <summary>
    /// An int index out of range throws ArgumentOutOfRangeException. Any non-int index, including
    /// null, yields default(T).
    /// </summary>
    public virtual T Item(object index)
    {
      if (index is int)
      {
        return list[(int)index];
      }

      return default(T);
    }

    #endregion IBnCollection<T> Members

    #region Indexers

    [IndexerName("GetItem")]
    public T this[int index]
    {
      get { return list[index]; }
      // Replacing an item raises neither event and calls neither hook.
      set
      {
        try
        {
          list[index] = value;
        }
        catch (InvalidCastException)
        {
          throw new ArgumentException();
        }
      }
    }
    #endregion Indexers

    #region Methods

    /// <summary>
    /// Raises the event only when there are subscribers. This method and OnItemAdded are public, so
    /// outside code can raise the events without changing the list.
    /// </summary>
    public void OnItemRemoved(BnCollectionEventHandlerArgs<T> args)
    {
      if (ItemRemoved != null)
        ItemRemoved(this, args);
    }

    public void OnItemAdded(BnCollectionEventHandlerArgs<T> args)
    {
      if (ItemAdded != null)
        ItemAdded(this, args);
    }

    internal virtual void PrepareRemove(T obj) { }

    internal virtual void PostAdd(T obj) { }

    #endregion Methods
  }
}
