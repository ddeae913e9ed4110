/*
 * Shows a dialog with a scrollable middle area, an optional bottom text line and a chosen set of
 * buttons. Each of the four constructors fills the middle area in its own way. One shows text in
 * ScrollerMsgBoxTb, and one sets a new text box as the scroller's whole content. The other two
 * move elements out of caller-supplied stacks, one of them with optional text above. Button clicks
 * store the choice in MessageBoxResult and close the window, so the result is read after the
 * window closes.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using GraphicsHelper;

namespace PlayDesignerInstaller.UI
{
    /// <summary>
    /// Interaction logic for ScrollerMsgBox.xaml
    /// </summary>
    public partial class ScrollerMsgBox : Window
    {
        /// <summary>
        /// Shows plain text in Lucida Console with both stack panels collapsed, so they take no
        /// space. height sizes the scroller, not the window, and an empty BottomText collapses the
        /// bottom line.
        /// </summary>
        public ScrollerMsgBox(string text, string title, string BottomText, int width, int height, MessageBoxButton button)
        {
            InitializeComponent();
            
            this.ScrollerMsgBoxTb.Visibility = System.Windows.Visibility.Visible;
            this.ScrollerTopStack.Visibility = System.Windows.Visibility.Collapsed;
            this.ScrollerMsgBoxStack.Visibility = System.Windows.Visibility.Collapsed;


            this.ScrollerMsgBoxTb.Text = text;
            this.ScrollerMsgBoxTb.IsReadOnly = true;
            this.ScrollerMsgBoxTb.FontFamily = new System.Windows.Media.FontFamily("Lucida Console");
            this.Title = title;

            this.Width = width;
            this.Margin = new Thickness(5);
            this.Scroller.Height = height;
            if ( BottomText == string.Empty) this.BottomTextTb.Visibility = System.Windows.Visibility.Collapsed;

            this.BottomTextTb.Text = BottomText;
            
            // Hides the buttons outside the chosen set. OK hides Yes, No and Cancel, and OKCancel
            // hides Yes and No. YesNo hides OK and Cancel, and YesNoCancel hides only OK.
            switch (button)
            {
                case MessageBoxButton.OK:
                    this.YesBtn.Visibility = System.Windows.Visibility.Collapsed;
                    this.NoBtn.Visibility = System.Windows.Visibility.Collapsed;
                    this.CancelBtn.Visibility = System.Windows.Visibility.Collapsed;
                    break;
                case MessageBoxButton.OKCancel:
                    this.YesBtn.Visibility = System.Windows.Visibility.Collapsed;
                    this.NoBtn.Visibility = System.Windows.Visibility.Collapsed;
                    break;
                case MessageBoxButton.YesNo:
                    this.OKBtn.Visibility = System.Windows.Visibility.Collapsed;
                    this.CancelBtn.Visibility = System.Windows.Visibility.Collapsed;
                    break;
                case MessageBoxButton.YesNoCancel:
                    this.OKBtn.Visibility = System.Windows.Visibility.Collapsed;
                    break;
            }
        }

        /// <summary>
        /// Takes title before text, the reverse of the first constructor. Only the OK button stays
        /// visible, and the new text box replaces whatever the scroller held.
        /// </summary>
        public ScrollerMsgBox(string title, string text, int width, int height)
        {
            InitializeComponent();
            
            this.BottomTextTb.Visibility = System.Windows.Visibility.Collapsed;

            TextBox tb = new TextBox()
            {
                Text = text,
                FontFamily = new FontFamily("Lucida Console"),
                FontWeight = FontWeights.Normal,
                BorderThickness = new Thickness(0),
                Padding = new Thickness(5),
                Margin = new Thickness(5),
                Background = Converter.GetBrushFromHexString("#FFEFEFEF"),
                HorizontalContentAlignment = HorizontalAlignment.Left,
                VerticalContentAlignment = VerticalAlignment.Center,
                IsReadOnly = true
            };

            this.Scroller.Content = tb;

            this.Title = title;
            this.Width = width;
            this.Margin = new Thickness(5);
            // Heights above 1000 are ignored, so the scroller keeps the height it had after
            // InitializeComponent.
            if (height <= 1000) this.Scroller.Height = height;
            this.YesBtn.Visibility = System.Windows.Visibility.Collapsed;
            this.NoBtn.Visibility = System.Windows.Visibility.Collapsed;
            this.CancelBtn.Visibility = System.Windows.Visibility.Collapsed;
        }

        /// <summary>
        /// Shows optional styled text above elements moved out of the caller's stack. Background,
        /// font weight and padding apply only when the text is not empty.
        /// </summary>
        public ScrollerMsgBox(string text, Brush background, 
            FontWeight fontweight, Thickness padding,  StackPanel stack, 
            string title,  string BottomText, bool BottomTextBold, 
            int WindowWidth, int MiddleScrollerHeight, MessageBoxButton button)
        {
            InitializeComponent();
            
            if (text != string.Empty)
            {
                this.ScrollerMsgBoxTb.Visibility = System.Windows.Visibility.Visible;
                this.ScrollerMsgBoxTb.Background = background;
                this.ScrollerMsgBoxTb.FontWeight = fontweight;
                this.ScrollerMsgBoxTb.Padding = padding;
                this.ScrollerMsgBoxTb.Text = text;
            }
            else this.ScrollerMsgBoxTb.Visibility = System.Windows.Visibility.Collapsed;

            // In this layout the top stack is collapsed, and the scroll stack receives the moved
            // elements.
            this.ScrollerTopStack.Visibility = System.Windows.Visibility.Collapsed;
            this.ScrollerMsgBoxStack.Visibility = System.Windows.Visibility.Visible;

            // A WPF element can have only one parent, so adding these children while they are
            // still attached would throw. They are therefore copied to an array and removed from
            // the caller's stack before being added here, which leaves the caller's stack empty.
            int stackcount = stack.Children.Count;
            UIElement[] stackholder = new UIElement[stackcount];
            stack.Children.CopyTo(stackholder, 0);
            stack.Children.Clear();

            foreach (var item in stackholder)
            {
                this.ScrollerMsgBoxStack.Children.Add(item);
            }

            this.Title = title;

            this.Width = WindowWidth;
            this.Margin = new Thickness(5);
            this.Scroller.Height = MiddleScrollerHeight;

            if (BottomText == string.Empty) this.BottomTextTb.Visibility = System.Windows.Visibility.Collapsed;
            this.BottomTextTb.Text = BottomText;

            // Bold is only ever added; false leaves the current weight unchanged.
            if (BottomTextBold) this.BottomTextTb.FontWeight = FontWeights.Bold;

            // Same button mapping as in the first constructor.
            switch (button)
            {
                case MessageBoxButton.OK:
                    this.YesBtn.Visibility = System.Windows.Visibility.Collapsed;
                    this.NoBtn.Visibility = System.Windows.Visibility.Collapsed;
                    this.CancelBtn.Visibility = System.Windows.Visibility.Collapsed;
                    break;
                case MessageBoxButton.OKCancel:
                    this.YesBtn.Visibility = System.Windows.Visibility.Collapsed;
                    this.NoBtn.Visibility = System.Windows.Visibility.Collapsed;
                    break;
                case MessageBoxButton.YesNo:
                    this.OKBtn.Visibility = System.Windows.Visibility.Collapsed;
                    this.CancelBtn.Visibility = System.Windows.Visibility.Collapsed;
                    break;
                case MessageBoxButton.YesNoCancel:
                    this.OKBtn.Visibility = System.Windows.Visibility.Collapsed;
                    break;
            }
        }

        /// <summary>
        /// Moves the children of both caller stacks, in order, into the top and scroll areas, and
        /// leaves both caller stacks empty. The single text box is hidden in this layout.
        /// </summary>
        public ScrollerMsgBox(StackPanel TopStack, StackPanel MiddleStack, 
            string title, string BottomText, int width, int height, MessageBoxButton button)
        {
            InitializeComponent();

            this.ScrollerMsgBoxTb.Visibility = System.Windows.Visibility.Collapsed;
            this.ScrollerTopStack.Visibility = System.Windows.Visibility.Visible;
            this.ScrollerMsgBoxStack.Visibility = System.Windows.Visibility.Visible;

            // Uses the same copy, clear and re-add order as the previous constructor, for the same
            // single-parent reason.
            int topstackcount = TopStack.Children.Count;
            UIElement[] stackholder = new UIElement[topstackcount];
            TopStack.Children.CopyTo(stackholder, 0);
            TopStack.Children.Clear();
            foreach (var item in stackholder)
            {
                this.ScrollerTopStack.Children.Add(item);
            }

            int midstackcount = MiddleStack.Children.Count;
            UIElement[] scrollerholder = new UIElement[midstackcount];
            MiddleStack.Children.CopyTo(scrollerholder, 0);
            MiddleStack.Children.Clear();
            foreach (var itm in scrollerholder)
            {
                this.ScrollerMsgBoxStack.Children.Add(itm);
            }

            this.Title = title;

            this.Width = width;
            this.Margin = new Thickness(5);

            this.Scroller.Height = height;
            if (BottomText == string.Empty) this.BottomTextTb.Visibility = System.Windows.Visibility.Collapsed;
            this.BottomTextTb.Text = BottomText;

            // Same button mapping as in the other constructors.
            switch (button)
            {
                case MessageBoxButton.OK:
                    this.YesBtn.Visibility = System.Windows.Visibility.Collapsed;
                    this.NoBtn.Visibility = System.Windows.Visibility.Collapsed;
                    this.CancelBtn.Visibility = System.Windows.Visibility.Collapsed;
                    break;
                case MessageBoxButton.OKCancel:
                    this.YesBtn.Visibility = System.Windows.Visibility.Collapsed;
                    this.NoBtn.Visibility = System.Windows.Visibility.Collapsed;
                    break;
                case MessageBoxButton.YesNo:
                    this.OKBtn.Visibility = System.Windows.Visibility.Collapsed;
                    this.CancelBtn.Visibility = System.Windows.Visibility.Collapsed;
                    break;
                case MessageBoxButton.YesNoCancel:
                    this.OKBtn.Visibility = System.Windows.Visibility.Collapsed;
                    break;
            }

        }

        #region EVENT HANDLERS
            public MessageBoxResult MessageBoxResult
            {
                get { return _MessageBoxResult; }
                set { _MessageBoxResult = value; }
            }
            /// <summary>
            /// Defaults to Cancel, so closing the window without pressing a button reports Cancel.
            /// The public setter lets a caller preset a different default.
            /// </summary>
            private MessageBoxResult _MessageBoxResult = MessageBoxResult.Cancel;

            /// <summary>
            /// Each handler stores its result before Close, so the value is in place when code
            /// reads it after the window closes.
            /// </summary>
            private void YesBtn_Click(object sender, RoutedEventArgs e)
            {
                _MessageBoxResult = MessageBoxResult.Yes;
                this.Close();
            }

            private void NoBtn_Click(object sender, RoutedEventArgs e)
            {
                _MessageBoxResult = MessageBoxResult.No;
                this.Close();
            }

            private void OKBtn_Click(object sender, RoutedEventArgs e)
            {
                _MessageBoxResult = MessageBoxResult.OK;
                this.Close();
            }

            private void CancelBtn_Click(object sender, RoutedEventArgs e)
            {
                _MessageBoxResult = MessageBoxResult.Cancel;
                this.Close();
            }
        #endregion


        
    }
}
