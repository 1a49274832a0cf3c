namespace torneTec.BusNavigator.Data.Model.Base.Interfaces
{
    /// <summary>
    /// An object of the bus model; knows its owner.
    /// </summary>
    public interface IBnObject
    {
        /// <summary>
        /// The owner of the object; may be null.
        /// </summary>
        object Parent { get; set; }
    }
}
