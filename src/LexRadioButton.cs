using System.Windows.Controls;

namespace Controls
{
    /// <summary>
    /// RadioButton Control.Inherits from System.Windows.Controls.RadioButton.
    /// </summary>
    public class LexRadioButton : RadioButton
    {
    }
}
