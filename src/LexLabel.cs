using System.Windows.Automation.Peers;
using System.Windows.Controls;
using Controls.AutomationPeer;

namespace Controls
{
    /// <summary>
    /// Label control.Inherits from System.Windows.Controls.Label
    /// </summary>
    public class LexLabel : Label
    {
        /// <summary>
        /// Label Control AutomationPeer Overriden here to use it customized
        /// LexLabelAutomationPeer.
        /// </summary>
        /// <returns>Instance of customized LexLabelAutomationPeer
        /// ojbect.</returns>
        protected override System.Windows.Automation.Peers.AutomationPeer OnCreateAutomationPeer()
        {
            // Returning the custom peer gives automation tools the label's Name and its parsed
            // access key.
            return new LexLabelAutomationPeer(this);
        }
    }
}
