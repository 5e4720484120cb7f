using System.Windows;
using System.Windows.Controls;

namespace ObneTra
{
    /// <summary>
    /// Logica di interazione per welcome.xaml
    /// </summary>
    public partial class Welcome : Window
    {
        public Welcome()
        {
            // Loads welcome.xaml; TextBlockName is left empty here.
            InitializeComponent();
        }
    }
}
