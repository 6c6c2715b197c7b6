using System.Windows;

namespace ConverterSlow {
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window {
        public MainWindow()
        {
            InitializeComponent();
            // The VM constructor builds all rows at once, so the window does not appear until
            // loading is done.
            this.DataContext = new VM();
        }
    }
}
