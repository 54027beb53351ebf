using System.Windows.Automation.Peers;
using System.Windows.Controls;
using Controls.AutomationPeer;

namespace Controls
{
    /// <summary>
    /// ListBox control. Inherits from System.Windows.Controls.
    /// </summary>
    public class LexListBox : ListBox
    {
        /// <summary>
        /// ListBox Control AutomationPeer Overriden here to use it customized
        /// LexListBoxAutomationPeer.
        /// </summary>
        /// <returns>Instance of customized LexListBoxAutomationPeer
        /// ojbect.</returns>
        protected override System.Windows.Automation.Peers.AutomationPeer OnCreateAutomationPeer()
        {
            // Returning the custom peer makes automation tools see the element's Name as the list
            // box name.
            return new LexListBoxAutomationPeer(this);
        }
    }
}
