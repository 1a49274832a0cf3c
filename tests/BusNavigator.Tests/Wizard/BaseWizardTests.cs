using System.Windows.Forms;
using torneTec.BusNavigator.Wizard;
using Xunit;

namespace BusNavigator.Tests.Wizard
{
    public class BaseWizardTests
    {
        private class Step : UserControl, IWizardStep
        {
            public int Shown;
            public BaseWizard Wizard { get; set; }
            public string PreviousStep { get; set; }
            public string NextStep { get; set; }
            public bool FinishEnabled { get; set; }
            public void FireShowEvent() { Shown++; }
            public void OnHelp() { }
        }

        private class Wizard : BaseWizard
        {
            public bool BackEnabled { get { return back.Enabled; } }
        }

        [Fact]
        public void NextBackAndFinishFollowTheLinksOfTheCurrentStep()
        {
            Sta.Run(() =>
            {
                var first = new Step { NextStep = "second" };
                var second = new Step { PreviousStep = "first", NextStep = "FINISHED", FinishEnabled = true };
                using (var wizard = new Wizard())
                {
                    wizard.AddStep("second", second);
                    wizard.AddStep("first", first);
                    wizard.FirstStepName = "first";
                    wizard.Show();

                    Assert.Same(first, wizard.CurrentStep);
                    Assert.Equal(1, first.Shown);
                    Assert.True(wizard.NextEnabled);
                    Assert.False(wizard.BackEnabled);
                    Assert.False(wizard.FinishEnabled);

                    wizard.MoveNext();
                    Assert.Same(second, wizard.CurrentStep);
                    Assert.Null(first.Wizard);
                    Assert.Same(wizard, second.Wizard);
                    Assert.False(wizard.NextEnabled);
                    Assert.True(wizard.BackEnabled);
                    Assert.True(wizard.FinishEnabled);

                    wizard.MoveNext();
                    Assert.Same(second, wizard.CurrentStep);

                    wizard.MoveBack();
                    Assert.Same(first, wizard.CurrentStep);
                    Assert.Equal(2, first.Shown);
                    Assert.False(wizard.FinishEnabled);
                    wizard.Hide();
                }
            });
        }
    }
}
