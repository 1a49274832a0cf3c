namespace torneTec.BusNavigator.Data.Model.Bus.Interfaces
{
    /// <summary>
    /// Compu scale of the bus model.
    /// </summary>
    public interface ICompuScale
    {
        double UpperLimit { get; set; }

        double LowerLimit { get; set; }

        double Scale { get; set; }

        string Unit { get; set; }

        double Offset { get; set; }
    }
}
