/*
 * Provides a window that builds random license keys and lists distributor serials. The distributor
 * dictionary is loaded in a field initializer, so it is ready when the constructor fills the combo
 * box. GenerateBtn_Click calls GenerateRandomKey again and again until the two digit groups pass a
 * checksum, then shows the parts and the assembled key. GenerateRandomKey draws its characters
 * from the nested SecureRandom class. SearchBtn_Click shows rows built by CreateSeasrchLineItem,
 * either for every distributor or for the selected one.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using PlayDesignerInstaller.Utilities;

/*==============================================================================
 * 
 * File:        PlayDesignerLicenseGenerator.xaml.cs
 * Namespace:   PlayDesignerInstaller.UI
 * Class(es):   PlayDesignerLicenseGenerator
 * 
 * Purpose:     Serial Number Generator Utility. This generates the serial numbers for
 *              the PlayDesignerInstaller and lists the distributor serials.
 * 
 *============================================================================*/
namespace PlayDesignerInstaller.UI
{
    /// <summary>
    /// Interaction logic for PlayDesignerLicenseGenerator.xaml
    /// </summary>
    public partial class PlayDesignerLicenseGenerator : Window
    {

        #region VARIABLES

            /// <summary>
            /// Keys are distributor names, which appear in DistributorCb and serve as lookup keys
            /// in SearchBtn_Click. Values are the serials shown in the search rows. As a field
            /// initializer, this runs before the constructor body.
            /// </summary>
            Dictionary<string, string> _DistributorSerials = GALMELIN.GetDistributorSerials("PlayDesignerUsers");

        #endregion

        #region CONSTRUCTORS

            public PlayDesignerLicenseGenerator()
            {
                InitializeComponent();
                // Must follow InitializeComponent, because the named controls it fills are created
                // there.
                PopulateDistributorCb();
            }

        #endregion

        #region UTILITY

            /// <summary>
            /// Appends one item per distributor, in dictionary enumeration order, after any items
            /// the combo box already holds. It then shows the count, so 12 entries display as
            /// "(12)".
            /// </summary>
            private void PopulateDistributorCb()
            {
                foreach (var item in this._DistributorSerials)
                {
                    // The content is the bare key string, so SearchBtn_Click can read it back
                    // through SelectionBoxItem and use it as a dictionary key.
                    ComboBoxItem cbitem = new ComboBoxItem() { Content = item.Key };
                    this.DistributorCb.Items.Add(cbitem);

                }

                DistCountTb.Text = String.Format("({0})", this._DistributorSerials.Count);
            }

            /// <summary>
            /// Returns integers from a cryptographic source, using rejection sampling so that the
            /// modulo step does not favour low values. The provider is static, so every instance
            /// draws from the same generator.
            /// </summary>
            private sealed class SecureRandom
            {
                private static readonly RNGCryptoServiceProvider _Rng = new RNGCryptoServiceProvider();

                /// <summary>
                /// maxValue is exclusive, so Next(0, 9) yields 0 through 8. An empty or inverted
                /// range returns minValue without drawing any bytes.
                /// </summary>
                public int Next(int minValue, int maxValue)
                {
                    if (maxValue <= minValue) return minValue;

                    uint range = (uint)(maxValue - minValue);
                    // limit is the largest multiple of range that is not above uint.MaxValue. For
                    // range 9, uint.MaxValue % 9 is 3, so limit is 4294967292 and the four highest
                    // values are drawn again. The values that remain split evenly over the 9
                    // results.
                    uint limit = uint.MaxValue - (uint.MaxValue % range);
                    byte[] buffer = new byte[4];
                    uint value;

                    do
                    {
                        _Rng.GetBytes(buffer);
                        value = BitConverter.ToUInt32(buffer, 0);
                    }
                    while (value >= limit);

                    return (int)(minValue + (value % range));
                }
            }

        #endregion

        #region EVENT HANDLERS
            /// <summary>
            /// Copies only when the abbreviation box holds exactly three characters. The copied key
            /// was assembled at the last Generate click, so it carries the abbreviation as it was
            /// then.
            /// </summary>
            private void CopyToClipboardBtn_Click(object sender, RoutedEventArgs e)
            {
                if (AbbrevTb.Text.Length == 3) Clipboard.SetData(DataFormats.Text, this.LicenseTb.Text);
                else MessageBox.Show("Please enter the 3-Letter abbreviation of the distributor's company name");
            }

            /// <summary>
            /// Draws digits with Next(0, 9), giving 0 to 8, and letters with Next(65, 90), which
            /// cast to char give A through Y.
            /// </summary>
            private void GenerateRandomKey(out string n1, out string l1, out string n2, out string l2)
            {
                // generate random numbers individually per digit and concatenate them.
                SecureRandom rnd = new SecureRandom();
                SecureRandom rnd2 = new SecureRandom();
                int i = rnd.Next(0, 9);
                int j = rnd.Next(0, 9);
                int k = rnd.Next(0, 9);
                int l = rnd.Next(0, 9);

                // Each digit is formatted on its own, so leading zeros are kept: 0, 4, 0, 2 gives
                // "0402".
                n1 = String.Format("{0}{1}{2}{3}", i, j, k, l);

                //generate random letters individually and concatenate them
                int rc = rnd2.Next(65, 90);
                int rc1 = rnd2.Next(65, 90);
                int rc2 = rnd2.Next(65, 90);
                int rc3 = rnd2.Next(65, 90);
                l1 = String.Format("{0}{1}{2}{3}", (char)rc, (char)rc1, (char)rc2, (char)rc3);

                //generate 2nd group of random numbers individually per digit and concatenate them
                int ii = rnd.Next(0, 9);
                int jj = rnd.Next(0, 9);
                int kk = rnd.Next(0, 9);
                int ll = rnd.Next(0, 9);

                n2 = String.Format("{0}{1}{2}{3}", ii, jj, kk, ll);

                //generate 2nd group of random letters individually and concatenate them
                int rc4 = rnd2.Next(65, 90);
                int rc5 = rnd2.Next(65, 90);
                int rc6 = rnd2.Next(65, 90);
                int rc7 = rnd2.Next(65, 90);
                l2 = String.Format("{0}{1}{2}{3}", (char)rc4, (char)rc5, (char)rc6, (char)rc7);
            }

            /// <summary>
            /// Draws key parts until both digit groups have a non-zero digit sum and the two sums
            /// add up to a multiple of 7. For example, "1234" (sum 10) with "0004" (sum 4) totals
            /// 14 and is accepted, giving a key like ABC-1234-QWER-0004-PLKM. "1234" with "0005"
            /// totals 15 and is drawn again.
            /// </summary>
            private void GenerateBtn_Click(object sender, RoutedEventArgs e)
            {
                bool validkey = false;

                string n1 = String.Empty;
                string l1 = String.Empty;
                string n2 = String.Empty;
                string l2 = String.Empty;

                GenerateRandomKey(out n1, out l1, out n2, out l2);

                // convert the random numbers to an array and add their values individually.
                // if either section sums to 0 or the combined sum of both sections is not divisible by 7,
                // we generate a new random number set - otherwise the serial key is generated and displayed.
                int Total = 0;
                int Total2 = 0;
                int[] n1n = new int[4];

                // sum up the values of the first section of random numbers in an array of integers
                for (int x = 0; x < 4; x++) 
                {
                    // Each one-character substring is a digit written by GenerateRandomKey, so
                    // int.Parse succeeds.
                    n1n[x] = int.Parse(n1.Substring(x, 1));
                    Total += n1n[x];
                }

                // sum up the values of the second section of random numbers in an array of integers
                int[] n2n = new int[4];
                for (int x = 0; x < 4; x++)
                {
                    n2n[x] = int.Parse(n2.Substring(x, 1));

                    Total2 += n2n[x];
                }

                // loop generating a new value until both totals are non-zero and their sum is divisible by 7.
                while (validkey == false)
                {
                    // The first pass tests the initial draw. Every failing pass draws a fresh set,
                    // and there is no limit on attempts.
                    if (Total != 0 && Total2 != 0 && (Total + Total2) % 7 == 0)
                    {
                        NumbersTb1.Text = n1;
                        LettersTb1.Text = l1;
                        NumbersTb2.Text = n2;
                        LettersTb2.Text = l2;

                        // AbbrevTb is not checked here; the three-character rule applies only when
                        // copying.
                        LicenseTb.Text = String.Format("{0}-{1}-{2}-{3}-{4}", AbbrevTb.Text, n1, l1, n2, l2);

                        validkey = true;
                    }
                    else
                    {
                        GenerateRandomKey(out n1, out l1, out n2, out l2);

                        // Both totals must return to zero before the new groups are summed, or the
                        // old sums would carry over.
                        Total = 0;
                        Total2 = 0;

                        for (int x = 0; x < 4; x++)
                        {
                            n1n[x] = int.Parse(n1.Substring(x, 1));
                            Total += n1n[x];
                        }

                        for (int x = 0; x < 4; x++)
                        {
                            n2n[x] = int.Parse(n2.Substring(x, 1));

                            Total2 += n2n[x];
                        }
                    }
                }
            }

            /// <summary>
            /// Builds one horizontal row and appends it to the given stack. The row holds three
            /// borderless read-only text boxes: running number, distributor name and serial, at
            /// widths 40, 250 and 170. Read-only text boxes keep the text selectable.
            /// </summary>
            private void CreateSeasrchLineItem(KeyValuePair<string, string> item, int count, StackPanel stack)
            {
                StackPanel panel = new StackPanel() { Orientation = Orientation.Horizontal };

                // 1 - number
                TextBox tbnum = new TextBox() {
                    Text = count.ToString(), 
                    Width = 40, 
                    BorderThickness = new Thickness(0),
                    Background = System.Windows.Media.Brushes.Transparent,
                    FontSize = 12,
                    FontWeight = FontWeights.Normal,
                    IsReadOnly = true
                };

                panel.Children.Add(tbnum);

                //2 - distributor name
                TextBox tbdist = new TextBox()
                {
                    Text = item.Key,
                    Width = 250,
                    BorderThickness = new Thickness(0),
                    Background = System.Windows.Media.Brushes.Transparent,
                    FontSize = 12,
                    FontWeight = FontWeights.Normal,
                    IsReadOnly = true
                };

                panel.Children.Add(tbdist);

                //3 - serial number
                TextBox tbserial = new TextBox()
                {
                    Text = item.Value,
                    Width = 170,
                    BorderThickness = new Thickness(0),
                    Background = System.Windows.Media.Brushes.Transparent,
                    FontSize = 12,
                    FontWeight = FontWeights.Normal,
                    IsReadOnly = true
                };

                panel.Children.Add(tbserial);

                stack.Children.Add(panel);
            }

            private void SearchBtn_Click(object sender, RoutedEventArgs e)
            {
                // Cleared first so that each search replaces the previous rows instead of adding
                // to them.
                DistInfoStack.Children.Clear();

                // selected item is "Select Distributor..." - show all
                if (this.DistributorCb.SelectedIndex == 0)
                {
                    int i = 1;
                    foreach (var item in this._DistributorSerials)
                    {
                        this.CreateSeasrchLineItem(item, i, this.DistInfoStack);

                        i++;
                    }
                }
                else
                {
                    // selected 1 item - show info
                    Dictionary<string, string> d = new Dictionary<string, string>();
                    // The selected item's text is the distributor name set in
                    // PopulateDistributorCb. The one-entry dictionary supplies the KeyValuePair
                    // that CreateSeasrchLineItem takes.
                    string s = this.DistributorCb.SelectionBoxItem.ToString();
                    d.Add(s, this._DistributorSerials[s]);

                    CreateSeasrchLineItem(d.First(), 1, this.DistInfoStack);
                }
            }

        #endregion


    }
}
