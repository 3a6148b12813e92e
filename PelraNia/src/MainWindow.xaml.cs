using Microsoft.Win32;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace PelraNia
{
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only puts the chosen path in the text box; nothing is imported until Import is pressed.
        /// </summary>
        private void Choose_Click(object sender, RoutedEventArgs e)
        {
            OpenFileDialog theDialog = new OpenFileDialog()
            {
                // only ZIP files
                Filter = "ZIP files(.zip)|*.zip",

                // Set to false when we need only one file
                Multiselect = false,

                // Extension of the file to be displayed as default
                DefaultExt = ".zip",

            };

            // Display only if the final state of our dialog is OK
            var okay = theDialog.ShowDialog();
            if (okay == true)
            {
                filename.Text = theDialog.FileName;
            }
        }

        private void Import_Click(object sender, RoutedEventArgs e)
        {
            var im = new ToolImporter();
            // An unset check box counts as false.
            var err = im.ImportFile(filename.Text, forceUpdate.IsChecked.GetValueOrDefault());
            // An empty result leaves the earlier message showing, so a successful import does not
            // clear an old error.
            if (!string.IsNullOrEmpty(err))
                Messages.Text = err;
        }

    }
}
