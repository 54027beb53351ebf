using System.Windows.Automation.Peers;
using System.Windows.Controls;
using Controls.AutomationPeer;

namespace Controls
{
    /// <summary>
    /// TextBlock control.Inherits from system.windows.controls.textblock.
    /// </summary>
    public class LexTextBlock : TextBlock
    {
        /// <summary>
        /// TextBlock Control AutomationPeer Overriden here to use it customized
        /// LexTextBlockAutomationPeer.
        /// </summary>
        /// <returns>Instance of customized LexTextBlockAutomationPeer
        /// ojbect.</returns>
        protected override System.Windows.Automation.Peers.AutomationPeer OnCreateAutomationPeer()
        {
            // Returning the custom peer exposes the text through the read-only Value pattern.
            return new LexTextBlockAutomationPeer(this);
        }
    }
}
