/*
 * Shows the application's product name and version in a fixed dialog closed by its OK button.
 */
using System.Windows.Forms;

namespace Creator.view
{
    //о программе
    public partial class About : Form
    {
        public About()
        {
            InitializeComponent();
            lblTitle.Text = Application.ProductName;
            lblVersion.Text = "Версия " + Application.ProductVersion;
        }
    }
}
