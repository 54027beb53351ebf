using System;
using System.Windows.Automation.Peers;
using System.Windows.Automation.Provider;

namespace Controls.AutomationPeer
{
    /// <summary>
    /// Customization for LexTextBlock AutomationPeer class. Exposes the text
    /// as a read-only value.
    /// </summary>
    public class LexTextBlockAutomationPeer : TextBlockAutomationPeer, IValueProvider
    {
        /// <summary>
        /// Instance of LexTextBlock.
        /// </summary>
        public LexTextBlock OwnerControl { get; set; }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="owner">Instance of LexTextBlock.</param>
        public LexTextBlockAutomationPeer(LexTextBlock owner)
            : base(owner)
        {
            OwnerControl = owner;
        }

        /// <summary>
        /// Returns this peer for the Value pattern.
        /// </summary>
        /// <param name="patternInterface">Requested pattern.</param>
        /// <returns>Pattern provider.</returns>
        public override object GetPattern(PatternInterface patternInterface)
        {
            // Answering the Value pattern with this peer lets automation clients read the text
            // through Value. All other patterns go to the base peer.
            if (patternInterface == PatternInterface.Value)
            {
                return this;
            }

            return base.GetPattern(patternInterface);
        }

        /// <summary>
        /// Gets the class name of the control.
        /// </summary>
        /// <returns>Class name string.</returns>
        protected override string GetClassNameCore()
        {
            // A fixed class name is reported, even for subclasses of LexTextBlock.
            return "LexTextBlock";
        }

        /// <summary>
        /// The control is a content element.
        /// </summary>
        /// <returns>Always true.</returns>
        protected override bool IsContentElementCore()
        {
            // The element is listed in the content view of the automation tree.
            return true;
        }

        /// <summary>
        /// The control is a control element.
        /// </summary>
        /// <returns>Always true.</returns>
        protected override bool IsControlElementCore()
        {
            // The element is also listed in the control view, so clients that only walk controls
            // still find it.
            return true;
        }

        /// <summary>
        /// The value is read-only.
        /// </summary>
        public bool IsReadOnly
        {
            get { return true; }
        }

        /// <summary>
        /// Setting the value is not supported.
        /// </summary>
        /// <param name="value">New value.</param>
        public void SetValue(string value)
        {
            // Writes through the Value pattern always fail, matching IsReadOnly.
            throw new InvalidOperationException("The text is read-only.");
        }

        /// <summary>
        /// Gets the text of the control.
        /// </summary>
        public string Value
        {
            // The current Text is read on every call, so clients see live changes.
            get { return OwnerControl.Text; }
        }
    }
}
