using System.Windows.Automation.Peers;

namespace Controls.AutomationPeer
{
    /// <summary>
    /// Customization for LexTreeViewAutomationPeer AutomationPeer class.
    /// </summary>
    class LexTreeViewAutomationPeer : TreeViewAutomationPeer
    {
        /// <summary>
        /// Instance of LexTreeView.
        /// </summary>
        public LexTreeView OwnerControl { get; set; }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="owner">Instance of LexTreeView.</param>
        public LexTreeViewAutomationPeer(LexTreeView owner)
            : base(owner)
        {
            OwnerControl = owner;
        }

        /// <summary>
        /// This API allows setting the name of the control. Overriding this API
        /// to customize.
        /// </summary>
        /// <returns>TreeView name string.</returns>
        protected override string GetNameCore()
        {
            // Name is returned with no fallback, so an unnamed tree reports an empty automation
            // name.
            string treeName = OwnerControl.Name;
            return treeName;
        }
    }
}
