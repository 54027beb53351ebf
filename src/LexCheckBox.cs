using System.Windows.Controls;

namespace Controls
{
    /// <summary>
    /// CheckBox Control.Inherits from System.Windows.Controls.CheckBox.
    /// </summary>
    public class LexCheckBox : CheckBox
    {
    }
}
