/*
 * Handler signature for events raised when validating a file fails.
 */
namespace torneTec.BusNavigator.BusConfigurationDocument
{
    public delegate void FileValidationFailed(object sender, FileValidationFailedEventArgs e);
}
