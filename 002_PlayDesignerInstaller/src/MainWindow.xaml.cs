using System.Collections.Generic;
using System.Windows;

namespace PlayDesignerInstaller
{
    /// <summary>
    /// Start window: opens the licence generator and the user database.
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
        }

        private void LicenseGeneratorBtn_Click(object sender, RoutedEventArgs e)
        {
            new UI.PlayDesignerLicenseGenerator().Show();
        }

        private void UserDatabaseBtn_Click(object sender, RoutedEventArgs e)
        {
            // an empty dictionary makes the window load the users from the database
            new UI.UserDatabaseWindow(new Dictionary<string, SQLTables.PlayDesignerUser>()).Show();
        }
    }
}
