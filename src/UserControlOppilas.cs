/*
 * A card control for one student in a lesson, showing the name as the group box caption, an image,
 * an attendance button, plus and minus counters and a lateness label. The private fields hold the
 * name, lateness and attendance, and the property setters keep the caption and label in step with
 * them. Marking the student present, from the button or the context menu, swaps which controls and
 * menu items are visible and then raises merkittyPaikalle. Marking them absent reverses the
 * visibility changes without raising any event. Name editing uses a hidden panel that the context
 * menu opens and the OK button closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Takti
{
    /// <summary>
    /// Luokka tuntioppilasta varten
    /// </summary>
    public partial class UserControlOppilas : UserControl
    {
        /// <summary>
        /// Tapahtumapalkki poistamista varten. Ohjelman lähettää
        /// oppilastenhallitsijalle tiedot jostain oppilasobjektista +
        /// poistettavan, jonka oppilastenhallitsija tuhoaa.
        /// </summary>
        /// <param name="poistettavaOppilas">Poistettavan oppilaan userControl</param>
        public delegate void HaluaaPoistettavaksi(UserControlOppilas poistettavaOppilas);

        /// <summary>
        /// Laukeaa, kun oppilas halutaan poistaa.
        /// </summary>
        public event HaluaaPoistettavaksi haluaaPoistoon;

        /// <summary>
        /// Tapahtumapalkki paikallaolevaksi merkitsemistä varten. Oppilastenhallitsija
        /// voi asettaa oppilaalle myöhästymisajan.
        /// </summary>
        /// <param name="paikallaolevaOppilas">Paikallaolevaksi merkityn oppilaan userControl</param>
        public delegate void MerkitaanPaikallaolevaksi(UserControlOppilas paikallaolevaOppilas);

        /// <summary>
        /// Laukeaa, kun oppilas merkitään paikallaolevaksi.
        /// </summary>
        public event MerkitaanPaikallaolevaksi merkittyPaikalle;

        /// <summary>
        /// These defaults match the designer's caption, so the constructor produces "Etunimi
        /// Sukunimi" until names are assigned.
        /// </summary>
        private string p_sukunimi = "Sukunimi";
        private string p_etunimi = "Etunimi";
        /// <summary>
        /// Lateness in minutes. Zero keeps the label hidden.
        /// </summary>
        private double p_myohastymisaika = 0;
        /// <summary>
        /// Only the two attendance click handlers change this. OnkoPaikalla exposes it read-only.
        /// </summary>
        private bool p_onkoPaikalla = false;

        public bool OnkoPaikalla
        {
            get { return p_onkoPaikalla; }
        }

        /// <summary>
        /// Either name setter rebuilds the caption from both names, so the order of assignment does
        /// not matter. For example, Etunimi "Aino" with the default surname gives "Aino Sukunimi".
        /// </summary>
        public string Sukunimi
        {
            get { return p_sukunimi; }
            set
            {
                p_sukunimi = value;
                groupBoxOppilas.Text = this.Etunimi + " " + this.Sukunimi;
            }
        }

        public string Etunimi
        {
            get { return p_etunimi; }
            set
            {
                p_etunimi = value;
                groupBoxOppilas.Text = this.Etunimi + " " + this.Sukunimi;
            }
        }
        /// <summary>
        /// A negative value is ignored completely. A positive value is stored and shown, for
        /// example 5 gives "Myöh. 5 min." using current-culture number formatting. Zero is stored
        /// and then the label is hidden.
        /// </summary>
        public double Myohastymisaika
        {
            get { return p_myohastymisaika; }
            set
            {
                if (value >= 0)
                {
                    p_myohastymisaika = value;
                    labelMyohastymisteksti.Text = "Myöh. " + this.Myohastymisaika + " min.";
                    labelMyohastymisteksti.Visible = true;
                }
                if (value == 0 )
                {
                    labelMyohastymisteksti.Visible = false;
                }
            }
        }

        /// <summary>
        /// The count is read back from the text box because the user can type into it. Text that is
        /// not an integer, such as "abc", returns -1. The setter rejects negative values, so -1
        /// cannot be written back.
        /// </summary>
        public int Plussia
        {
            get { 
                int palautettava;
                if ( int.TryParse(textBoxPlussia.Text, out palautettava) )
                {
                    return palautettava;
                }
                return -1;
            }
            set
            {
                if (value >= 0)
                    textBoxPlussia.Text = value.ToString();
            }
        }

        /// <summary>
        /// Same parsing and -1 fallback as Plussia, applied to the minus text box.
        /// </summary>
        public int Miinuksia
        {
            get
            {
                int palautettava;
                if (int.TryParse(textBoxMiinuksia.Text, out palautettava))
                {
                    return palautettava;
                }
                return -1;
            }
            set
            {
                if (value >= 0)
                    textBoxMiinuksia.Text = value.ToString();
            }
        }

        /// <summary>
        /// Luokan konstruktori
        /// Hoitaa asioita, kun siitä luodaan uusi instanssi.
        /// </summary>
        public UserControlOppilas()
        {
            InitializeComponent();

            groupBoxOppilas.Text = this.Etunimi + " " + this.Sukunimi;
        }

        /// <summary>
        /// The attendance button and the "Aseta paikallaolevaksi" menu item both use this handler.
        /// The event is raised last, so a subscriber already sees OnkoPaikalla as true and the
        /// updated controls.
        /// </summary>
        private void buttonPaikalla_Click(object sender, EventArgs e)
        {
            this.p_onkoPaikalla = true;
            this.buttonPaikalla.Visible = false;
            this.panelPlusMiinus.Visible = true;
            groupBoxOppilas.BackColor = SystemColors.Control;

            poisTunniltaToolStripMenuItem.Visible = true;
            asetaPaikallaolevaksiToolStripMenuItem.Visible = false;

            if (merkittyPaikalle != null)
                merkittyPaikalle(this);
        }

        /// <summary>
        /// Counters and lateness are kept as they are, and no event tells a subscriber about the
        /// change.
        /// </summary>
        private void poisTunniltaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.p_onkoPaikalla = false;
            this.buttonPaikalla.Visible = true;
            this.panelPlusMiinus.Visible = false;
            groupBoxOppilas.BackColor = SystemColors.ControlDark;

            poisTunniltaToolStripMenuItem.Visible = false;
            asetaPaikallaolevaksiToolStripMenuItem.Visible = true;
        }

        /// <summary>
        /// TryParse sets arvo to 0 on failure, so text that is not a number restarts the count at
        /// 1.
        /// </summary>
        private void buttonPlus_Click(object sender, EventArgs e)
        {
            int arvo = 0;
            int.TryParse(textBoxPlussia.Text, out arvo);
            arvo++;
            textBoxPlussia.Text = arvo.ToString();
        }

        /// <summary>
        /// Increments the minus count rather than decrementing anything.
        /// </summary>
        private void buttonMiinus_Click(object sender, EventArgs e)
        {
            int arvo = 0;
            int.TryParse(textBoxMiinuksia.Text, out arvo);
            arvo++;
            textBoxMiinuksia.Text = arvo.ToString();
        }

        /// <summary>
        /// The editors are prefilled with the current names. Nothing changes until OK is pressed.
        /// </summary>
        private void muokkaaOppilaanNimeäToolStripMenuItem_Click(object sender, EventArgs e)
        {
            textBoxEtunimi.Text = this.Etunimi;
            textBoxSukunimi.Text = this.Sukunimi;
            panelNimimuutos.Visible = true;
        }

        /// <summary>
        /// The dialog is modal, so uusiArvo is read only after it closes. A null or unparsable
        /// value leaves the lateness unchanged, and a negative number is ignored by the setter.
        /// </summary>
        private void asetaMyöhästymisaikaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormKysyMuuttujanArvo kysy = new FormKysyMuuttujanArvo("Myöhästymisaika (min.)", this.Myohastymisaika.ToString());
            kysy.ShowDialog();
            double arvo;
            if (kysy.uusiArvo != null)
            {
                if (double.TryParse(kysy.uusiArvo, out arvo))
                {
                    this.Myohastymisaika = arvo;
                }
            }
            kysy.Dispose();
        }

        /// <summary>
        /// An empty FileName leaves the current image. Otherwise the PictureBox loads the image
        /// from the chosen path.
        /// </summary>
        private void vaihdaOppilaanKuvakettaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Multiselect = false;
            ofd.Title = "Valitse uusi kuvake";
            ofd.Filter = "Kaikki kuvat|*.jpg; *.JPG; *.jpeg; *.JPEG;*.png;*.PNG;*.bmp;*.BMP|JPEG-kuvat (*.jpg, *.jpeg)|*.jpg; *.JPG; *.jpeg; *.JPEG|PNG-kuvat (*.png)|*.png; *.PNG|Bittikarttakuvat (*.bmp)|*.bmp; *.BMP";
            ofd.ShowDialog();
            if (ofd.FileName != "")
            {
                pictureBoxOppilas.ImageLocation = ofd.FileName;
            }
            ofd.Dispose();
        }

        /// <summary>
        /// Only the first dropped file is used. Data that is not a file drop yields null and is
        /// ignored.
        /// </summary>
        private void pictureBoxOppilas_DragDrop(object sender, DragEventArgs e)
        {
            string[] uudetTiedostot = (string[])e.Data.GetData(DataFormats.FileDrop, false);
            if (uudetTiedostot != null)
            {
                pictureBoxOppilas.ImageLocation = uudetTiedostot[0];
            }
        }

        private void pictureBoxOppilas_DragEnter(object sender, DragEventArgs e)
        {
            // Copy is accepted for any dragged data, so DragDrop also fires for non-file drags.
            e.Effect = DragDropEffects.Copy;
        }

        /// <summary>
        /// Assigning through the properties updates the caption.
        /// </summary>
        private void buttonNimimuutosOK_Click(object sender, EventArgs e)
        {
            this.Etunimi = textBoxEtunimi.Text;
            this.Sukunimi = textBoxSukunimi.Text;
            panelNimimuutos.Visible = false;
        }

        /// <summary>
        /// The control does not remove itself. It only notifies subscribers, and nothing happens if
        /// there are none.
        /// </summary>
        private void poistaOppilasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (haluaaPoistoon != null)
                haluaaPoistoon(this);
        }
    }
}
