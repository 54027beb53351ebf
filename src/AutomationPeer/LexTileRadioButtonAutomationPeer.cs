using System.Windows.Automation.Peers;

namespace Controls.AutomationPeer
{
    /// <summary>
    /// Customization for LexTileRadioButton AutomationPeer class.
    /// </summary>
    public class LexTileRadioButtonAutomationPeer : RadioButtonAutomationPeer
    {
        /// <summary>
        /// Instance of LexTileRadioButton.
        /// </summary>
        public LexTileRadioButton OwnerControl { get; set; }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="owner">Instance of LexTileRadioButton.</param>
        public LexTileRadioButtonAutomationPeer(LexTileRadioButton owner)
            : base(owner)
        {
            OwnerControl = owner;
        }

        /// <summary>
        /// This API allows setting the name of the control. Overriding this
        /// API to customize.
        /// </summary>
        /// <returns>TileRadioButton name string.</returns>
        protected override string GetNameCore()
        {
            // The automation name is always the element's Name. An unnamed tile reports an empty
            // name, with no fallback.
            string tileName = OwnerControl.Name.ToString();
            return tileName;
        }
    }
}
