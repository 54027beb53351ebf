using System.Windows.Automation.Peers;

namespace Controls.AutomationPeer
{
    /// <summary>
    /// Customization for LexComboBoxAutomationPeer AutomationPeer class.
    /// </summary>
    class LexComboBoxAutomationPeer : ComboBoxAutomationPeer
    {
        /// <summary>
        /// Instance of LexComboBox.
        /// </summary>
        public LexComboBox OwnerControl { get; set; }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="owner">Instance of LexComboBox.</param>
        public LexComboBoxAutomationPeer(LexComboBox owner)
            : base(owner)
        {
            OwnerControl = owner;
        }

        /// <summary>
        /// This API allows setting the name of the control. Overriding this API
        /// to customize.
        /// </summary>
        /// <returns>combobox name string.</returns>
        protected override string GetNameCore()
        {
            // The automation name is always the element's Name. An unnamed combo box reports an
            // empty name, with no fallback to the base peer.
            string comboName = OwnerControl.Name.ToString();
            return comboName;
        }
    }
}
