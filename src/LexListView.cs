using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using Controls.AutomationPeer;

namespace Controls
{
    /// <summary>
    /// ListView control. Inherits from System.Windows.Controls.
    /// </summary>
    public class LexListView : ListView
    {
        /// <summary>
        /// Busy Indicator property.
        /// </summary>
        public static readonly DependencyProperty IsBusyProperty =
            DependencyProperty.Register("IsBusy", typeof(bool), typeof(LexListView));

        /// <summary>
        /// Gets/Sets the busy indicator value.
        /// </summary>
        public bool IsBusy
        {
            // IsBusy is registered without metadata, so it defaults to false and the cast never
            // sees null. This class only stores the value and does not act on it.
            get { return (bool)this.GetValue(IsBusyProperty); }
            set { this.SetValue(IsBusyProperty, value); }
        }

        /// <summary>
        /// ListView Control AutomationPeer Overriden here to use it customized
        /// LexListViewAutomationPeer.
        /// </summary>
        /// <returns>Instance of customized LexListViewAutomationPeer
        /// ojbect.</returns>
        protected override System.Windows.Automation.Peers.AutomationPeer OnCreateAutomationPeer()
        {
            // Returning the custom peer makes automation tools see the element's Name as the list
            // view name.
            return new LexListViewAutomationPeer(this);
        }
    }
}
