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
    public class FilterTests
    {
        /// <summary>
        /// Add a filter on the CAN controller through its dialog (a message and the range dragged
        /// from the tree into the grid), rename it, edit and cancel, and remove it.
        /// </summary>
        [Fact]
        public void FilterIsAddedWithConditionsRenamedEditedAndRemoved()
        {
            var messages = new Messages();
            BusConfiguration configuration = Example.Load(messages);
            var events = new List<string>();
            configuration.ObjectModelEvents.ObjectAdded += (s, e) => events.Add("added");
            configuration.ObjectModelEvents.ObjectDeleted += (s, e) => events.Add("deleted");
            configuration.ObjectModelEvents.ObjectPropertyChanged += (s, e) => events.Add("changed");
            IController controller = Example.CanHardware(configuration).Controllers.Item(0);
            var filters = (MonitoringFilters)((IMonitoringFilterSupport)controller).Filters;

            IMonitoringFilter filter = null;
            string[] tree = null;
            Example.WithDialog(() => filter = filters.StartAddWizard(ProtocolType.CAN), dialog =>
            {
                var treeView = Example.Find<TreeView>(dialog, "treeViewFilterElements");
                tree = Nodes(treeView.Nodes).Select(n => n.FullPath).ToArray();
                Drop(dialog, Nodes(treeView.Nodes).Single(n => n.Text == "Status (0x009)").Tag);
                Drop(dialog, Nodes(treeView.Nodes).Single(n => n.Text == "Range").Tag);
                Example.Find<Button>(dialog, "buttonOk").PerformClick();
            });
            Assert.Contains(@"Bus\Nodes\Engine (MainBlock)\Status (0x009)", tree);
            Assert.Contains(@"Bus\Events\Range", tree);
            Assert.Same(filter, filters.Item(0));
            Assert.Equal(new[] { "Filter1_Controller1" }, filters.Select(f => f.Name));
            IFilterCondition[] conditions = filter.FilterConditions.Cast<IFilterCondition>().ToArray();
            Assert.Equal(new[] { FilterConditionType.Message, FilterConditionType.Range }, conditions.Select(c => c.FilterType).ToArray());
            Assert.Equal(9, conditions[0].FrameId);
            Assert.Equal(new[] { 0, int.MaxValue }, new[] { conditions[1].FrameMinId, conditions[1].FrameMaxId });
            Assert.All(conditions, c => Assert.Equal(FilterConditionBehavior.Block, c.Behavior));
            Assert.Equal("added", events[0]);
            events.Clear();

            ((IBnNamedObject)filter).Name = "Engine filter";
            int rows = 0;
            Example.WithDialog(((MonitoringFilter)filter).StartEditWizard, dialog =>
            {
                rows = Example.Find<DataGridView>(dialog, "dataGridFilterSettings").RowCount;
                Example.Find<TextBox>(dialog, "textBoxFilterName").Text = "Other name";
                Example.Find<Button>(dialog, "buttonCancel").PerformClick();
            });
            Assert.Equal(3, rows);
            Assert.Equal("Engine filter", filter.Name);
            Assert.Equal(2, filter.FilterConditions.Count);

            Assert.True(filters.Remove(filter));
            Assert.Empty(filters);
            Assert.Equal(new[] { "1124 Engine filter" }, messages.Shown);
            Assert.Equal(new[] { "changed", "deleted" }, events);
        }

        private static IEnumerable<TreeNode> Nodes(TreeNodeCollection nodes) =>
            nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(Nodes(n.Nodes)));

        /// <summary>
        /// Drops the item of a tree node below the last row of the grid, as a drag from the tree does.
        /// </summary>
        private static void Drop(Form dialog, object item)
        {
            var grid = Example.Find<DataGridView>(dialog, "dataGridFilterSettings");
            var drop = new DragEventArgs(new DataObject(item), 0, 10000, 10000, DragDropEffects.All, DragDropEffects.All);
            typeof(Control).GetMethod("OnDragDrop", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { drop });
        }
    }
}
