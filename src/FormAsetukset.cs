/*
 * A settings dialog that fills its controls from the stored application settings when opened. It
 * keeps the delay checkbox and the delay text box enabled only when the options above them are
 * checked. On OK it saves every control back to the settings and closes. Cancel closes without
 * writing anything.
 */
using System;
using System.Windows.Forms;

namespace Takti
{
    public partial class FormAsetukset : Form
    {
        public FormAsetukset()
        {
            InitializeComponent();

            Properties.Settings asetukset = Properties.Settings.Default;
            // TimeSpan.ToString gives hh:mm:ss for spans under one day, for example 45 minutes
            // becomes 00:45:00. This matches the exact format parsed on save.
            textBoxOppitunninPituus.Text = asetukset.OppitunninPituus.ToString();
            checkBoxLisaaMyohastymisaikaAutomaattisesti.Checked = asetukset.LisaaMyohastymisaikaAutomaattisesti;
            // Setting Checked here can fire the delay checkbox's handler, enabling the text box
            // even while the automatic option is off. The call below re-applies the full rule
            // afterwards.
            checkBoxMerkitseMyohastyminenVastaTietynAjanJalkeen.Checked = asetukset.MerkitseMyohastyminenVastaTietynAjanJalkeen;
            textBoxMyohastymisajanAsetuksenViive.Text = asetukset.MyohastymisajanAsetuksenViive.ToString();
            checkBoxTallennaIkkunanKokoJaSijainti.Checked = asetukset.TallennaIkkunanKokoJaSijainti;
            // Tallennettu valinta ei välttämättä laukaissut CheckedChanged-tapahtumaa.
            checkBoxLisaaMyohastymisaikaAutomaattisesti_CheckedChanged(this, EventArgs.Empty);
        }

        private void checkBoxLisaaMyohastymisaikaAutomaattisesti_CheckedChanged(object sender, EventArgs e)
        {
            // jos oppitunti on jo alkanut oppilas myöhästyy automaattisesti
            if (checkBoxLisaaMyohastymisaikaAutomaattisesti.Checked == true)
            {
                checkBoxMerkitseMyohastyminenVastaTietynAjanJalkeen.Enabled = true;

                aktivoiJosTarpeellistaTextBoxMyohastymisajanAsetuksenViive();
            }
            else
            {
                checkBoxMerkitseMyohastyminenVastaTietynAjanJalkeen.Enabled = false;

                aktivoiJosTarpeellistaTextBoxMyohastymisajanAsetuksenViive();
                // Overrides the line above, so the delay box stays disabled whenever the automatic
                // option is off, even if the delay checkbox is still checked.
                textBoxMyohastymisajanAsetuksenViive.Enabled = false;
            }
        }

        private void aktivoiJosTarpeellistaTextBoxMyohastymisajanAsetuksenViive()
        {
            if (checkBoxMerkitseMyohastyminenVastaTietynAjanJalkeen.Checked == true)
            {
                textBoxMyohastymisajanAsetuksenViive.Enabled = true;
            }
            else
            {
                textBoxMyohastymisajanAsetuksenViive.Enabled = false;
            }
        }

        private void buttonTallenna_Click(object sender, EventArgs e)
        {
            // Aika, joka ei ole muotoa hh:mm:ss, jättää tallennetun arvon ennalleen.
            Properties.Settings asetukset = Properties.Settings.Default;
            TimeSpan aika;
            // Only the two-colon hh:mm:ss form parses, for example 00:45:00 gives 45 minutes. A
            // bare 45 fails.
            if (TimeSpan.TryParseExact(textBoxOppitunninPituus.Text, @"hh\:mm\:ss", null, out aika))
                asetukset.OppitunninPituus = aika;
            asetukset.LisaaMyohastymisaikaAutomaattisesti = checkBoxLisaaMyohastymisaikaAutomaattisesti.Checked;
            // Saved as shown even when the checkbox is disabled, so it keeps the user's last
            // choice.
            asetukset.MerkitseMyohastyminenVastaTietynAjanJalkeen = checkBoxMerkitseMyohastyminenVastaTietynAjanJalkeen.Checked;
            if (TimeSpan.TryParseExact(textBoxMyohastymisajanAsetuksenViive.Text, @"hh\:mm\:ss", null, out aika))
                asetukset.MyohastymisajanAsetuksenViive = aika;
            asetukset.TallennaIkkunanKokoJaSijainti = checkBoxTallennaIkkunanKokoJaSijainti.Checked;
            asetukset.Save();
            Close();
        }

        private void buttonPeruuta_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Only reachable by the user while the checkbox is enabled, that is, while the automatic
        /// option is checked.
        /// </summary>
        private void checkBoxMerkitseMyohastyminenVastaTietynAjanJalkeen_CheckedChanged(object sender, EventArgs e)
        {
            aktivoiJosTarpeellistaTextBoxMyohastymisajanAsetuksenViive();
        }
    }
}
