/*
 * Hosts the lesson view: student cards in a scrolling panel, a countdown clock loaded from the
 * saved lesson length, and a button for the settings dialog. Each added card has its removal and
 * marked-present events wired back to this form. The oppituntiAlkanut flag is shared state: the
 * start button sets it, the present handler turns lateness on with it, and the settings handler
 * stops reloading the clock once it is set. When the window setting is on, the constructor
 * restores the saved size and position and closing the form stores them again.
 */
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
        /// <summary>
        /// Set only by the start button and never cleared, so once a lesson starts the clock length
        /// is fixed for this form.
        /// </summary>
        private bool oppituntiAlkanut = false;

        public FormTuntinakyma()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because the clock control does not exist before it.
            asetaOppitunninPituus();

            if (Properties.Settings.Default.TallennaIkkunanKokoJaSijainti)
            {
                // Manual start position is needed for the assigned Location to take effect; with
                // the default start position Windows chooses where the form appears.
                this.StartPosition = FormStartPosition.Manual;
                this.Location = Properties.Settings.Default.IkkunanSijainti;
                this.ClientSize = Properties.Settings.Default.IkkunanKoko;
            }
        }

        /// <summary>
        /// Asettaa kellon oppitunnin pituuteen asetuksista.
        /// </summary>
        private void asetaOppitunninPituus()
        {
            TimeSpan pituus = Properties.Settings.Default.OppitunninPituus;
            // Copies the components separately, so a saved length of 00:45:00 becomes 0, 45 and 0.
            userControlCountDownTimerOppitunti.startHours = pituus.Hours;
            userControlCountDownTimerOppitunti.startMinutes = pituus.Minutes;
            userControlCountDownTimerOppitunti.startSeconds = pituus.Seconds;
        }

        private void buttonLisaaOppilas_Click(object sender, EventArgs e)
        {
            UserControlOppilas oppilas = new UserControlOppilas();
            // The card calls back through these two events, so removal and present marking are
            // handled here rather than in the card.
            oppilas.haluaaPoistoon += poistaOppilas;
            oppilas.merkittyPaikalle += oppilasMerkittyPaikalle;
            flowLayoutPanelOppilaat.Controls.Add(oppilas);
        }

        /// <summary>
        /// Ottaa poistettavan oppilaan pois näkymästä ja tuhoaa sen.
        /// </summary>
        private void poistaOppilas(UserControlOppilas poistettavaOppilas)
        {
            // The card is removed from the panel before it is disposed, which leaves the panel
            // holding no disposed control.
            flowLayoutPanelOppilaat.Controls.Remove(poistettavaOppilas);
            poistettavaOppilas.Dispose();
        }

        /// <summary>
        /// Oppitunnin alettua paikalle merkitty oppilas saa myöhästymisajaksi alusta kuluneet
        /// kokonaiset minuutit, jos asetus on päällä (ja viiveasetuksella vasta viiveen jälkeen).
        /// </summary>
        private void oppilasMerkittyPaikalle(UserControlOppilas oppilas)
        {
            Properties.Settings asetukset = Properties.Settings.Default;
            if (!oppituntiAlkanut || !asetukset.LisaaMyohastymisaikaAutomaattisesti)
                return;

            UserControlCountDownTimer kello = userControlCountDownTimerOppitunti;
            // Elapsed time is the start length minus the time remaining; a start of 00:20:00 with
            // 00:13:30 left gives 6 min 30 s.
            TimeSpan kulunut = new TimeSpan(kello.startHours, kello.startMinutes, kello.startSeconds)
                - new TimeSpan(kello.Hours, kello.Minutes, kello.Seconds);
            // An elapsed time up to and including the delay leaves lateness unchanged; with a
            // delay of 7:00, 6:30 returns here and 7:30 continues.
            if (asetukset.MerkitseMyohastyminenVastaTietynAjanJalkeen && kulunut <= asetukset.MyohastymisajanAsetuksenViive)
                return;

            // Floor keeps whole minutes only, so 6:30 becomes 6 and 7:30 becomes 7.
            oppilas.Myohastymisaika = Math.Floor(kulunut.TotalMinutes);
        }

        private void buttonAloitaOppitunti_Click(object sender, EventArgs e)
        {
            oppituntiAlkanut = true;
            userControlCountDownTimerOppitunti.Start();
        }

        private void buttonAsetukset_Click(object sender, EventArgs e)
        {
            FormAsetukset asetukset = new FormAsetukset();
            asetukset.ShowDialog();
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here.
            asetukset.Dispose();
            // Once the lesson has started the running countdown keeps its original length, even if
            // a new length was saved.
            if (!oppituntiAlkanut)
                asetaOppitunninPituus();
        }

        private void FormTuntinakyma_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (Properties.Settings.Default.TallennaIkkunanKokoJaSijainti)
            {
                Properties.Settings.Default.IkkunanSijainti = this.Location;
                Properties.Settings.Default.IkkunanKoko = this.ClientSize;
                // Persisting the values lets the next view's constructor read them.
                Properties.Settings.Default.Save();
            }
        }
    }
}
