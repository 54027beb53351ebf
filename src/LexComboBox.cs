using System.Windows.Automation.Peers;
using System.Windows.Controls;
using Controls.AutomationPeer;

namespace Controls
{
    /// <summary>
    /// ComboBox control. Inherits from System.Windows.Controls.ComboBox
    /// </summary>
    public class LexComboBox : ComboBox
    {
        /// <summary>
        /// ComboBox Control AutomationPeer Overriden here to use it customized
        /// LexComboBoxAutomationPeer.
        /// </summary>
        /// <returns>Instance of customized LexComboBoxAutomationPeer
        /// ojbect.</returns>
        protected override System.Windows.Automation.Peers.AutomationPeer OnCreateAutomationPeer()
        {
            // Returning the custom peer makes automation tools see the element's Name as the combo
            // box name.
            return new LexComboBoxAutomationPeer(this);
        }
    }
}
