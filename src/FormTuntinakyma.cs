using System;
using System.Windows.Forms;

namespace Takti
{
    /// <summary>
    /// Tuntinäkymä: oppilastenhallitsija, joka pitää oppilaskortit,
    /// oppitunnin kellon ja asetukset.
    /// </summary>
    public partial class FormTuntinakyma : Form
    {
        public FormTuntinakyma()
        {
            InitializeComponent();
        }

        private void buttonLisaaOppilas_Click(object sender, EventArgs e)
        {
            UserControlOppilas oppilas = new UserControlOppilas();
            oppilas.haluaaPoistoon += poistaOppilas;
            flowLayoutPanelOppilaat.Controls.Add(oppilas);
        }

        /// <summary>
        /// Ottaa poistettavan oppilaan pois näkymästä ja tuhoaa sen.
        /// </summary>
        private void poistaOppilas(UserControlOppilas poistettavaOppilas)
        {
            flowLayoutPanelOppilaat.Controls.Remove(poistettavaOppilas);
            poistettavaOppilas.Dispose();
        }

        private void buttonAloitaOppitunti_Click(object sender, EventArgs e)
        {
            userControlCountDownTimerOppitunti.Start();
        }

        private void buttonAsetukset_Click(object sender, EventArgs e)
        {
            FormAsetukset asetukset = new FormAsetukset();
            asetukset.ShowDialog();
        }
    }
}
