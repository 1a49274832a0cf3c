/*
 * Handler signature for events raised when a communication matrix is removed.
 */
namespace torneTec.BusNavigator.BusConfigurationDocument
{
    public delegate void MatrixRemoved(object sender, MatrixEventArgs e);
}
