/*
 * Login window: each click on the Kirjaudu button opens a new, non-modal FormTuntinakyma, and this
 * form stays open behind it.
 */
using System.Windows.Forms;

namespace Takti
{
    public partial class FormKirjautuminen : Form
    {
        public FormKirjautuminen()
        {
            InitializeComponent();
        }

        private void buttonKirjaudu_Click(object sender, System.EventArgs e)
        {
            FormTuntinakyma tuntiIkkuna = new FormTuntinakyma();
            tuntiIkkuna.Show();
        }
    }
}
