using System.Windows.Automation.Peers;

namespace Controls.AutomationPeer
{
    /// <summary>
    /// Customization for LexListViewAutomationPeer AutomationPeer class.
    /// </summary>
    class LexListViewAutomationPeer : ListViewAutomationPeer
    {
        /// <summary>
        /// Instance of LexListView.
        /// </summary>
        public LexListView OwnerControl { get; set; }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="owner">Instance of LexListView.</param>
        public LexListViewAutomationPeer(LexListView owner)
            : base(owner)
        {
            OwnerControl = owner;
        }

        /// <summary>
        /// This API allows setting the name of the control. Overriding this API
        /// to customize.
        /// </summary>
        /// <returns>listview name string.</returns>
        protected override string GetNameCore()
        {
            // The automation name is always the element's Name. An unnamed list view reports an
            // empty name rather than the base peer's name.
            string lstName = OwnerControl.Name.ToString();
            return lstName;
        }
    }
}
