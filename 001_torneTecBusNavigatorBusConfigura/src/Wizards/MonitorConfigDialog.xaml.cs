/*
 * Code-behind for a WPF monitor configuration window. Once the window has loaded, it places two
 * Windows Forms numeric spinners into its grids; the help button removes the last grid row and
 * shrinks the window to match.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;
using System.Windows.Forms.Integration;

namespace torneTec.BusNavigator.BusConfigurationDocument.Wizards
{
    public partial class MonitorConfigDialog
    {
        public MonitorConfigDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The guard makes this one-shot: once the row is removed, later clicks return at once. The
        /// window shrinks by the row's height, and its minimum and maximum height are pinned to the
        /// new height, so it can no longer be resized vertically.
        /// </summary>
        private void ButtonHelpClick(object sender, RoutedEventArgs e)
        {
            if (!Grid.RowDefinitions.Contains(LastRowDefinition))
                return;
            var lastRowHeight = LastRowDefinition.Height;
            Grid.RowDefinitions.Remove(LastRowDefinition);
            GroupBoxpgn.Visibility = Visibility.Hidden;
            Height -= lastRowHeight.Value;
            MinHeight = Height;
            MaxHeight = Height;
            UpdateLayout();
        }

        private void UdOnValueChanged(object sender, EventArgs eventArgs)
        {
        }

        private void WindowLoaded(object sender, RoutedEventArgs e)
        {
            var udWindowsFormsHost1 = new WindowsFormsHost();
            var numericUpDown1 = new NumericUpDown();
            // Both spinners share this ValueChanged handler, and each is wrapped in its own
            // WindowsFormsHost so it can sit inside a WPF grid.
            numericUpDown1.ValueChanged += UdOnValueChanged;
            udWindowsFormsHost1.Child = numericUpDown1;
            GridSpinRecords.Children.Add(udWindowsFormsHost1);
            var udWindowsFormsHost2 = new WindowsFormsHost();
            var numericUpDown2 = new NumericUpDown();
            numericUpDown2.ValueChanged += UdOnValueChanged;
            udWindowsFormsHost2.Child = numericUpDown2;
            GridSpinUpdateRate.Children.Add(udWindowsFormsHost2);
        }
    }
}
