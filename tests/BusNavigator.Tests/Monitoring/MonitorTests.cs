/*
 * These tests exercise the monitors of the example configuration. Example.Load loads the
 * configuration and sends its messages to a MessageRecorder. The monitor collections are reached
 * by casting a hardware or controller to IMonitorSupport. Dialogs are driven through
 * Example.WithDialog: its first action opens the dialog, and its second works on the open dialog.
 * The tests check the event sequence of a monitor's life, that cloned settings are whole and
 * separate, parent-child sync per protocol, range clipping of settings, and refusal of clashing
 * adds and names.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using torneTec.BusNavigator.BusConfigurationDocument;
using torneTec.BusNavigator.BusConfigurationDocument.Wizards.CommonControls;
using torneTec.BusNavigator.BusNavigatorCommonTypes;
using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Data.Model.Bus.Enums;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces;
using torneTec.BusNavigator.Data.Model.Configuration.Interfaces;
using torneTec.BusNavigator.Data.Model.UserObjects.Enums;
using torneTec.BusNavigator.Data.Model.UserObjects.Interfaces;
using torneTec.BusNavigator.Internal.MonitoringViewSettings;
using torneTec.BusNavigator.Services.GlobalSettingsService;
using Xunit;

namespace BusNavigator.Tests.Monitoring
{
    public class MonitorTests
    {
        /// <summary>
        /// Add (settings dialog), rename, activate and remove a monitor on the CAN controller of
        /// the example configuration; each step raises its event on ObjectModelEvents.
        /// </summary>
        [Fact]
        public void MonitorIsAddedRenamedActivatedAndRemoved()
        {
            // Collects the numbered messages shown during the test; only one is expected at the
            // end, 1124 with the monitor's new name, across both Remove calls.
            var messages = new MessageRecorder();
            BusConfiguration configuration = Example.Load(messages);
            configuration.IsOnline.Value = true;
            var events = new List<string>();
            // The three handlers append to one list in raise order, so the final assertion checks
            // the sequence as well as the count.
            configuration.ObjectModelEvents.ObjectAdded += (s, e) => events.Add("added");
            configuration.ObjectModelEvents.ObjectDeleted += (s, e) => events.Add("deleted");
            configuration.ObjectModelEvents.ObjectPropertyChanged += (s, e) => events.Add("changed");
            // The first controller of the CAN hardware, named Controller1, as the dialog title
            // below shows.
            IController controller = Example.CanHardware(configuration).Controllers.Item(0);
            // StartAddWizard is called on the concrete Monitors type, so the interface collection
            // is cast to it.
            var monitors = (Monitors)((IMonitorSupport)controller).Monitors;

            IMonitor monitor = null;
            string title = null;
            string ok = null;
            // The monitor returned by StartAddWizard is captured through the closure; it is only
            // assigned once the dialog has been answered.
            Example.WithDialog(() => monitor = monitors.StartAddWizard(ProtocolType.CAN), dialog =>
            {
                title = dialog.Text;
                // Caption and size of the OK button are recorded together as one string and
                // compared below.
                ok = $"{Example.Find<Button>(dialog, "btnOk").Text} {Example.Find<Button>(dialog, "btnOk").Size}";
                // 250 lies inside the update rate range [1...1000], so it is stored unchanged
                // after OK.
                Example.Find<CustomSpinControl>(dialog, "SpinControlUpdateRate").CurrentValue = 250;
                Example.Find<RadioButton>(dialog, "rdbtnFixedBufferMode").Checked = true;
                Example.Find<Button>(dialog, "btnOk").PerformClick();
            });
            // The default name is "Monitor1_" followed by the owner's name.
            Assert.Equal("Add Monitor: Monitor1_Controller1", title);
            Assert.Equal("OK {Width=75, Height=23}", ok);
            // Same, not Equal: the returned object must be the instance stored at index 0.
            Assert.Same(monitor, monitors.Item(0));
            Assert.Equal(250, monitor.HostMonitoringOptions.UpdateRate);
            Assert.Equal(RingBufferMode.Fixed, monitor.HostMonitoringOptions.RingBufferMode);
            // Adding raises exactly the first event; the list is cleared so the final sequence
            // starts at the rename.
            Assert.Equal("added", events[0]);
            events.Clear();

            ((IBnNamedObject)monitor).Name = "Engine monitor";
            // Rename, activate and deactivate each raise one "changed", giving the three entries
            // checked at the end.
            monitor.IsMonitoring = true;
            Assert.True(monitor.IsMonitoring);
            // Removal is refused while the monitor is active; it returns false, keeps the monitor
            // and raises no event.
            Assert.False(monitors.Remove(monitor));
            monitor.IsMonitoring = false;
            // Once monitoring is off, the same Remove succeeds and raises the single "deleted".
            Assert.True(monitors.Remove(monitor));

            Assert.Empty(monitors);
            Assert.Equal(new[] { "1124 Engine monitor" }, messages.Shown);
            Assert.Equal(new[] { "changed", "changed", "changed", "deleted" }, events);
        }

        /// <summary>
        /// A copy of the monitor settings keeps the dissector option, and ports added to a copy of
        /// the defaults stay out of the defaults.
        /// </summary>
        [Fact]
        public void CopiedSettingsAreWholeAndIndependent()
        {
            BusConfiguration configuration = Example.Load(new MessageRecorder());
            // The global defaults come from the service provider and are changed in place here.
            // The assembly disables test parallelization, so no other test runs at the same time.
            IMonitorDefaultSettings defaults = BusNavigatorServiceProvider.GetService<IGlobalSettingsService>().MonitorDefaultSettings;
            IMonitorDefaultSetting ethernet = defaults.MonitoringViewSettings.Single(s => s.ProtocolType == ProtocolType.Ethernet);
            ethernet.UseWireSharkDissectors = true;
            ethernet.SomeIpSdPorts.Add(30490);

            // The whole defaults object is cloned, and the Ethernet entry is then looked up inside
            // the clone, not in the original.
            IMonitorDefaultSetting copy = ((IMonitorDefaultSettings)defaults.Clone()).MonitoringViewSettings.Single(s => s.ProtocolType == ProtocolType.Ethernet);
            copy.SomeIpSdPorts.Add(30491);
            Assert.True(copy.UseWireSharkDissectors);
            // The port added to the copy does not reach the original, which still holds only its
            // own port; the copy holds both.
            Assert.Equal(new ushort[] { 30490 }, ethernet.SomeIpSdPorts);
            Assert.Equal(new ushort[] { 30490, 30491 }, copy.SomeIpSdPorts);

            // A fresh CAN monitor on the first controller, whose own settings are cloned through
            // ICloneable below.
            IMonitor monitor = ((IMonitorSupport)Example.CanHardware(configuration).Controllers.Item(0)).Monitors.Add(ProtocolType.CAN);
            monitor.MonitorSetting.UseWireSharkDissectors = true;
            Assert.True(((IMonitorBaseSetting)((ICloneable)monitor.MonitorSetting).Clone()).UseWireSharkDissectors);
        }

        /// <summary>
        /// A LIN monitor on a controller that syncs with its parent follows the monitor on its
        /// hardware; a CAN one does not.
        /// </summary>
        [Fact]
        public void ChildMonitorsFollowTheirParentButOnCan()
        {
            BusConfiguration configuration = Example.Load(new MessageRecorder());
            configuration.IsOnline.Value = true;
            // Flattens the hardware of every processor, so the single LIN hardware can be found
            // whatever processor holds it.
            IHardware[] hardwares = configuration.Processors.Cast<IProcessor>().SelectMany(p => p.Hardwares.Cast<IHardware>()).ToArray();
            // Local helper: adds a monitor of the protocol to any owner that supports monitors.
            IMonitor Add(object owner, ProtocolType protocol) => ((IMonitorSupport)owner).Monitors.Add(protocol);
            IHardware lin = hardwares.OfType<LINHardware>().Single();
            IMonitor linParent = Add(lin, ProtocolType.LIN);
            // The child monitor sits on the first controller of the LIN hardware, below the parent
            // monitor on the hardware itself.
            IMonitor linChild = Add(lin.Controllers.Item(0), ProtocolType.LIN);
            IMonitor canParent = Add(Example.CanHardware(configuration), ProtocolType.CAN);
            IMonitor canChild = Add(Example.CanHardware(configuration).Controllers.Item(0), ProtocolType.CAN);
            ((HostMonitoringOptions)linChild.HostMonitoringOptions).SyncMonitoringWithParent = true;
            ((HostMonitoringOptions)canChild.HostMonitoringOptions).SyncMonitoringWithParent = true;

            // Both parents are started after both children are set to sync, so only the protocol
            // differs between the two cases.
            linParent.IsMonitoring = true;
            canParent.IsMonitoring = true;
            Assert.True(linChild.IsMonitoring);
            // The CAN child stays off although its sync flag is set too.
            Assert.False(canChild.IsMonitoring);
            linParent.IsMonitoring = false;
            // Sync also works in the other direction: stopping the LIN parent stops its child.
            Assert.False(linChild.IsMonitoring);
        }

        /// <summary>
        /// The settings refuse a ring buffer size or update rate outside the ranges of UserDefaults;
        /// the edit dialog clips what is typed to them, says so in its tooltips and writes the
        /// clipped values on OK.
        /// </summary>
        [Fact]
        public void SettingsAreClippedToTheirRanges()
        {
            BusConfiguration configuration = Example.Load(new MessageRecorder());
            IMonitor monitor = ((IMonitorSupport)Example.CanHardware(configuration)).Monitors.Add(ProtocolType.CAN);
            // 5000 is above the update rate maximum of 1000, so the property setter throws rather
            // than clipping.
            Assert.Throws<ArgumentOutOfRangeException>(() => monitor.HostMonitoringOptions.UpdateRate = 5000);
            // 5 is below the ring buffer minimum of 10, so the setter also throws.
            Assert.Throws<ArgumentOutOfRangeException>(() => monitor.HostMonitoringOptions.RingBufferSize = 5);

            string updateRateTip = null;
            string ringBufferTip = null;
            // StartEditWizard is on the concrete Monitor type; it opens the settings dialog for
            // the existing monitor.
            Example.WithDialog(((Monitor)monitor).StartEditWizard, dialog =>
            {
                var updateRate = Example.Find<CustomSpinControl>(dialog, "SpinControlUpdateRate");
                var ringBuffer = Example.Find<CustomSpinControl>(dialog, "spinValue");
                // Out-of-range text typed into the spin controls is accepted by the controls;
                // clipping happens when the values are written.
                updateRate.Text = "5000";
                ringBuffer.Text = "5";
                // The tooltip components are private fields of the dialog, so they are read
                // through the reflection helper below.
                updateRateTip = ToolTip(dialog, "toolTipUpdateRateSettings").GetToolTip(updateRate);
                ringBufferTip = ToolTip(dialog, "toolTipRingBufferSettings").GetToolTip(ringBuffer);
                Example.Find<Button>(dialog, "btnOk").PerformClick();
            });

            // Worked values: the 5000 typed becomes 1000 (the maximum), and the 5 typed becomes 10
            // (the minimum).
            Assert.Equal(UserDefaults.UpdateRateValueMax, monitor.HostMonitoringOptions.UpdateRate);
            Assert.Equal(UserDefaults.RingBufferSizeValueMin, monitor.HostMonitoringOptions.RingBufferSize);
            Assert.Equal("The update rate will be clipped to the range [1...1000].", updateRateTip);
            Assert.Equal("The number of records will be clipped to the range [10...1000000].", ringBufferTip);
        }

        /// <summary>
        /// A second monitor of a protocol, a name that a sibling holds (any case) and an invalid
        /// name are refused; cancelling the add dialog withdraws the new monitor again.
        /// </summary>
        [Fact]
        public void ClashingAddsAndNamesAreRefusedAndCancelledAddIsWithdrawn()
        {
            BusConfiguration configuration = Example.Load(new MessageRecorder());
            var deleted = new List<object>();
            // Records the arguments of every ObjectDeleted event; the only delete in this test is
            // the withdrawal of the cancelled add.
            configuration.ObjectModelEvents.ObjectDeleted += (s, e) => deleted.Add(e);
            var monitors = (Monitors)((IMonitorSupport)Example.CanHardware(configuration)).Monitors;
            // On the CAN hardware, the CAN and J1939 monitors get the default names Monitor1_CAN
            // and Monitor2_CAN.
            IMonitor can = monitors.Add(ProtocolType.CAN);
            IMonitor j1939 = monitors.Add(ProtocolType.J1939);

            // A second monitor of a protocol that is already present is refused by returning null,
            // not by throwing.
            Assert.Null(monitors.Add(ProtocolType.CAN));
            // The upper-case form of the sibling's name is refused, so the name comparison ignores
            // case.
            Assert.Throws<ArgumentException>(() => ((IBnNamedObject)j1939).Name = can.Name.ToUpperInvariant());
            // A name containing a colon is refused as invalid.
            Assert.Throws<ArgumentException>(() => ((IBnNamedObject)j1939).Name = "J1939:CAN");
            // After both refusals, the name stays the generated default.
            Assert.Equal("Monitor2_CAN", j1939.Name);

            // Preset to a non-null monitor, so the Null assertion shows that StartAddWizard itself
            // returned null after Cancel.
            IMonitor cancelled = can;
            Example.WithDialog(() => cancelled = monitors.StartAddWizard(ProtocolType.CanFd), dialog => Example.Find<Button>(dialog, "btnCancel").PerformClick());
            Assert.Null(cancelled);
            // The collection is back to the two earlier monitors, in their order.
            Assert.Equal(new[] { can, j1939 }, monitors);
            // One delete is raised: the CanFd monitor that was added for the dialog and then
            // withdrawn on Cancel.
            Assert.Single(deleted);
        }

        /// <summary>
        /// Reads a private instance field by name through reflection. A wrong name makes GetField
        /// return null, so the GetValue call then throws.
        /// </summary>
        private static ToolTip ToolTip(Form dialog, string field) =>
            (ToolTip)dialog.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog);
    }
}
