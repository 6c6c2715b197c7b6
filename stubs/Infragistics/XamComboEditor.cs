// Part of the stand-in for the Infragistics grid: the combo editor is WPF's ComboBox.
using System.Windows.Controls;

namespace Infragistics.Windows.Editors
{
    public class XamComboEditor : ComboBox
    {
    }
}
