/*
 * Tests monitoring filters on the first controller of the example configuration's CAN hardware:
 * adding one through its wizard dialog, the naming rules, generated filter names, the grid model
 * that turns conditions into rows and back, and the identifier range validator. Each test loads
 * its own configuration through Example.Load, which registers a MessageRecorder in place of
 * message boxes. Example.WithDialog answers the first visible form from a timer while the wizard
 * runs modally. Drop simulates a drag from the tree into the grid, and Nodes flattens the tree so
 * that nodes can be found by text or path.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using torneTec.BusNavigator.BusConfigurationDocument;
using torneTec.BusNavigator.BusConfigurationDocument.Wizards.Filter;
using torneTec.BusNavigator.BusConfigurationDocument.Wizards.Filter.CAN;
using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Data.Model.Bus.Enums;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces;
using torneTec.BusNavigator.Data.Model.UserObjects.Enums;
using torneTec.BusNavigator.Data.Model.UserObjects.Interfaces;
using Xunit;

namespace BusNavigator.Tests.Monitoring
{
    /// <summary>
    /// Values seen inside a dialog are copied into locals and asserted only after WithDialog
    /// returns.
    /// </summary>
    public class FilterTests
    {
        /// <summary>
        /// Add a filter on the CAN controller through its dialog (a message and the range dragged
        /// from the tree into the grid), rename it (a sibling's name is refused), edit and cancel,
        /// and remove it.
        /// </summary>
        [Fact]
        public void FilterIsAddedWithConditionsRenamedEditedAndRemoved()
        {
            var messages = new MessageRecorder();
            BusConfiguration configuration = Example.Load(messages);
            // Events from the object model are recorded in order, so the assertions can check both
            // which events were raised and their sequence.
            var events = new List<string>();
            configuration.ObjectModelEvents.ObjectAdded += (s, e) => events.Add("added");
            configuration.ObjectModelEvents.ObjectDeleted += (s, e) => events.Add("deleted");
            configuration.ObjectModelEvents.ObjectPropertyChanged += (s, e) => events.Add("changed");
            IController controller = Example.CanHardware(configuration).Controllers.Item(0);
            // The cast to the concrete MonitoringFilters gives access to StartAddWizard.
            var filters = (MonitoringFilters)((IMonitoringFilterSupport)controller).Filters;

            IMonitoringFilter filter = null;
            string[] tree = null;
            int splitter = 0;
            string header = null;
            Example.WithDialog(() => filter = filters.StartAddWizard(ProtocolType.CAN), dialog =>
            {
                var treeView = Example.Find<TreeView>(dialog, "treeViewFilterElements");
                tree = Nodes(treeView.Nodes).Select(n => n.FullPath).ToArray();
                splitter = Example.Find<SplitContainer>(dialog, "splitContainer").SplitterDistance;
                header = Example.Find<DataGridView>(dialog, "dataGridFilterSettings").Columns[1].HeaderText;
                // Drops the message node first and the Range node second; the stored conditions
                // keep that order, as the assertion on their types shows.
                Drop(dialog, Nodes(treeView.Nodes).Single(n => n.Text == "Status (0x009)").Tag);
                Drop(dialog, Nodes(treeView.Nodes).Single(n => n.Text == "Range").Tag);
                Example.Find<Button>(dialog, "buttonOk").PerformClick();
            });
            // FullPath joins node texts with the TreeView's default separator, a backslash.
            Assert.Contains(@"Bus\Nodes\Engine (MainBlock)\Status (0x009)", tree);
            Assert.Contains(@"Bus\Events\Range", tree);
            Assert.InRange(splitter, 230, 250);
            Assert.Equal("Identifier", header);
            Assert.Same(filter, filters.Item(0));
            Assert.Equal(new[] { "Filter1_Controller1" }, filters.Select(f => f.Name));
            IFilterCondition[] conditions = filter.FilterConditions.Cast<IFilterCondition>().ToArray();
            Assert.Equal(new[] { FilterConditionType.Message, FilterConditionType.Range }, conditions.Select(c => c.FilterType).ToArray());
            // The node "Status (0x009)" becomes a message condition with frame identifier 9.
            Assert.Equal(9, conditions[0].FrameId);
            // The Range node covers the whole identifier range, from 0 to int.MaxValue.
            Assert.Equal(new[] { 0, int.MaxValue }, new[] { conditions[1].FrameMinId, conditions[1].FrameMaxId });
            // Conditions added by dropping default to blocking.
            Assert.All(conditions, c => Assert.Equal(FilterConditionBehavior.Block, c.Behavior));
            Assert.Equal("added", events[0]);
            // A name that another filter of the controller has is refused, whatever its case.
            IMonitoringFilter second = filters.Add(ProtocolType.CAN);
            Assert.Throws<ArgumentException>(() => ((IBnNamedObject)second).Name = "filter1_CONTROLLER1");
            // Cleared so that only the events from renaming, editing and removing are checked
            // below.
            events.Clear();

            ((IBnNamedObject)filter).Name = "Engine filter";
            int rows = 0;
            // Cancelling the edit dialog discards the name typed into it.
            Example.WithDialog(((MonitoringFilter)filter).StartEditWizard, dialog =>
            {
                rows = Example.Find<DataGridView>(dialog, "dataGridFilterSettings").RowCount;
                Example.Find<TextBox>(dialog, "textBoxFilterName").Text = "Other name";
                Example.Find<Button>(dialog, "buttonCancel").PerformClick();
            });
            // The edit grid shows three rows for the filter's two stored conditions.
            Assert.Equal(3, rows);
            Assert.Equal("Engine filter", filter.Name);
            Assert.Equal(2, filter.FilterConditions.Count);

            Assert.True(filters.Remove(filter));
            Assert.Equal(new[] { second }, filters);
            // The only recorded message is code 1124 with the filter's name; the recorder returns
            // Yes for it.
            Assert.Equal(new[] { "1124 Engine filter" }, messages.Shown);
            // Renaming raises one change and removing raises one delete; the cancelled edit raises
            // nothing.
            Assert.Equal(new[] { "changed", "deleted" }, events);
        }

        /// <summary>
        /// A generated filter name follows the highest number in use, whether a name has a suffix
        /// after its number or is a generated name itself.
        /// </summary>
        [Fact]
        public void GeneratedFilterNamesFollowTheHighestNumber()
        {
            BusConfiguration configuration = Example.Load(new MessageRecorder());
            IMonitoringFilters filters = ((IMonitoringFilterSupport)Example.CanHardware(configuration).Controllers.Item(0)).Filters;
            IMonitoringFilter first = filters.Add(ProtocolType.CAN);
            // With one filter already present, the next generated name is Filter2.
            Assert.Equal("Filter2", ConfigurationHelper.GenerateFilterName(filters, null));

            ((IBnNamedObject)first).Name = ConfigurationHelper.GenerateFilterName(filters, first);
            // Generating a name with the filter itself passed as the second argument gives
            // Filter1, which is then assigned to it.
            Assert.Equal("Filter1", first.Name);
            // Once the existing filter is named Filter1, the next generated name is still Filter2.
            Assert.Equal("Filter2", ConfigurationHelper.GenerateFilterName(filters, null));
        }

        /// <summary>
        /// The grid's model: stored conditions become rows and rows become conditions again; an
        /// identifier range that the validator refuses marks its row and falls back to the whole
        /// range.
        /// </summary>
        [Fact]
        public void ModelTurnsConditionsIntoRowsAndBack()
        {
            BusConfiguration configuration = Example.Load(new MessageRecorder());
            IController controller = Example.CanHardware(configuration).Controllers.Item(0);
            IMonitoringFilter filter = ((IMonitoringFilterSupport)controller).Filters.Add(ProtocolType.CAN);
            filter.FilterConditions.AddRangeCondition(0x100, 0x1FF, true, false, true);
            ((FilterConditions)filter.FilterConditions).AddFrameCondition("Controller1", "MainBlock", "Engine", "Status", true, true, false);

            // A model at controller level, named after the filter, filled from the two conditions
            // stored above.
            var model = new ViewModel(FilterAtLevel.Controller, filter.Name);
            new ViewModelCreator(model).InitializeModelByFilterConditions(filter.FilterConditions);
            // The range condition shows as RX Pass and the frame condition as RX/TX Block; the
            // identifier is shown as hexadecimal.
            Assert.Equal(new[] { "Range 0x100-0x1FF RX Pass", "Status 0x009 RX/TX Block" },
                model.Rows.Select(r => $"{r.FilterName} {r.IdentifierText} {r.FilterDirection} {r.FilterMode}"));
            // Filling the model from stored conditions does not mark it dirty.
            Assert.False(model.IsDirty);

            // A reversed range marks the model dirty and puts the validator's text on row 0.
            model.SetIdentifierValue(0, "0x200-0x100");
            Assert.True(model.IsDirty);
            Assert.Equal("The from range should be less than the to range.", model.Rows.First().ErrorText);

            // The refused range on row 0 falls back to 0 through int.MaxValue; the frame condition
            // keeps identifier 9 and resolves the name Controller1 to that controller's unique ID.
            IFilterCondition[] conditions = new FilterConditionsCreator(filter).GenerateFilterConditionsFromViewModel(model).Cast<IFilterCondition>().ToArray();
            Assert.Equal(new[] { 0, int.MaxValue }, new[] { conditions[0].FrameMinId, conditions[0].FrameMaxId });
            Assert.Equal(9, conditions[1].FrameId);
            Assert.Equal(controller.UniqueID, conditions[1].ControllerIDs.Single());
        }

        /// <summary>
        /// Identifier ranges: decimal or 0x-hexadecimal, one value or from-to; refused when from
        /// exceeds to, beyond the int range, too long or not a number.
        /// </summary>
        [Fact]
        public void IdentifierRangesFollowTheValidatorRules()
        {
            // A single value is returned as both from and to, converted to decimal: 0x1F gives 31
            // twice, with an empty error.
            Assert.Equal(new[] { "31", "31" }, InputValidator.GetSplitIdentifierStringAndEvaluate("0x1F", out string error));
            Assert.Equal(string.Empty, error);
            // A from-to pair is returned as written: 0x7FF stays in hexadecimal here.
            Assert.Equal(new[] { "10", "0x7FF" }, InputValidator.GetSplitIdentifierStringAndEvaluate("10-0x7FF", out _));

            // 0x80000000 is one above int.MaxValue, 99999999999 has eleven digits, and both an
            // empty string and the non-hex digit G are invalid.
            var refused = new Dictionary<string, string>
            {
                ["20-10"] = "The from range should be less than the to range.",
                ["0-0x80000000"] = "The value is outside the valid range.",
                ["0-99999999999"] = "The range value is too long.",
                ["0x1G"] = "The range value is not valid.",
                [""] = "The range value is not valid.",
            };
            foreach (KeyValuePair<string, string> range in refused)
            {
                // A refused range returns null and reports its reason through the out parameter.
                Assert.Null(InputValidator.GetSplitIdentifierStringAndEvaluate(range.Key, out error));
                Assert.Equal(range.Value, error);
            }
        }

        /// <summary>
        /// Flattens the tree depth-first, each node before its children.
        /// </summary>
        private static IEnumerable<TreeNode> Nodes(TreeNodeCollection nodes) =>
            nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(Nodes(n.Nodes)));

        /// <summary>
        /// Drops the item of a tree node below the last row of the grid, as a drag from the tree does.
        /// </summary>
        private static void Drop(Form dialog, object item)
        {
            var grid = Example.Find<DataGridView>(dialog, "dataGridFilterSettings");
            // The node's Tag is wrapped as the dragged data, and the far point 10000,10000 drops
            // it below the last row.
            var drop = new DragEventArgs(new DataObject(item), 0, 10000, 10000, DragDropEffects.All, DragDropEffects.All);
            // OnDragDrop is protected on Control, so reflection calls it directly without a real
            // drag loop.
            typeof(Control).GetMethod("OnDragDrop", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { drop });
        }
    }
}
