namespace torneTec.BusNavigator.Data.Model.Base.Interfaces
{
    /// <summary>
    /// A model object that carries an identifier unique in the bus configuration.
    /// </summary>
    public interface IBnUniqueIdentifier
    {
        string UniqueObjectIdentifier { get; set; }
    }
}
