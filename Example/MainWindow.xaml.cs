using System;
using System.Windows;

namespace Example
{
    /// <summary>
    /// The example window, using each control of the library once.
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Creates the window.
        /// </summary>
        public MainWindow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Save button click: writes a line into the log.
        /// </summary>
        private void SaveButton_Click(object sender, RoutedEventArgs e)
        {
            logTextBlock.Text += "Saved." + Environment.NewLine;
        }

        /// <summary>
        /// The name box was scrolled to its end: writes a line into the log.
        /// </summary>
        private void NameTextBox_FullyScrolled(object sender, EventArgs e)
        {
            logTextBlock.Text += "Read to the end." + Environment.NewLine;
        }
    }
}
