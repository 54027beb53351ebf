using System.Windows.Automation.Peers;

namespace Controls.AutomationPeer
{
    /// <summary>
    /// Customization for LexListBox AutomationPeer class.
    /// </summary>
    class LexListBoxAutomationPeer : ListBoxAutomationPeer
    {
        /// <summary>
        /// Instance of LexListBox.
        /// </summary>
        public LexListBox OwnerControl { get; set; }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="owner">Instance of LexListBox.</param>
        public LexListBoxAutomationPeer(LexListBox owner)
            : base(owner)
        {
            OwnerControl = owner;
        }

        /// <summary>
        /// This API allows setting the name of the control. Overriding this API
        /// to customize.
        /// </summary>
        /// <returns>ListBox name string.</returns>
        protected override string GetNameCore()
        {
            // Name is returned as is, with no fallback, so an unnamed list box reports an empty
            // name.
            string lstBoxName = OwnerControl.Name;
            return lstBoxName;
        }
    }
}
