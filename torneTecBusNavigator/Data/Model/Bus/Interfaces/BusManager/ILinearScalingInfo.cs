namespace torneTec.BusNavigator.Data.Model.Bus.Interfaces.BusManager
{
    /// <summary>
    /// Linear scaling info of the bus model.
    /// </summary>
    public interface ILinearScalingInfo
    {
        double Offset { get; set; }

        double Factor { get; set; }
    }
}
