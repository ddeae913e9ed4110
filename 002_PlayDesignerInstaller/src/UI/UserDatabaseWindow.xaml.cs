/*
 * Shows PlayDesigner user records in a scrollable grid of read-only text boxes, and lets the user
 * export, encrypt or decrypt the values shown. The constructor loads the users, merges in the rows
 * of the ".Temp" table, and then calls PopulateDatabaseData. That method builds one row panel per
 * user, keeps the rows in _DataStack and places them in a ScrollViewer inside DataPanel. The
 * button handlers later walk _DataStack's rows, so they act on the text currently displayed rather
 * than on the dictionaries. They rely on each TextBox Tag: "1" marks the row-number column and
 * "EOR" the last column.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.IO;

namespace PlayDesignerInstaller.UI
{
    /// <summary>
    /// Interaction logic for UserDatabaseWindow.xaml
    /// </summary>
    public partial class UserDatabaseWindow : Window
    {
        #region Properties

        /// <summary>
        /// Users shown in the grid, keyed by user name; after construction it also holds the merged
        /// ".Temp" rows.
        /// </summary>
        private Dictionary<string, SQLTables.PlayDesignerUser> _UserDictionary = new Dictionary<string, SQLTables.PlayDesignerUser>();
        
        /// <summary>
        /// Rows loaded from the ".Temp" variant of _UserTable, merged into _UserDictionary by the
        /// constructor.
        /// </summary>
        private Dictionary<string, SQLTables.PlayDesignerUser> _RegUserDictionary = new Dictionary<string, SQLTables.PlayDesignerUser>();
        
        /// <summary>
        /// Base table name; the constructor appends ".Temp" to it for the second query.
        /// </summary>
        private string _UserTable = "PlayDesignerUsers";

        /// <summary>
        /// Column name passed to the query as the dictionary key definition.
        /// </summary>
        private string _KeyDefinition = "User_Name";        
        
        /// <summary>
        /// Vertical panel holding one horizontal row panel per user; every button handler iterates
        /// its children.
        /// </summary>
        private StackPanel _DataStack = new StackPanel();
        
        /// <summary>
        /// Kept so the encrypt and decrypt handlers can scroll back to the top after rewriting the
        /// text.
        /// </summary>
        private ScrollViewer _DataScroller = new ScrollViewer();

        /// <summary>
        /// Static, so it is shared by all instances; it is reassigned by each constructor call and
        /// passed to every Encrypt and Decrypt call.
        /// </summary>
        private static string salt = String.Empty; 

        #endregion

        /// <summary>
        /// Shows the registered and pending users.
        /// </summary>
        /// <param name="userDictionary"></param>
        public UserDatabaseWindow(Dictionary<string, SQLTables.PlayDesignerUser> userDictionary)
        {
            // Must run first so the named header elements (Num_Header and the others) exist before
            // PopulateDatabaseData reads their widths.
            InitializeComponent();
            
            salt = "SALT_PLACEHOLDER";

            // An empty incoming dictionary triggers a database load; a non-empty one is used as
            // passed, so the caller's dictionary object also receives the merged entries below.
            _UserDictionary = (userDictionary.Count == 0) ? SQLAccess.GTPDBSRV1.GetPlayDesignerUserDictionaryData(_UserTable, _KeyDefinition) : userDictionary;
            // _RegUserDictionary is still empty from its field initializer at this point, so this
            // loads the rows of "PlayDesignerUsers.Temp".
            _RegUserDictionary = (_RegUserDictionary.Count == 0) ? SQLAccess.GTPDBSRV1.GetPlayDesignerUserDictionaryData(_UserTable + ".Temp", _KeyDefinition) : _RegUserDictionary;

            // Temp rows are added only when their User_Name is not already a key. For a duplicate
            // name the main table's record is kept, and the Temp record is dropped.
            foreach (var item in _RegUserDictionary)
            {
                if (!_UserDictionary.ContainsKey(item.Value.User_Name))
                    _UserDictionary.Add(item.Value.User_Name, item.Value);
            }

            // Runs after the merge so the grid includes the Temp users.
            PopulateDatabaseData();
        }

        #region PopulateReportData

        /// <summary>
        /// Provides the method to populate
        /// </summary>
        void PopulateDatabaseData()
        {
            // c_sp becomes _DataStack; each child is one user's horizontal row of ten TextBoxes.
            StackPanel c_sp = new StackPanel();
            c_sp.Orientation = Orientation.Vertical;
            ScrollViewer sv = new ScrollViewer();
            sv.CanContentScroll = true;
            // Fixed 600-unit height, so rows beyond that height are reached by the automatic
            // vertical scrollbar.
            sv.Height = 600;
            sv.VerticalScrollBarVisibility = ScrollBarVisibility.Auto;
            sv.Visibility = Visibility.Visible;

            // A zero thickness means the grey border brush set on every TextBox draws nothing.
            int thickness = 0;
            SolidColorBrush NML_color = new SolidColorBrush(Color.FromRgb(0xBB, 0xBB, 0xBB));
            // One-based row counter shown in the first column: the first user is numbered 1, the
            // second 2, and so on.
            int offset = 1;

            foreach (var u in _UserDictionary)
            {
                // Column widths are copied from the matching header elements, so each row lines up
                // with the header row.
                StackPanel sp = new StackPanel();
                sp.Orientation = Orientation.Horizontal;
                FontWeight bold = FontWeights.Bold;

                // Tag "1" marks the row-number column, which the encrypt and decrypt handlers
                // skip.
                sp.Children.Add(new TextBox() {
                        Tag = "1",
                        Width = Num_Header.Width,
                        Text = offset.ToString(),
                        FontWeight = FontWeights.Normal,
                        HorizontalContentAlignment = HorizontalAlignment.Left,
                        Margin = new Thickness(5, 0, 0, 0),
                        IsReadOnly = true,
                        TextWrapping = TextWrapping.WrapWithOverflow,
                        BorderBrush = NML_color ,
                        BorderThickness = new Thickness(thickness)                
                });

                // The company name is the only column drawn in bold.
                sp.Children.Add(new TextBox() {
                        Tag = "2",
                        Width = CompanyName_Header.Width,
                        Text = u.Value.Company_Name,
                        FontWeight = bold,
                        IsReadOnly = true,
                        HorizontalContentAlignment = HorizontalAlignment.Left,
                        Margin = new Thickness(5, 0, 0, 0),
                        TextWrapping = TextWrapping.WrapWithOverflow,
                        BorderBrush = NML_color ,
                        BorderThickness = new Thickness(thickness)                 
                });

                sp.Children.Add(new TextBox() {
                        Tag = "3",
                        Width = Abbrev_Header.Width,
                        Text = u.Value.Company_Abbrev,
                        IsReadOnly = true,                
                        FontWeight = FontWeights.Normal,
                        HorizontalContentAlignment = HorizontalAlignment.Left,
                        Margin = new Thickness(5, 0, 0, 0),
                        TextWrapping = TextWrapping.WrapWithOverflow,
                        BorderBrush = NML_color ,
                        BorderThickness = new Thickness(thickness)                 
                });

                sp.Children.Add(new TextBox() {
                        Tag = "4",
                        Width = UserName_Header.Width,
                        Text = u.Value.User_Name,
                        IsReadOnly = true,                
                        FontWeight = FontWeights.Normal,
                        HorizontalContentAlignment = HorizontalAlignment.Left,
                        Margin = new Thickness(5, 0, 0, 0),
                        TextWrapping = TextWrapping.WrapWithOverflow,
                        BorderBrush = NML_color ,
                        BorderThickness = new Thickness(thickness)                 
                });

                // Tagged "C" rather than a number; the handlers treat it like every other non-"1"
                // column.
                sp.Children.Add(new TextBox() {
                        Tag = "C",
                        Width = Cypher_Header.Width,
                        Text = u.Value.Cypher,
                        IsReadOnly = true,                
                        FontWeight = FontWeights.Normal,
                        HorizontalContentAlignment = HorizontalAlignment.Left,
                        Margin = new Thickness(5, 0, 0, 0),
                        TextWrapping = TextWrapping.WrapWithOverflow,
                        BorderBrush = NML_color ,
                        BorderThickness = new Thickness(thickness)                 
                });

                sp.Children.Add(new TextBox() {
                        Tag = "5",
                        Width = HWID_Header.Width,
                        Text = u.Value.HardwareID,
                        IsReadOnly = true,                
                        FontWeight = FontWeights.Normal,
                        HorizontalContentAlignment = HorizontalAlignment.Left,
                        Margin = new Thickness(5, 0, 0, 0),
                        TextWrapping = TextWrapping.WrapWithOverflow,
                        BorderBrush = NML_color ,
                        BorderThickness = new Thickness(thickness)                 
                });

                sp.Children.Add(new TextBox() {
                        Tag="6",
                        Width=CPUID_Header.Width,
                        Text = u.Value.CPU_ID,
                        IsReadOnly = true,                
                        FontWeight = FontWeights.Normal,
                        HorizontalContentAlignment = HorizontalAlignment.Left,
                        Margin = new Thickness(5, 0, 0, 0),
                        TextWrapping = TextWrapping.WrapWithOverflow,
                        BorderBrush = NML_color ,
                        BorderThickness = new Thickness(thickness)                 
                });

                sp.Children.Add(new TextBox() {
                        Tag="7",
                        Width=VolSerial_Header.Width,
                        Text = u.Value.HDD_Serial,
                        IsReadOnly = true,                        
                        FontWeight = FontWeights.Normal,
                        HorizontalContentAlignment = HorizontalAlignment.Left,
                        Margin = new Thickness(5, 0, 0, 0),
                        TextWrapping = TextWrapping.WrapWithOverflow,
                        BorderBrush = NML_color ,
                        BorderThickness = new Thickness(thickness)                 
                });

                sp.Children.Add(new TextBox() {
                        Tag = "8",
                        Width = VolName_Header.Width,
                        Text = u.Value.HDD_Name,
                        IsReadOnly = true,                
                        FontWeight = FontWeights.Normal,
                        HorizontalContentAlignment = HorizontalAlignment.Left,
                        Margin = new Thickness(5, 0, 0, 0),
                        TextWrapping = TextWrapping.WrapWithOverflow,
                        BorderBrush = NML_color ,
                        BorderThickness = new Thickness(thickness)                 
                });

                // Tag "EOR" marks the final column; the export handler ends a line of output here
                // instead of adding a tab.
                sp.Children.Add(new TextBox() {
                        Tag = "EOR",
                        Width = UserType_Header.Width,
                        Text = u.Value.UserType,
                        IsReadOnly = true,                   
                        FontWeight = FontWeights.Normal,
                        HorizontalContentAlignment = HorizontalAlignment.Left,
                        Margin = new Thickness(5, 0, 0, 0),
                        TextWrapping = TextWrapping.WrapWithOverflow,
                        BorderBrush = NML_color ,
                        BorderThickness = new Thickness(thickness)                 
                });

                c_sp.Children.Add(sp);
                // Assigned inside the loop, so with no users _DataStack keeps its initial empty
                // panel and the button handlers find no rows.
                _DataStack = c_sp;
                offset++;
            }

            sv.Content = c_sp;
            sv.ScrollToTop();
            _DataScroller = sv;
            // The ScrollViewer is appended to DataPanel; it is not cleared first, so calling this
            // method twice would add a second grid.
            DataPanel.Children.Add(sv);
        }
        #endregion

        /// <summary>
        /// Returns the declared name of an enum value via Enum.GetName, which gives null for a
        /// value that matches no defined name.
        /// </summary>
        static public string convertToString(Enum eff)
        {
            return System.Enum.GetName(eff.GetType(), eff); 
        }
          
        #region Button Events 

        /// <summary>
        /// Builds tab-separated text from the displayed rows, so it exports plain or encrypted
        /// values depending on what the grid currently shows.
        /// </summary>
        private void ExportUsers_Click(object sender, RoutedEventArgs e)
        {
            string d_title = "PlayDesigner_Users";
            string tsvText = String.Empty;
            string delim = "\t";

            // The TextBox cast in the inner loop assumes every child of a row is a TextBox, as
            // PopulateDatabaseData builds them.
            foreach (StackPanel sp in _DataStack.Children)
            {
                foreach (TextBox tb in sp.Children)
                {
                    // Each row yields ten values with a tab after each of the first nine and a
                    // newline after the "EOR" column, e.g. "1\tName\t...\tUserType" plus a line
                    // break.
                    if (tb.Tag.ToString() != "EOR")
                        tsvText = tsvText + tb.Text + delim;
                    else
                        tsvText = tsvText + tb.Text + Environment.NewLine;
                }
            }

            Microsoft.Win32.SaveFileDialog saveFileDlg = new Microsoft.Win32.SaveFileDialog();

            // Offers only .tsv files, with the default name "PlayDesigner_Users.tsv".
            saveFileDlg.Filter = "TSV Files |*.tsv";

            saveFileDlg.RestoreDirectory = true;
            saveFileDlg.FileName = d_title + ".tsv";
            
            bool? DownloadOption = false;

            // If the dialog throws, it is shown once more with an empty file name; a second
            // exception is not caught here.
            try
            {
                DownloadOption = saveFileDlg.ShowDialog();
            }
            catch (Exception)
            {
                saveFileDlg.FileName = String.Empty;
                DownloadOption = saveFileDlg.ShowDialog();
            }

            // ShowDialog returns a nullable bool, so only an explicit true (the user confirmed)
            // writes the file.
            if (DownloadOption == true)
            {
                // The false append flag overwrites any existing file at the chosen path.
                using (StreamWriter sw = new StreamWriter(saveFileDlg.FileName, false))
                {
                    sw.Write(tsvText);
                }
            }
        }


        /// <summary>
        /// Replaces each displayed value except the row number with its decryption, working on the
        /// grid text in place.
        /// </summary>
        private void DecryptTable_Click(object sender, RoutedEventArgs e)
        {
            foreach (UIElement uiE in _DataStack.Children)
            {
                if (uiE is StackPanel)
                {
                    UIElementCollection rowChildren = (uiE as StackPanel).Children;
                    foreach (UIElement u_child in rowChildren)
                    {
                        if(u_child as TextBox!=null)
                        {

                            TextBox tb = u_child as TextBox;

                            // Skipping tag "1" keeps the row numbers readable and unchanged.
                            if (tb.Tag.ToString() != "1")
                            {
                                // Only text ending in "=" (ordinal comparison) is decrypted, and
                                // any other text is cleared. A second click therefore blanks
                                // decrypted values that do not end with "=".
                                if (tb.Text.EndsWith("=", StringComparison.Ordinal))
                                    tb.Text = Security.Crypto.Decrypt(tb.Text,salt);
                                else
                                    tb.Text = String.Empty;
                            }
                            else
                                continue;
                        }
                    }
                }
            }

            _DataScroller.ScrollToTop();
        }

        /// <summary>
        /// Encrypts every displayed value except the row number, whatever its current state, so
        /// each click encrypts the text again.
        /// </summary>
        private void EncryptTable_Click(object sender, RoutedEventArgs e)
        {

            foreach (UIElement uiE in _DataStack.Children)
            {
                if (uiE is StackPanel)
                {
                    UIElementCollection rowChildren = (uiE as StackPanel).Children;
                    foreach (UIElement u_child in rowChildren)
                    {
                        if (u_child as TextBox != null)
                        {

                            TextBox tb = u_child as TextBox;

                            if (tb.Tag.ToString() != "1")
                                tb.Text = Security.Crypto.Encrypt(tb.Text,salt);
                            else
                                continue;
                        }
                    }
                }
            }

            _DataScroller.ScrollToTop();
        }
        
        private void CloseButton_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
       #endregion

    }
}
