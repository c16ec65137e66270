using System;
using System.Windows.Forms;

namespace FrameExtracter
{
    public partial class InlogForm : Form
    {
        public InlogForm()
        {
            InitializeComponent();
        }

        //Sla de naam van de sportschool op en sluit het inloggen
        private void btInloggen_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.Sportschool = tbSportschool.Text;
            Properties.Settings.Default.Save();
            this.Close();
        }
    }
}
