/*
 * Modal about dialog that shows the program title and the running assembly's version number.
 */
using System.Reflection;
using System.Windows.Forms;

namespace LCDFontMaker
{
    public partial class AboutBox : Form
    {
        public AboutBox()
        {
            InitializeComponent();
            lb_version.Text = "Версия " + Assembly.GetExecutingAssembly().GetName().Version;
        }
    }
}
