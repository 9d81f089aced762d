/*
 * Keeps an in-memory list of custom styles bound to the list box. New opens the dialog and appends
 * a style built from its name and value; Edit reopens it for the selected entry and replaces that
 * entry with a renamed copy.
 */
using System.Collections.ObjectModel;
using System.Windows;

namespace PromptPanicStudio
{
    public partial class MainWindow : Window
    {
        // Custom styles created in this run, held in memory only.
        private readonly ObservableCollection<CustomStyle> _styles = new ObservableCollection<CustomStyle>();

        public MainWindow()
        {
            InitializeComponent();
            // Because the source is an ObservableCollection, adds and index replacements show up
            // in the list box without a manual refresh.
            StylesListBox.ItemsSource = _styles;
        }

        private void NewStyleButton_Click(object sender, RoutedEventArgs e)
        {
            var dialog = new CustomStyleDialog { Owner = this };
            if (dialog.ShowDialog() == true)
            {
                _styles.Add(new CustomStyle(dialog.StyleName, dialog.StyleValue));
            }
        }

        private void EditStyleButton_Click(object sender, RoutedEventArgs e)
        {
            var index = StylesListBox.SelectedIndex;
            // SelectedIndex is -1 when nothing is selected, so Edit does nothing.
            if (index < 0)
            {
                return;
            }

            // The list box items are this collection itself, so the selected index addresses the
            // same entry here.
            var style = _styles[index];
            var dialog = new CustomStyleDialog(style.Name, isEditMode: true) { Owner = this };
            if (dialog.ShowDialog() == true)
            {
                // Edit mode hides the description box, so the style keeps its own description.
                _styles[index] = style with { Name = dialog.StyleName };
            }
        }

        private record CustomStyle(string Name, string Value)
        {
            /// <summary>
            /// For example, Name "Warm" and Value "soft" give "Warm — soft".
            /// </summary>
            public override string ToString() => $"{Name} — {Value}";
        }
    }
}
