using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using Controls.AutomationPeer;

namespace Controls
{
    /// <summary>
    /// TextBox Control. Inherits from System.Windows.Controls.TextBox.
    /// </summary>
    public class LexTextBox : TextBox, INotifyPropertyChanged
    {
        /// <summary>
        /// Occurs when the TextBox is fully scrolled.
        /// </summary>
        public event EventHandler FullyScrolled;

        /// <summary>
        /// Flag denoting if the control has scrollable content or not.
        /// </summary>
        public bool IsContentScrollable
        {
            get
            {
                return isContentScrollable_;
            }

            set
            {
                // PropertyChanged is raised on every set, even when the value does not change.
                isContentScrollable_ = value;
                OnPropertyChanged("IsContentScrollable");
            }
        }

        /// <summary>
        /// Flag denoting if the control has scrollable content or not.
        /// </summary>
        private bool isContentScrollable_ = true;

        /// <summary>
        /// Creates a LexTextBox control object.
        /// </summary>
        public LexTextBox()
        {
            this.Loaded += new RoutedEventHandler(LexTextBox_Loaded);
        }

        /// <summary>
        /// Loaded Event of TextBox Control
        /// </summary>
        /// <param name="sender">TextBox object.</param>
        /// <param name="e">RoutedEventArgs.</param>
        private void LexTextBox_Loaded(object sender, RoutedEventArgs e)
        {
            // This check runs only at load. If the text fits, no scroll handler is attached and
            // IsContentScrollable becomes false. Text added later changes neither of these.
            // A handler from an earlier load is removed first, so it is attached only once.
            if (ExtentHeight > ViewportHeight)
            {
                RemoveHandler(ScrollViewer.ScrollChangedEvent,
                    new ScrollChangedEventHandler(OnScrollChanged));
                AddHandler(ScrollViewer.ScrollChangedEvent,
                    new ScrollChangedEventHandler(OnScrollChanged));
            }
            else
            {
                IsContentScrollable = false;
            }

            // The box takes keyboard focus every time it loads.
            this.Focus();
        }

        /// <summary>
        /// Called when the ScrollViewer has been scrolled.
        /// </summary>
        /// <param name="sender">Referes here to the TextBox object.</param>
        /// <param name="e">CRoutedEventArgs.</param>
        private void OnScrollChanged(object sender, ScrollChangedEventArgs e)
        {
            // The 0.001 tolerance absorbs floating-point error. For example, extent 500, offset
            // 300 and viewport 200 gives 0, which counts as the bottom. The event fires on every
            // scroll change that ends at the bottom, and handlers receive null args.
            if (e.ExtentHeight - (e.VerticalOffset + e.ViewportHeight) <= 0.001
                && FullyScrolled != null)
            {
                FullyScrolled(this, null);
            }
        }

        /// <summary>
        /// PropertyChange Event implementation as per INotifyPropertyChanged
        /// interface definition for data bindings.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// On Property Changed mehtod.
        /// </summary>
        /// <param name="propertyName"></param>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Copying the delegate to a local avoids a NullReferenceException if the last handler
            // is removed between the check and the call.
            PropertyChangedEventHandler handler = PropertyChanged;
            if(handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Textbox control AutomationPeer Overriden here to use it customized
        /// LexTextBoxAutomationPeer.
        /// </summary>
        /// <returns>Instance of customized LexTextBoxAutomationPeer
        /// ojbect.</returns>
        protected override System.Windows.Automation.Peers.AutomationPeer OnCreateAutomationPeer()
        {
            // Returning the custom peer makes automation tools see the element's Name as the text
            // box name.
            return new LexTextBoxAutomationPeer(this);
        }
    }
}
