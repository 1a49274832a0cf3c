using System;

namespace torneTec.BusNavigator.Internal
{
    /// <summary>
    /// A value that tells its listeners when it changes. Read as T it throws while no value has
    /// been set.
    /// </summary>
    public class Property<T>
    {
        private T value;

        public Property()
        {
        }

        public Property(T value)
        {
            Value = value;
        }

        /// <summary>
        /// Raised after Value was set to another value.
        /// </summary>
        public event EventHandler ValueChanged;

        public bool HasValue { get; private set; }

        public T Value
        {
            get
            {
                if (!HasValue)
                {
                    throw new InvalidOperationException("The property has no value.");
                }
                return value;
            }
            set
            {
                bool changed = !HasValue || !Equals(this.value, value);
                this.value = value;
                HasValue = true;
                if (changed)
                {
                    ValueChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        public static implicit operator T(Property<T> property)
        {
            return property.Value;
        }
    }
}
