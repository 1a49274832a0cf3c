/*
 * Wraps a non-generic IEnumerator so it can be used both as an IEnumerable<T> and as its own
 * IEnumerator<T>. Every GetEnumerator call resets the single wrapped enumerator and returns this
 * same object, so all loops over one instance share one position.
 */
using System.Collections;
using System.Collections.Generic;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    public class EnumeratorEnumerable<T> :
        IEnumerable<T>, IEnumerable,
        IEnumerator<T>, IEnumerator
    {
        IEnumerator e;
        // コンストラクタ
        public EnumeratorEnumerable(IEnumerator e)
        {
            this.e = e;
        }
 
        public T Current
        {
            get
            {
                // Throws InvalidCastException when the underlying element is not a T.
                return (T)e.Current;
            }
        }
        /// <summary>
        /// Does nothing; the wrapped enumerator is never disposed here.
        /// </summary>
        public void Dispose() {}
 
        object IEnumerator.Current
        {
            get
            {
                return e.Current;
            }
        }
        public bool MoveNext()
        {
            return e.MoveNext();
        }
        public void Reset()
        {
            e.Reset();
        }
 
        public IEnumerator<T> GetEnumerator()
        {
            e.Reset();
            return this;
        }
 
        IEnumerator IEnumerable.GetEnumerator()
        {
            e.Reset();
            return this;
        }
    };
}
