using System.Windows.Automation.Peers;
using System.Windows.Controls;

namespace Controls.AutomationPeer
{
    /// <summary>
    /// Customization for LexLabel AutomationPeer class.
    /// </summary>
    class LexLabelAutomationPeer : LabelAutomationPeer
    {
        /// <summary>
        /// Instance of LexLabel.
        /// </summary>
        public LexLabel OwnerControl { get; set; }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="owner">Instance of LexLabel.</param>
        public LexLabelAutomationPeer(LexLabel owner)
            : base(owner)
        {
            OwnerControl = owner;
        }

        /// <summary>
        /// This API allows setting the Access key
        /// of the control. Overriding this API to customize.
        /// </summary>
        /// <returns>Accesskey string.</returns>
        protected override string GetAccessKeyCore()
        {
            string strAccessKey = "";

            // String content is parsed for an underscore marker, so "_Name" gives "N". AccessText
            // content already holds its own parsed key.
            if(OwnerControl.Content as string != null)
            {
                AccessText accessTxt = new AccessText();
                accessTxt.Text = (string)OwnerControl.Content;
                strAccessKey = accessTxt.AccessKey.ToString();
            }
            else if(OwnerControl.Content as AccessText != null)
            {
                AccessText txt = (AccessText)OwnerControl.Content;
                strAccessKey = txt.AccessKey.ToString();
            }

            // An empty key, or the null char AccessText gives when the text has no marker, falls
            // back to the base peer's access key.
            return (strAccessKey.Length > 0 && strAccessKey[0] != '\0') ? strAccessKey : base.GetAccessKeyCore();
        }

        /// <summary>
        /// This API allows setting the name for the control. Overriding this
        /// API to customize.
        /// </summary>
        /// <returns>Label name string.</returns>
        protected override string GetNameCore()
        {
            // An unnamed label has an empty Name, so it falls back to the base peer's name.
            string name = OwnerControl.Name;
            return name.Length > 0 ? name : base.GetNameCore();
        }
    }
}
