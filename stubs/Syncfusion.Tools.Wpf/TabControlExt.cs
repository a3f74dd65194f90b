// Stand-in for the paid Syncfusion.Tools.Wpf library: plain WPF tabs, only the types MainWindow.xaml uses.
using System.Windows.Controls;

namespace Syncfusion.Windows.Tools.Controls
{
    public class TabControlExt : TabControl
    {
    }

    public class TabItemExt : TabItem
    {
    }
}
