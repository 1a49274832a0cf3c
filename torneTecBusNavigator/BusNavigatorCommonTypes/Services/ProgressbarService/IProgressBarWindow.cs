using System;

namespace torneTec.BusNavigator.BusNavigatorCommonTypes.Services.ProgressbarService
{
    /// <summary>
    /// A shown progress window; disposing closes it.
    /// </summary>
    public interface IProgressBarWindow : IDisposable
    {
        string Title { get; set; }

        string StatusText { get; set; }
    }
}
