/*
 * Provides an editable capture-filter text box with two completion aids and validation. Filter and
 * IsReadOnly are dependency properties. DataErrorSupport checks Filter through ValidateFilter,
 * which runs the caller-supplied ValidateFilterFunc and publishes the trimmed message as
 * ValidationResult. Key events on TextBoxFilter drive a completion popup listing keywords that
 * extend the word around the caret (GetCurrentWord), and InsertAssistWord completes that word.
 * KeyWordButton opens a second popup whose selection, read through SelectedFilterItem, is put at
 * the caret by InsertKeyword. FilterSets merges keyword, predefined and custom filter items into
 * one list, and every event handler is wired in OnControlLoaded.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.ComponentModel;
using System.Collections.ObjectModel;
using System.Windows.Media;
using torneTec.BusNavigator.BusConfigurationDocument.Ethernet.FilterExpressionControl.ViewModel;
using torneTec.BusNavigator.BusNavigatorCommonTypes.Helper;

namespace torneTec.BusNavigator.BusConfigurationDocument.Ethernet.FilterExpressionControl
{
    public partial class EthernetFilterControl : UserControl, INotifyPropertyChanged, IDataErrorInfo
    {
        /// <summary>
        /// Registered so Filter can be bound. A binding writes through SetValue directly, so the
        /// PropertyChanged raised in the CLR setter below fires only when code assigns the
        /// property.
        /// </summary>
        public static readonly DependencyProperty FilterProperty = DependencyProperty.Register(
            "Filter", typeof(string),
            typeof(EthernetFilterControl), new PropertyMetadata(null, OnFilterPropertyChanged));

        public static readonly DependencyProperty IsReadOnlyProperty = DependencyProperty.Register(
            "IsReadOnly", typeof(bool),
            typeof(EthernetFilterControl), new PropertyMetadata(false,OnIsReadOnlyPropertyChanged) );

        /// <summary>
        /// Created in the constructor after InitializeComponent. The IDataErrorInfo members below
        /// use null-conditional access, so if they are queried before that they answer with an
        /// empty string, meaning no error.
        /// </summary>
        private DataErrorSupport DataErrorSupport { get; }

        private string validationResult;
        private ObservableCollection<FilterItemViewModel> filterSets;
        private Func<string> validateFilterFunc;
        private CustomFiltersViewModel customFiltersViewModel;
        private FilterItemViewModel selectedFilterItem;

        private readonly FilterKeywordsViewModel filterKeywordsViewModel = new FilterKeywordsViewModel();
        private readonly PredefinedFiltersViewModel predefinedFiltersViewModel = new PredefinedFiltersViewModel();

        public event PropertyChangedEventHandler PropertyChanged;

        string IDataErrorInfo.Error => DataErrorSupport?.Error ?? string.Empty;
        string IDataErrorInfo.this[string memberName] => DataErrorSupport?[memberName] ?? string.Empty;
        public string NoErrorTooltip => Properties.Resources.CaptureFilterTooltip;

        /// <summary>
        /// Pushes the text box's current text to its binding source immediately; it does nothing
        /// when Text has no binding.
        /// </summary>
        public void SaveChanges()
        {
            TextBoxFilter.GetBindingExpression(TextBox.TextProperty)?.UpdateSource();
        }

        public IEnumerable<string> Keywords =>
            filterKeywordsViewModel.Elements.Select(item => item.Caption);

        /// <summary>
        /// Built lazily on first read, in the order keywords, predefined filters, custom filters.
        /// Assigning null, as the CustomFiltersViewModel setter does, makes the next read rebuild
        /// the list.
        /// </summary>
        public ObservableCollection<FilterItemViewModel> FilterSets
        {
            get
            {
                if (filterSets is null)
                {
                    // Any earlier selection is dropped when the list is rebuilt. This raises
                    // PropertyChanged for SelectedFilterItem, while the lazy build itself raises
                    // none for FilterSets.
                    SelectedFilterItem = null;
                    filterSets = new ObservableCollection<FilterItemViewModel>();
                    foreach (var filterItem in filterKeywordsViewModel.Elements)
                    {
                        filterSets.Add(filterItem);
                    }

                    foreach (var filterItem in predefinedFiltersViewModel.Elements)
                    {
                        filterSets.Add(filterItem);
                    }

                    foreach (var filterItem in CustomFiltersViewModel.Elements)
                    {
                        filterSets.Add(filterItem);
                    }

                }
                return filterSets;
            }
            set
            {
                filterSets = value;
                OnPropertyChanged();
            }
        }

        private static void OnFilterPropertyChanged(DependencyObject source, DependencyPropertyChangedEventArgs e)
        {
        }

        private static void OnIsReadOnlyPropertyChanged(DependencyObject source, DependencyPropertyChangedEventArgs e)
        {
        }

        private void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string name = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }

        public string Filter
        {
            get => (string)GetValue(FilterProperty);
            set
            {
                SetValue(FilterProperty, value);
                OnPropertyChanged();
            }
        }

        public bool IsReadOnly
        {
            get => (bool) GetValue(IsReadOnlyProperty);
            set
            {
                SetValue(IsReadOnlyProperty, value);
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Candidates are keywords that start with the word around the caret (case-sensitive) but
        /// are not equal to it. For example, the word "tc" yields "tcp", but a complete "tcp"
        /// yields nothing from that keyword. An empty word gives an empty list.
        /// </summary>
        public IEnumerable<string> Intellisense
        {
            get
            {
                var currentWord = GetCurrentWord();
                if (string.IsNullOrEmpty(currentWord))
                {
                    return new List<string>();
                }

                return Keywords.Where(keyword => keyword.StartsWith(currentWord) && keyword != currentWord);
            }
        }

        public string ValidationResult
        {
            get => validationResult;
            set
            {
                validationResult = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Runs the same test as Intellisense but with Any, so the key handlers can decide whether
        /// to open the popup without building the list.
        /// </summary>
        private bool HasIntellisense
        {
            get
            {
                bool hasIntellisense = false;
                var selection = GetCurrentWord();
                if (!string.IsNullOrEmpty(selection))
                {
                    hasIntellisense = Keywords.Any(keyword => keyword.StartsWith(selection) && keyword != selection);
                }

                return hasIntellisense;
            }
        }

        public EthernetFilterControl()
        {
            InitializeComponent();
            DataErrorSupport = new DataErrorSupport(this);
            DataErrorSupport.AddValidationRule(()=>Filter, ValidateFilter);

            Loaded += OnControlLoaded;
        }


        public FilterItemViewModel SelectedFilterItem
        {
            get => selectedFilterItem;
            set
            {
                selectedFilterItem = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Handlers are attached on the first Loaded only; a later reload keeps them attached once.
        /// </summary>
        private void OnControlLoaded(object sender, RoutedEventArgs e)
        {
            Loaded -= OnControlLoaded;
            TextBoxFilter.KeyUp += TextBoxFilterOnKeyUp;

            TextBoxFilter.PreviewKeyDown += TextBoxFilterOnPreviewKeyDown;
            PreviewKeyDown += OnPreviewKeyDown;

            IntellisenseListBox.MouseDoubleClick += ListBoxMouseDoubleClick;
            IntellisenseListBox.PreviewKeyDown += IntellisenseListBoxPreviewKeyDown;

            KeyWordButton.Click += KeywordButtonOnClick;
            KeyWordButton.PreviewKeyDown += KeyWordButtonOnKeyDown;

            KeyWordListBox.MouseDoubleClick += KeyWordListBoxOnMouseDoubleClick;
            KeyWordListBox.PreviewKeyDown += KeyWordListBoxOnPreviewKeyDown;
        }

        /// <summary>
        /// Handles keys anywhere in the control. Caret moves and forward deletes change the word
        /// under the caret, so the completion popup is closed rather than left stale.
        /// </summary>
        private void OnPreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Left || e.Key == Key.Right || e.Key == Key.Delete)
            {
                IntellisensePopup.IsOpen = false;
            }
        }

        private void TextBoxFilterOnPreviewKeyDown(object sender, KeyEventArgs e)
        {
            bool isAlphabeticKey = (e.Key >= Key.A && e.Key <= Key.Z) || (e.Key >= Key.D0 && e.Key <= Key.D9) ||
                                   (e.Key >= Key.NumPad0 && e.Key <= Key.NumPad9) || (e.Key == Key.OemMinus || e.Key == Key.OemPlus) ||
                                   e.Key == Key.Space;
            
            // With no candidates, Ctrl+Space opens the popup with every keyword at the caret and
            // focuses the list. Marking the key handled keeps the space out of the text.
            if (!HasIntellisense)
            {
                if (e.Key == Key.Space && e.KeyboardDevice.Modifiers == ModifierKeys.Control)
                {
                    IntellisenseListBox.ItemsSource = Keywords;
                    var controlPosition = TextBoxFilter.GetRectFromCharacterIndex(TextBoxFilter.CaretIndex, true);
                    IntellisensePopup.PlacementRectangle = controlPosition;
                    IntellisensePopup.IsOpen = true;
                    IntellisenseListBox.Focus();
                    e.Handled = true;
                }
            }
            else if (e.Key != Key.Back && e.Key != Key.Escape && !isAlphabeticKey && IntellisensePopup.IsOpen &&
                     !IntellisensePopup.IsFocused)
            {
                // While candidates are showing, a non-typing key such as an arrow moves focus into
                // the list so it navigates the suggestions. Typing keys, Backspace and Escape stay
                // in the text box.
                IntellisenseListBox.Focus();
                return;
            }
        }

        /// <summary>
        /// Runs after the key has changed the text. It shows the filtered candidates at the caret,
        /// or else closes the popup unless it holds the full keyword list. That exception keeps the
        /// list opened by Ctrl+Space open when the shortcut's keys are released.
        /// </summary>
        private void TextBoxFilterOnKeyUp(object sender, KeyEventArgs e)
        {
            if (sender is TextBox textBox)
            {
                if (HasIntellisense)
                {
                    IntellisenseListBox.ItemsSource = Intellisense;
                    var controlPosition = TextBoxFilter.GetRectFromCharacterIndex(TextBoxFilter.CaretIndex, true);
                    IntellisensePopup.PlacementRectangle = controlPosition;
                    IntellisensePopup.IsOpen = true;
                }
                else if (IntellisenseListBox.Items.Count != Keywords.Count())
                {
                    IntellisensePopup.IsOpen = false;
                }
            }
        }

        private void KeyWordButtonOnKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Down && KeywordPopup.IsOpen)
            {
                KeyWordListBox.Focus();
            }
        }

        /// <summary>
        /// Opens the keyword popup and focuses the list, then the first Expander found depth-first
        /// inside it, if there is one.
        /// </summary>
        private void KeywordButtonOnClick(object sender, RoutedEventArgs e)
        {
            KeywordPopup.IsOpen = true;
            KeyWordListBox.Focus();

            var firstExpander = FindInVisualTreeDown<Expander>(KeyWordListBox);
            firstExpander?.Focus();
        }

        private void ListBoxMouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            InsertAssistWord();
        }

        private void KeyWordListBoxOnMouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // Only double-clicks on a TextBlock insert. A TextBlock whose templated parent is a
            // GroupItem belongs to a group header, so double-clicking it inserts nothing.
            var source = e.OriginalSource as TextBlock;
            if (source is not null)
            {
                if (source.TemplatedParent is GroupItem)
                {
                    return;
                }

                InsertKeyword();
            }
        }

        /// <summary>
        /// Inserts the selected item's Value at the caret, replacing any selected text. A leading
        /// space is added when the preceding character is not a space, and a trailing space is
        /// always added. Example: text "a b", caret 1, value "x" gives "a x  b" with the caret at
        /// 4.
        /// </summary>
        private void InsertKeyword()
        {
            var caretIndex = TextBoxFilter.CaretIndex;

            if (KeyWordListBox.SelectedIndex != -1)
            {
                var selectedWord = SelectedFilterItem.Value;
                //separate the keyword from the preceding text
                if (TextBoxFilter.CaretIndex - 1 >= 0 && TextBoxFilter.CaretIndex-1 <= TextBoxFilter.Text.Length &&
                    TextBoxFilter.Text[TextBoxFilter.CaretIndex-1] != ' ')
                {
                    selectedWord = " " + selectedWord;
                }
                selectedWord += " ";

                var isAtEndOfString = caretIndex == TextBoxFilter.Text.Length;

                TextBoxFilter.SelectedText = selectedWord;

                //insert at the very end explicitly
                if (isAtEndOfString)
                {
                    // Example: text "tcp", caret 3, value "udp" gives "tcp udp " and the caret
                    // goes to 8.
                    caretIndex = TextBoxFilter.Text.Length;
                }
                else
                {
                    //stay after the inserted keyword
                    if (caretIndex + selectedWord.Length < TextBoxFilter.Text.Length)
                    {
                        caretIndex += selectedWord.Length;
                    }
                }
            }

            TextBoxFilter.CaretIndex = caretIndex;
            KeywordPopup.IsOpen = false;
            TextBoxFilter.Focus();
        }


        /// <summary>
        /// Tab or Enter accepts the selected word. Escape, Backspace and any key other than Up or
        /// Down close the popup and return focus to the text box.
        /// </summary>
        private void IntellisenseListBoxPreviewKeyDown(object sender, KeyEventArgs e)
        {
            switch (e.Key)
            {
                case Key.Tab:
                case Key.Enter:
                    InsertAssistWord();
                    e.Handled = true;
                    break;

                case Key.Escape:
                    IntellisensePopup.IsOpen = false;
                    TextBoxFilter.Focus();
                    e.Handled = true;
                    break;
                case Key.Back:
                    IntellisensePopup.IsOpen = false;
                    TextBoxFilter.Focus();
                    break;
                case Key.Up:
                case Key.Down:
                    // Up on the first item wraps to the last, and Down on the last wraps to the
                    // first; in other positions the ListBox moves the selection itself.
                    if (e.Key == Key.Up)
                    {
                        if (IntellisenseListBox.SelectedIndex == 0)
                        {
                            IntellisenseListBox.SelectedIndex = IntellisenseListBox.Items.Count - 1;
                            e.Handled = true;
                        }
                    }
                    else if (e.Key == Key.Down)
                    {
                        if (IntellisenseListBox.SelectedIndex + 1 >= IntellisenseListBox.Items.Count)
                        {
                            IntellisenseListBox.SelectedIndex = 0;
                            e.Handled = true;
                        }
                    }

                    // Focuses the wrapped item's container so keyboard focus follows the
                    // selection; ContainerFromIndex returns null if that container has not been
                    // generated.
                    if (e.Handled)
                    {
                        (IntellisenseListBox.ItemContainerGenerator.ContainerFromIndex(IntellisenseListBox.SelectedIndex) as ListBoxItem)?.Focus();
                    }

                    break;
                default:
                    IntellisensePopup.IsOpen = false;
                    TextBoxFilter.Focus();
                    break;
            }
        }

        /// <summary>
        /// Enter always calls InsertKeyword, which checks the selection itself. Tab inserts only
        /// when an item is selected and otherwise keeps its normal behaviour.
        /// </summary>
        private void KeyWordListBoxOnPreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                InsertKeyword();
                TextBoxFilter.Focus();
                e.Handled = true;
                return;
            }
            
            if (e.Key == Key.Tab)
            {
                if (SelectedFilterItem is not null)
                {
                    InsertKeyword();
                    TextBoxFilter.Focus();
                    e.Handled = true;
                    return;
                }
            }
            else if (e.Key == Key.Escape)
            {
                KeywordPopup.IsOpen = false;
                TextBoxFilter.Focus();
                e.Handled = true;
                return;
            }
            else
            {
                // Other keys jump to the first item whose text starts with the key's enum name,
                // compared case-sensitively, so Key.T matches "TCP" and a digit key is named like
                // "D1".
                foreach (var item in KeyWordListBox.Items)
                {
                    if (item.ToString().StartsWith(e.Key.ToString()))
                    {
                        KeyWordListBox.SelectedItem = item;
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Depth-first, pre-order search in which only an exact runtime type match counts, so
        /// subclasses of T are skipped. It returns null for a null start or when nothing matches.
        /// </summary>
        public static T FindInVisualTreeDown<T>(DependencyObject objectToStart) where T : DependencyObject
        {
            if (objectToStart is not null)
            {
                if (objectToStart.GetType() == typeof(T))
                    return objectToStart as T;
                for (var i = 0; i < VisualTreeHelper.GetChildrenCount(objectToStart); i++)
                {
                    var child = FindInVisualTreeDown<T>(VisualTreeHelper.GetChild(objectToStart, i));
                    if (child is not null)
                        return child;
                }
            }

            return null;
        }

        /// <summary>
        /// If the suggestion extends the word around the caret, only the missing suffix is
        /// inserted; otherwise a space and the whole suggestion are inserted. Example: "ip and tc"
        /// with the caret at the end and suggestion "tcp" inserts "p", giving "ip and tcp" with the
        /// caret at 10.
        /// </summary>
        private void InsertAssistWord()
        {
            var caretIndex = TextBoxFilter.CaretIndex;

            if (IntellisenseListBox.SelectedIndex != -1)
            {
                var currentWord = GetCurrentWord();
                var selectedItemText = IntellisenseListBox.SelectedItem.ToString();
                // An empty word matches every suggestion, so the full text is inserted without a
                // space. A suggestion that does not extend the word, possible in the Ctrl+Space
                // list, gets a leading space instead.
                var selectedWord = selectedItemText.StartsWith(currentWord)
                    ? selectedItemText.Remove(0, currentWord.Length)
                    : " " + selectedItemText;

                bool isAtEndOfString = caretIndex == TextBoxFilter.Text.Length;

                // A caret inside a word is first moved to that word's end, so the suffix goes
                // after the whole word instead of into its middle.
                if (!isAtEndOfString && !string.IsNullOrWhiteSpace(TextBoxFilter.Text[TextBoxFilter.CaretIndex].ToString()))
                {
                    int caretPosition = TextBoxFilter.CaretIndex + 1;
                    for (int i = TextBoxFilter.CaretIndex + 1; i < TextBoxFilter.Text.Length; i++)
                    {
                        if (string.IsNullOrWhiteSpace(TextBoxFilter.Text[i].ToString()))
                        {
                            break;
                        }
                        caretPosition = i + 1;
                    }
                    TextBoxFilter.CaretIndex = caretPosition;
                }

                TextBoxFilter.SelectedText = selectedWord;

                //insert at the very end explicitly
                if (isAtEndOfString)
                {
                    caretIndex = TextBoxFilter.Text.Length;
                }
                else
                {
                    //stay after the inserted keyword
                    if (caretIndex + selectedWord.Length < TextBoxFilter.Text.Length)
                    {
                        caretIndex += selectedWord.Length;
                    }
                }
            }

            TextBoxFilter.CaretIndex = caretIndex;
            TextBoxFilter.Focus();
            IntellisensePopup.IsOpen = false;
        }

        /// <summary>
        /// Returns the whole whitespace-delimited word containing the caret, not just the part
        /// before it. Example: "ip and tcp" with the caret at 8 scans back to the space at 6, so
        /// start is 7, and forward to the end, giving "tcp". A caret followed by whitespace right
        /// after whitespace gives "".
        /// </summary>
        private string GetCurrentWord()
        {
            var resultWord = string.Empty;
            var text = TextBoxFilter.Text;
            if (text.Length > 0)
            {
                var start = 0;

                for (var i = TextBoxFilter.CaretIndex - 1; i >= 0; i--)
                {
                    if (string.IsNullOrWhiteSpace(text[i].ToString()))
                    {
                        start = i + 1;
                        break;
                    }
                }

                int end = text.Length - start;
                for (int i = 0; start + i <= text.Length - 1; i++)
                {
                    if (string.IsNullOrWhiteSpace(text[start + i].ToString()))
                    {
                        end = i;
                        break;
                    }
                }

                resultWord = text.Substring(start, end);
            }

            return resultWord;
        }

        public string ValidateFilter(object objectInstance, string memberName)
        {
            return ValidateFilter();
        }

        /// <summary>
        /// Set by the owner to check the filter text; a null function makes every filter valid.
        /// </summary>
        public Func<string> ValidateFilterFunc
        {
            get => validateFilterFunc;
            set
            {
                validateFilterFunc = value;
            }
        }

        /// <summary>
        /// Assigning a new instance resets FilterSets, so the merged list is rebuilt with the new
        /// custom filters on its next read and bindings are notified.
        /// </summary>
        public CustomFiltersViewModel CustomFiltersViewModel
        {
            get
            {
                if (customFiltersViewModel is null)
                {
                    customFiltersViewModel = new CustomFiltersViewModel();
                }
                return customFiltersViewModel;
            }
            set
            {
                customFiltersViewModel = value;
                FilterSets = null;
            }
        }

        /// <summary>
        /// Returns an empty string when the filter is valid. An ArgumentException from
        /// ValidateFilterFunc becomes the error text; other exceptions propagate. The trimmed
        /// result is also stored in ValidationResult.
        /// </summary>
        public string ValidateFilter()
        {
            string validationResult = string.Empty;
            if (ValidateFilterFunc is not null)
            {
                try
                {
                    validationResult = ValidateFilterFunc();
                }
                catch (ArgumentException ex)
                {
                    validationResult = ex.Message;
                }
            }

            ValidationResult = validationResult.TrimEnd();
            return validationResult.TrimEnd();
        }
    }
}
