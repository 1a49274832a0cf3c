using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace torneTec.BusNavigator.Data.Model.Base.Interfaces
{
    /// <summary>
    /// A collection of model objects that belongs to a model object.
    /// </summary>
    public interface IBnCollection<T> : ICollection<T>, IBnObject
    {
        [IndexerName("GetItem")]
        T this[int index] { get; set; }

        /// <summary>
        /// The item at the given index; the named collections also take a name.
        /// </summary>
        T Item(object index);
    }
}
