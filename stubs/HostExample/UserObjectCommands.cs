// The example host's monitor and filter commands (see README): add, edit, rename, remove and
// start/stop monitors and monitoring filters on a hardware, controller or filter. The dialogs are
// the plug-in's own; the host prints what they show and answers them as a user would: it sets
// controls (name=text, name=on|off for check boxes and radio buttons), drops tree items into the filter grid (drop=item) and presses OK or Cancel.
// Its message service prints the plug-in's messages and answers questions with Yes.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using torneTec.BusNavigator.BusConfigurationDocument;
using torneTec.BusNavigator.BusNavigatorCommonTypes;
using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Data.Model.Bus.Enums;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces;
using torneTec.BusNavigator.Data.Model.Configuration.Interfaces;
using torneTec.BusNavigator.Data.Model.Extensions;
using torneTec.BusNavigator.Data.Model.UserObjects.Interfaces;
using torneTec.BusNavigator.Internal;
using torneTec.BusNavigator.Services.ErrorService;

namespace HostExample
{
    public static class UserObjectCommands
    {
        private static BusConfiguration joined;

        /// <summary>
        /// monitor|filter add &lt;owner&gt; [ok|cancel] [control=text|drop=item ...], edit &lt;name&gt; [ok|cancel] [...],
        /// rename &lt;name&gt; &lt;new name&gt;, remove &lt;name&gt;; monitor start|stop &lt;name&gt;.
        /// </summary>
        public static void Run(BusConfiguration configuration, string[] words)
        {
            Join(configuration);
            bool monitor = words[0] == "monitor";
            object target = Find(configuration, words[2]);
            string[] answers = words.Skip(3).ToArray();
            switch (words[1])
            {
                case "add" when target is IBnObject owner:
                    ProtocolType protocol = owner is IMonitoringFilter filter ? filter.ProtocolType : (owner as IHardwareInternal ?? owner.GetParent<IHardwareInternal>()).HardwareType;
                    object added = null;
                    Answer(answers, () => added = monitor ? (object)((Monitors)((IMonitorSupport)owner).Monitors).StartAddWizard(protocol) : ((MonitoringFilters)((IMonitoringFilterSupport)owner).Filters).StartAddWizard(protocol));
                    Console.WriteLine(added != null && Find(configuration, ((IBnNamedObject)added).Name) != null ? "added " + Describe(added) : "not added");
                    break;
                case "edit" when target is Monitor || target is MonitoringFilter:
                    Answer(answers, () => { if (target is Monitor edited) edited.StartEditWizard(); else ((MonitoringFilter)target).StartEditWizard(); });
                    Console.WriteLine(Describe(target));
                    break;
                case "rename" when target != null && words.Length > 3:
                    try
                    {
                        ((IBnNamedObject)target).Name = string.Join(" ", answers);
                    }
                    catch (ArgumentException error)
                    {
                        Console.WriteLine("refused: " + error.Message);
                    }
                    Console.WriteLine(Describe(target));
                    break;
                case "remove" when target is IMonitor || target is IMonitoringFilter:
                    object parent = ((IBnObject)target).Parent;
                    bool removed = target is IMonitor removedMonitor ? ((Monitors)((IMonitorSupport)parent).Monitors).Remove(removedMonitor) : ((MonitoringFilters)((IMonitoringFilterSupport)parent).Filters).Remove((IMonitoringFilter)target);
                    Console.WriteLine(removed ? "removed" : "not removed");
                    break;
                case "start" when target is IMonitor:
                case "stop" when target is IMonitor:
                    ((IMonitor)target).IsMonitoring = words[1] == "start";
                    Console.WriteLine(Describe(target));
                    break;
                default:
                    Console.WriteLine("unknown command or name");
                    break;
            }
        }

        /// <summary>
        /// Prints the plug-in's object model events and takes its messages, once.
        /// </summary>
        private static void Join(BusConfiguration configuration)
        {
            if (joined == configuration)
            {
                return;
            }
            joined = configuration;
            configuration.ObjectModelEvents.ObjectAdded += (s, e) => Console.WriteLine("event: added");
            configuration.ObjectModelEvents.ObjectDeleted += (s, e) => Console.WriteLine("event: deleted");
            configuration.ObjectModelEvents.ObjectPropertyChanged += (s, e) => Console.WriteLine("event: changed");
            BusNavigatorServiceProvider.Register<IErrorMessageService>(new Messages());
        }

        /// <summary>
        /// A hardware, controller, monitor or filter of the configuration by its name.
        /// </summary>
        private static object Find(BusConfiguration configuration, string name)
        {
            var objects = new List<object>();
            foreach (IHardware hardware in configuration.Processors.Cast<IProcessor>().SelectMany(p => p.Hardwares.Cast<IHardware>()))
            {
                foreach (object owner in new object[] { hardware }.Concat(hardware.Controllers.Cast<object>()))
                {
                    objects.Add(owner);
                    IEnumerable<IMonitoringFilter> filters = (owner as IMonitoringFilterSupport)?.Filters ?? Enumerable.Empty<IMonitoringFilter>();
                    objects.AddRange(filters);
                    objects.AddRange(filters.SelectMany(f => f.Monitors));
                    objects.AddRange((owner as IMonitorSupport)?.Monitors ?? Enumerable.Empty<IMonitor>());
                }
            }
            return objects.FirstOrDefault(o => ((IBnNamedObject)o).Name == name);
        }

        private static string Describe(object userObject)
        {
            switch (userObject)
            {
                case IMonitor monitor:
                    IHostMonitoringOptions options = monitor.HostMonitoringOptions;
                    return $"{monitor.Name} on {((IBnNamedObject)monitor.Parent).Name}: update rate {options.UpdateRate}, ring buffer {options.RingBufferSize} {options.RingBufferMode}, monitoring {monitor.IsMonitoring}";
                case IMonitoringFilter filter:
                    IEnumerable<string> conditions = filter.FilterConditions.Cast<IFilterCondition>().Select(c =>
                        $"{c.Behavior} {c.Direction} {(c.FrameId != int.MaxValue ? "id " + c.FrameId : c.FrameMinId != int.MaxValue ? $"ids {c.FrameMinId}-{c.FrameMaxId}" : "node " + c.NetworkNodeName)}");
                    return $"{filter.Name} on {((IBnNamedObject)filter.Parent).Name}: {string.Join("; ", conditions)}";
            }
            return ((IBnNamedObject)userObject).Name;
        }

        /// <summary>
        /// Runs open; the dialog that it shows is printed and answered: controls set, items
        /// dropped into the grid, then OK (default) or Cancel pressed.
        /// </summary>
        private static void Answer(string[] answers, Action open)
        {
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible);
                if (dialog == null)
                {
                    return;
                }
                timer.Stop();
                Control[] controls = Controls(dialog).ToArray();
                foreach (string answer in answers.Where(a => a.Contains("=")))
                {
                    string name = answer.Substring(0, answer.IndexOf('=')), text = answer.Substring(name.Length + 1);
                    if (name == "drop")
                    {
                        TreeNode item = Nodes(controls.OfType<TreeView>().Single().Nodes).First(n => n.Text == text || n.Text.StartsWith(text + " ("));
                        var drop = new DragEventArgs(new DataObject(item.Tag), 0, 100000, 100000, DragDropEffects.All, DragDropEffects.All);
                        typeof(Control).GetMethod("OnDragDrop", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(controls.OfType<DataGridView>().Single(), new object[] { drop });
                    }
                    else if (controls.Single(c => c.Name == name) is ButtonBase button && !(button is Button))
                    {
                        button.GetType().GetProperty("Checked").SetValue(button, text == "on");
                    }
                    else
                    {
                        controls.Single(c => c.Name == name).Text = text;
                    }
                }
                Console.WriteLine($"dialog: {dialog.Text}");
                foreach (Control control in controls.Where(c => c.Visible && c.Name.Length > 0))
                {
                    switch (control)
                    {
                        case TextBoxBase _:
                        case UpDownBase _:
                            Console.WriteLine($"  {control.Name} = {control.Text}");
                            break;
                        case ButtonBase check when (check as CheckBox)?.Checked == true || (check as RadioButton)?.Checked == true:
                            Console.WriteLine($"  {control.Name} checked");
                            break;
                        case TreeView tree:
                            Nodes(tree.Nodes).ToList().ForEach(n => Console.WriteLine($"  tree {n.FullPath}"));
                            break;
                        case DataGridView grid:
                            grid.Rows.Cast<DataGridViewRow>().Where(r => r.Cells[0].Value != null).ToList().ForEach(r =>
                                Console.WriteLine($"  row {string.Join(" | ", r.Cells.Cast<DataGridViewCell>().Where(c => c.Visible).Select(c => c.Value))}"));
                            break;
                    }
                }
                string press = answers.Contains("cancel") ? "Cancel" : "OK";
                controls.OfType<Button>().Single(b => b.Text == press).PerformClick();
            };
            timer.Start();
            open();
            timer.Dispose();
        }

        private static IEnumerable<Control> Controls(Control parent) =>
            parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Controls(c)));

        private static IEnumerable<TreeNode> Nodes(TreeNodeCollection nodes) =>
            nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(Nodes(n.Nodes)));

        /// <summary>
        /// The host's message service: prints the plug-in's messages and answers Yes.
        /// </summary>
        private class Messages : IErrorMessageService
        {
            public DialogResultCode Show(int messageCode, Severity severity, DialogFormat dialogFormat, params string[] messageParameters)
            {
                Console.WriteLine($"message {severity} {messageCode}: {string.Join(", ", messageParameters ?? new string[0])}");
                return DialogResultCode.Yes;
            }

            public DialogResultCode ShowError(int messageCode, DialogFormat dialogFormat, params string[] messageParameters) => Show(messageCode, Severity.Error, dialogFormat, messageParameters);
            public DialogResultCode ShowWarning(int messageCode, DialogFormat dialogFormat, params string[] messageParameters) => Show(messageCode, Severity.Warning, dialogFormat, messageParameters);
            public DialogResultCode ShowInformation(int messageCode, DialogFormat dialogFormat, params string[] messageParameters) => Show(messageCode, Severity.Information, dialogFormat, messageParameters);
            public DialogResultCode ShowQuestion(int messageCode, DialogFormat dialogFormat, params string[] messageParameters) => Show(messageCode, Severity.Question, dialogFormat, messageParameters);
            public void AddToLogView(int messageCode, Severity severity, params string[] messageParameters) { }
            public void AddToLogFile(int messageCode, Severity severity, params string[] messageParameters) { }
            public void SetStackTraceMessage(string message) { }
            public void ShowHelp(int windowHandle, int helpId) => Console.WriteLine($"help topic {helpId}");
        }
    }
}
