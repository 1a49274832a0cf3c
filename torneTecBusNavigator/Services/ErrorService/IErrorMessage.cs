using torneTec.BusNavigator.Internal;

namespace torneTec.BusNavigator.Services.ErrorService
{
    /// <summary>
    /// A numbered message, ready to be shown through IErrorMessageService.Show.
    /// </summary>
    public interface IErrorMessage
    {
        int MessageCode { get; }

        Severity Severity { get; }

        DialogFormat DialogInfo { get; }

        string[] MessageParameter { get; }
    }
}
