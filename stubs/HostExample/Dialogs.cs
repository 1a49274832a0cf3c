// The example host's answers to the plug-in's dialogs and message boxes (see README): while a
// command shows one, the next lines answer it as a user would.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace HostExample
{
    public static class Dialogs
    {
        /// <summary>
        /// Runs <paramref name="open"/>; while it shows a dialog the next lines answer it: show (its
        /// title and controls), set &lt;control&gt; &lt;value&gt;, drop &lt;tree item&gt;, click &lt;button&gt;.
        /// A WPF dialog, which cannot open under Mono, is reported and the command ends there.
        /// </summary>
        public static void WithDialogs(BlockingCollection<string> lines, Action open)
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
                try
                {
                    open();
                }
                catch (TypeLoadException error) when (error.Message.Contains("PresentationFramework"))
                {
                    // The plug-in's WPF dialogs (Ethernet filter settings ...) need WPF, which Mono lacks.
                    Console.WriteLine("This dialog is a WPF window, which cannot open here (no WPF under Mono).");
                }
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
                            case UpDownBase _:
                                Console.WriteLine($"  {c.Name} = {c.Text}{(c.Enabled ? "" : " (disabled)")}");
                                break;
                            case CheckBox box:
                                Console.WriteLine($"  {c.Name} {box.Checked}{(c.Enabled ? "" : " (disabled)")}");
                                break;
                            case RadioButton radio:
                                Console.WriteLine($"  {c.Name} {radio.Checked}{(c.Enabled ? "" : " (disabled)")}");
                                break;
                            case TreeView tree:
                                Nodes(tree.Nodes).ToList().ForEach(n => Console.WriteLine(new string(' ', 2 + 2 * n.Level) + n.Text));
                                break;
                            case DataGridView grid:
                                grid.Rows.Cast<DataGridViewRow>().Where(r => r.Cells[0].Value != null).ToList().ForEach(r =>
                                    Console.WriteLine($"  row {string.Join(" | ", r.Cells.Cast<DataGridViewCell>().Where(cell => cell.Visible).Select(cell => cell.Value))}"));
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
                case "drop" when words.Length > 1 && controls.OfType<TreeView>().Count() == 1 && controls.OfType<DataGridView>().Count() == 1:
                    // The tree item (an ECU, a message or Range) dragged into the grid.
                    string text = string.Join(" ", words.Skip(1));
                    TreeNode item = Nodes(controls.OfType<TreeView>().Single().Nodes).FirstOrDefault(n => n.Text == text || n.Text.StartsWith(text + " ("));
                    if (item == null)
                    {
                        Console.WriteLine($"no tree item {text}");
                        break;
                    }
                    // Only the drop itself is raised here, with fixed coordinates 100000, 100000,
                    // no key state and the tree item's Tag as the data, whereas a real Windows
                    // Forms drag started by DoDragDrop raises DragEnter and DragOver on the target
                    // first and passes the mouse's screen position and key state.
                    var drop = new DragEventArgs(new DataObject(item.Tag), 0, 100000, 100000, DragDropEffects.All, DragDropEffects.All);
                    typeof(Control).GetMethod("OnDragDrop", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(controls.OfType<DataGridView>().Single(), new object[] { drop });
                    break;
                case "click" when control is Button button:
                    button.PerformClick();
                    break;
                default:
                    Console.WriteLine("dialog open: show, set <control> <value>, drop <tree item>, click <button>");
                    break;
            }
        }

        private static IEnumerable<Control> All(Control parent)
        {
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
        }

        private static IEnumerable<TreeNode> Nodes(TreeNodeCollection nodes)
        {
            return nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(Nodes(n.Nodes)));
        }
    }
}
