namespace torneTec.BusNavigator.Data.Model.Bus.Interfaces
{
    /// <summary>
    /// Compu const of the bus model.
    /// </summary>
    public interface ICompuConst
    {
        double UpperLimit { get; set; }

        double LowerLimit { get; set; }

        string VT { get; set; }
    }
}
