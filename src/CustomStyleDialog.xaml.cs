/*
 * Modal dialog that collects a custom style name and value, both trimmed. In edit mode it
 * collapses the value row and shrinks the window, so only the name is edited. OK accepts only a
 * non-blank name, and both buttons set DialogResult before closing, which is what a ShowDialog
 * caller receives.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace PromptPanicStudio
{
    public partial class CustomStyleDialog : Window
    {
        /// <summary>
        /// Trimming plus the "" fallback makes a whitespace-only entry read as empty, which
        /// OkButton_Click then rejects.
        /// </summary>
        public string StyleName => StyleNameTextBox.Text?.Trim() ?? "";
        public string StyleValue => StyleValueTextBox.Text?.Trim() ?? "";
        public bool IsEditMode { get; set; } = false;

        public CustomStyleDialog()
        {
            InitializeComponent();
            StyleNameTextBox.Focus();
        }

        /// <summary>
        /// Chains to the parameterless constructor so InitializeComponent runs before the text box
        /// is filled.
        /// </summary>
        public CustomStyleDialog(string currentName, bool isEditMode = false) : this()
        {
            IsEditMode = isEditMode;
            StyleNameTextBox.Text = currentName ?? "";
            
            if (isEditMode)
            {
                Title = "Editar Estilo Personalizado";
                MainGrid.RowDefinitions[2].Height = new GridLength(0); // Hide value row
                Height = 200; // Resize window
            }
        }

        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            if (string.IsNullOrWhiteSpace(StyleName))
            {
                MessageBox.Show("Por favor, preencha pelo menos o nome do estilo!\n\nA IA precisa de orientação clara para não ter uma crise existencial.", 
                    "Campo Obrigatório", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }
            
            DialogResult = true;
            Close();
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
            Close();
        }
    }
}
