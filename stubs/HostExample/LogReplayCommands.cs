// The example host's commands on loggers and replays (see README): add, edit and remove them
// through the plug-in's dialogs, activate a replay, and answer the dialog that is open.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using torneTec.BusNavigator.BusConfigurationDocument;
using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces;
using torneTec.BusNavigator.Data.Model.Configuration.Interfaces;
using torneTec.BusNavigator.Data.Model.UserObjects.Interfaces;

namespace HostExample
{
    public static class LogReplayCommands
    {
        /// <summary>
        /// logger add &lt;hardware or controller&gt; | logger edit|remove &lt;logger&gt; |
        /// replay add &lt;controller&gt; &lt;log file&gt; | replay filter|activate|remove &lt;replay&gt;.
        /// While a dialog (or message box) is open the next lines answer it.
        /// </summary>
        public static void Run(BusConfiguration configuration, BlockingCollection<string> lines, string[] words)
        {
            string name = words.Length > 2 ? words[2] : string.Empty;
            IBnNamedObject found = Objects(configuration).FirstOrDefault(o => o.Name == name);
            IHardwareInternal hardware = (found as IHardwareInternal) ?? (found as IBnObject)?.Parent as IHardwareInternal;
            switch (found == null ? null : words[0] + " " + words[1])
            {
                case "logger add" when Loggings(found) != null && hardware != null:
                    WithDialogs(lines, () => ((ILoggingsInternal)Loggings(found)).StartAddWizard(hardware.HardwareType));
                    break;
                case "logger edit" when found is ILogging logging:
                    WithDialogs(lines, ((ILoggingInternal)logging).StartEditWizard);
                    break;
                case "logger remove" when found is ILogging logging:
                    WithDialogs(lines, () => Loggings(logging.Parent).Remove(logging));
                    break;
                case "replay add" when Replays(found) != null && hardware != null && words.Length > 3:
                    Replays(found).Add(hardware.HardwareType).LogFileFullPath = string.Join(" ", words.Skip(3));
                    break;
                case "replay filter" when found is Replay replay:
                    WithDialogs(lines, replay.StartAddFilterWizard);
                    break;
                case "replay activate" when found is IReplay replay:
                    WithDialogs(lines, () => replay.Active = true);
                    break;
                case "replay remove" when found is IReplay replay:
                    WithDialogs(lines, () => Replays(replay.Parent).Remove(replay));
                    break;
                default:
                    Console.WriteLine($"no {string.Join(" ", words)}");
                    return;
            }
            foreach (ILogging item in Objects(configuration).OfType<ILogging>())
            {
                IHostLoggingOptions options = item.HostLoggingOptions;
                Console.WriteLine($"logger {item.Name} on {((IBnNamedObject)item.Parent).Name}: {options.LogFileFullPath}, {(options.OverwriteEnabled ? "overwrite" : "append")}, {(options.ContinuousLogging ? "continuous" : options.Duration + " s")}, {options.TimeAxis}, bus statistics {options.EnableBusStatistics}, active {item.Enabled}");
            }
            foreach (IReplay item in Objects(configuration).OfType<IReplay>())
            {
                Console.WriteLine($"replay {item.Name} on {((IBnNamedObject)item.Parent).Name}: {item.LogFileFullPath} section {item.ActiveSection}, active {item.Active}, replay file {((Replay)item).ReplayLogFileFullPath}");
            }
        }

        private static ILoggings Loggings(object owner) => (owner as ILoggerSupport)?.Loggings ?? (owner as IMonitoringFilter)?.Loggings;

        private static IReplays Replays(object owner) => (owner as IReplaySupport)?.Replays ?? (owner as IMonitoringFilter)?.Replays;

        /// <summary>
        /// Hardware, controllers, their filters, loggers and replays.
        /// </summary>
        private static IEnumerable<IBnNamedObject> Objects(BusConfiguration configuration)
        {
            foreach (IHardware hardware in configuration.Processors.SelectMany(p => p.Hardwares))
            {
                var owners = new List<object> { hardware };
                owners.AddRange(hardware.Controllers);
                owners.AddRange(owners.OfType<IMonitoringFilterSupport>().SelectMany(o => o.Filters).ToList());
                foreach (object owner in owners)
                {
                    yield return (IBnNamedObject)owner;
                    foreach (object user in (Loggings(owner) ?? Enumerable.Empty<object>()).Concat(Replays(owner) ?? Enumerable.Empty<object>()))
                    {
                        yield return (IBnNamedObject)user;
                    }
                }
            }
        }

        /// <summary>
        /// Runs <paramref name="open"/>; while it shows a dialog the next lines answer it: show (its
        /// title and controls), set &lt;control&gt; &lt;value&gt;, click &lt;button&gt;.
        /// </summary>
        private static void WithDialogs(BlockingCollection<string> lines, Action open)
        {
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    Form form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal);
                    if (form != null && lines.TryTake(out string line))
                    {
                        // The answer runs after the tick: a message box that it opens must not
                        // stop the timer.
                        form.BeginInvoke((Action)(() => Answer(form, line.Split(new[] { ' ' }, 3, StringSplitOptions.RemoveEmptyEntries))));
                    }
                };
                timer.Start();
                open();
            }
        }

        private static void Answer(Form form, string[] words)
        {
            List<Control> controls = All(form).ToList();
            Control control = words.Length > 1 ? controls.FirstOrDefault(c => c.Name == words[1] || c.Text.Replace("&", "") == words[1]) : null;
            switch (words.FirstOrDefault())
            {
                case "show":
                    Console.WriteLine($"dialog {form.Text}");
                    foreach (Control c in controls.Where(c => c.Visible && c.Name != ""))
                    {
                        switch (c)
                        {
                            case TextBoxBase _:
                            case ComboBox _:
                                Console.WriteLine($"  {c.Name} = {c.Text}{(c.Enabled ? "" : " (disabled)")}");
                                break;
                            case CheckBox box:
                                Console.WriteLine($"  {c.Name} {box.Checked}{(c.Enabled ? "" : " (disabled)")}");
                                break;
                            case RadioButton radio:
                                Console.WriteLine($"  {c.Name} {radio.Checked}{(c.Enabled ? "" : " (disabled)")}");
                                break;
                            case TreeView tree:
                                Print(tree.Nodes, "  ");
                                break;
                        }
                    }
                    break;
                case "set" when control is ComboBox comboBox && words.Length == 3:
                    comboBox.SelectedIndex = comboBox.FindStringExact(words[2]);
                    break;
                case "set" when control is CheckBox box && words.Length == 3:
                    box.Checked = bool.Parse(words[2]);
                    break;
                case "set" when control is RadioButton radio && words.Length == 3:
                    radio.Checked = bool.Parse(words[2]);
                    break;
                case "set" when control != null:
                    control.Text = words.Length == 3 ? words[2] : "";
                    break;
                case "click" when control is Button button:
                    button.PerformClick();
                    break;
                default:
                    Console.WriteLine("dialog open: show, set <control> <value>, click <button>");
                    break;
            }
        }

        private static IEnumerable<Control> All(Control parent)
        {
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
        }

        private static void Print(TreeNodeCollection nodes, string indent)
        {
            foreach (TreeNode node in nodes)
            {
                Console.WriteLine(indent + node.Text);
                Print(node.Nodes, indent + "  ");
            }
        }
    }
}
