/*
 * Handler signature for events raised when a communication matrix is added.
 */
namespace torneTec.BusNavigator.BusConfigurationDocument
{
    public delegate void MatrixAdded(object sender, MatrixEventArgs e);
}
