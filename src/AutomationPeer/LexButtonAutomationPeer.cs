using System.Windows.Automation.Peers;

namespace Controls.AutomationPeer
{
    /// <summary>
    /// Customization for LexButton AutomationPeer class.
    /// </summary>
    public class LexButtonAutomationPeer : ButtonAutomationPeer
    {
        /// <summary>
        /// Instance of LexButton.
        /// </summary>
        public LexButton OwnerControl { get; set; }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="owner">Instance of LexButton Control.</param>
        public LexButtonAutomationPeer(LexButton owner)
            : base(owner)
        {
            OwnerControl = owner;
        }

        /// <summary>
        /// This API allows setting the Access key of the control. Overriding
        /// this API to customize.
        /// </summary>
        /// <returns>Button accessKey string.</returns>
        protected override string GetAccessKeyCore()
        {
            string strAccessKey = "";
            // Only plain string content is parsed for a shortcut; any other content uses the base
            // peer's access key.
            if(OwnerControl.Content as string != null)
            {
                string str = OwnerControl.Content as string;
                if(str.Length > 0)
                {
                    // A detached AccessText parses the underscore marker in the text, so "_Save"
                    // gives the key "S".
                    System.Windows.Controls.AccessText accessTxt = new System.Windows.Controls.AccessText();
                    accessTxt.Text = str;
                    strAccessKey = accessTxt.AccessKey.ToString();
                }                
            }
            // An empty key, or the null char AccessText gives when the text has no marker, falls
            // back to the base peer's access key.
            return (strAccessKey.Length > 0 && strAccessKey[0] != '\0') ? strAccessKey : base.GetAccessKeyCore();
        }
    }
}
