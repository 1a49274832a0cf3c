namespace torneTec.BusNavigator.Wizard
{
    /// <summary>
    /// A page of a <see cref="BaseWizard"/>; the steps are linked by the names given to AddStep.
    /// </summary>
    public interface IWizardStep
    {
        /// <summary>
        /// Set by the wizard while the step is the current one, null otherwise.
        /// </summary>
        BaseWizard Wizard { get; set; }

        string PreviousStep { get; }

        string NextStep { get; }

        bool FinishEnabled { get; }

        /// <summary>
        /// Raises the step's ShowStep event; called each time the step is shown.
        /// </summary>
        void FireShowEvent();

        void OnHelp();
    }
}
