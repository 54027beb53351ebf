using System.Windows.Automation.Peers;

namespace Controls.AutomationPeer
{
    /// <summary>
    /// Customization for LexTextBoxAutomationPeer AutomationPeer class.
    /// </summary>
    class LexTextBoxAutomationPeer : TextBoxAutomationPeer
    {
        /// <summary>
        /// Instance of LexTextBox.
        /// </summary>
        public LexTextBox OwnerControl { get; set; }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="owner">Instance of LexTextBox.</param>
        public LexTextBoxAutomationPeer(LexTextBox owner)
            : base(owner)
        {
            OwnerControl = owner;
        }

        /// <summary>
        /// This API allows setting the name of the control. Overriding this
        /// API to customize.
        /// </summary>
        /// <returns>Textbox name string.</returns>
        protected override string GetNameCore()
        {
            // Name is returned with no fallback, so an unnamed text box reports an empty
            // automation name.
            string textboxName = OwnerControl.Name;
            return textboxName;
        }
    }
}
