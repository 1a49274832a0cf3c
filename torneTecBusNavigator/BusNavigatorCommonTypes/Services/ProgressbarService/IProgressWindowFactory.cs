namespace torneTec.BusNavigator.BusNavigatorCommonTypes.Services.ProgressbarService
{
    /// <summary>
    /// Makes progress windows.
    /// </summary>
    public interface IProgressWindowFactory
    {
        /// <summary>
        /// Shows a progress window without a known end (a running bar).
        /// </summary>
        /// <param name="cancelable">Whether the window offers a Cancel button.</param>
        IProgressBarWindow CreateAndShowIndeterminate(bool cancelable);
    }
}
