using System.Windows.Automation.Peers;
using System.Windows.Controls;
using Controls.AutomationPeer;

namespace Controls
{
    /// <summary>
    /// Button Control.Inherits from System.Windows.Controls.Button.
    /// </summary>
    public class LexButton : Button
    {
        /// <summary>
        /// Button Control AutomationPeer Overriden here to use it customized
        /// LexButtonAutomationPeer.
        /// </summary>
        /// <returns>Instance of customized LexButtonAutomationPeer ojbect.
        ///</returns>
        protected override System.Windows.Automation.Peers.AutomationPeer OnCreateAutomationPeer()
        {
            // Returning the custom peer makes automation tools get the access key parsed from
            // string content.
            return new LexButtonAutomationPeer(this);
        }
    }
}
