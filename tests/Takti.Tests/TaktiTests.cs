/*
 * Runs the program's real forms and cards through their private controls: Hae reads a private
 * field by name, so the tests click buttons and menu items and read labels as a user would see
 * them. A modal dialog is handled by registering a one-shot Application.Idle handler before the
 * click that opens it, and Odota pumps messages until a timer-driven result appears.
 * TallennaAsetukset saves settings through the real dialog, and later tests and forms read them
 * from Properties.Settings.Default. Parallel runs are disabled because every test shares those
 * settings and Application.OpenForms.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Takti.Tests
{
    /// <summary>
    /// Jokainen testi kulkee ohjelman omien luokkien läpi niin kuin ohjelma ne yhdistää:
    /// kirjautumisikkuna avaa tuntinäkymän, ja tuntinäkymä pitää oppilaskortit.
    /// </summary>
    public class TaktiTests
    {
        /// <summary>Hakee lomakkeen tai kortin yksityisen kentän (kontrolli, valikon kohta) nimellä.</summary>
        internal static T Hae<T>(object omistaja, string nimi)
        {
            // Only instance non-public fields of the runtime type are searched; an unknown name
            // makes GetField return null and GetValue then throws, and a wrong T throws on the
            // cast.
            return (T)omistaja.GetType().GetField(nimi, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(omistaja);
        }

        /// <summary>Toimii, kun modaalinen ikkuna tyyppiä T on auki ja sen viestisilmukka pyörii.</summary>
        internal static void KunIkkunaAukeaa<T>(Action<T> toimi) where T : Form
        {
            // Declared as null first so the lambda can refer to itself when it unsubscribes.
            EventHandler kasittelija = null;
            kasittelija = (s, e) =>
            {
                // Idle can fire before the dialog is visible; in that case the handler returns and
                // waits for a later Idle, and when several matching forms are open the last
                // visible one is used.
                T ikkuna = Application.OpenForms.OfType<T>().LastOrDefault(f => f.Visible);
                if (ikkuna == null) return;
                // Unsubscribing before acting makes the action run once, even if it causes further
                // Idle events.
                Application.Idle -= kasittelija;
                toimi(ikkuna);
            };
            // Must be registered before the call that opens the dialog, because ShowDialog blocks
            // the test until the dialog closes and Idle is raised from inside that dialog's
            // message loop.
            Application.Idle += kasittelija;
        }

        /// <summary>Pyörittää viestisilmukkaa, kunnes ehto täyttyy tai aikaa on kulunut viisi sekuntia.</summary>
        internal static void Odota(Func<bool> ehto)
        {
            // Returns quietly when the five seconds run out, so the caller's following assertion
            // reports the failure.
            DateTime loppu = DateTime.Now.AddSeconds(5);
            while (!ehto() && DateTime.Now < loppu)
            {
                // DoEvents handles pending messages on this thread, including timer ticks, so the
                // clock keeps advancing while the test waits.
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }

        internal static FormTuntinakyma AvaaTuntinakyma()
        {
            FormTuntinakyma nakyma = new FormTuntinakyma();
            // Show rather than ShowDialog, so the test continues with the form open and its
            // buttons clickable.
            nakyma.Show();
            return nakyma;
        }

        /// <summary>Täyttää asetusdialogin kentät ja painaa OK.</summary>
        internal static void TaytaAsetukset(FormAsetukset asetukset, string pituus, bool automaattinen, bool viiveella, string viive, bool ikkuna)
        {
            Hae<TextBox>(asetukset, "textBoxOppitunninPituus").Text = pituus;
            Hae<CheckBox>(asetukset, "checkBoxLisaaMyohastymisaikaAutomaattisesti").Checked = automaattinen;
            Hae<CheckBox>(asetukset, "checkBoxMerkitseMyohastyminenVastaTietynAjanJalkeen").Checked = viiveella;
            Hae<TextBox>(asetukset, "textBoxMyohastymisajanAsetuksenViive").Text = viive;
            Hae<CheckBox>(asetukset, "checkBoxTallennaIkkunanKokoJaSijainti").Checked = ikkuna;
            Hae<Button>(asetukset, "buttonTallenna").PerformClick();
        }

        internal static void TallennaAsetukset(string pituus, bool automaattinen, bool viiveella, string viive, bool ikkuna)
        {
            using (FormAsetukset asetukset = new FormAsetukset())
            {
                // Showing the form is needed because Button.PerformClick raises Click only when
                // the button can be selected, which requires it to be visible.
                asetukset.Show();
                TaytaAsetukset(asetukset, pituus, automaattinen, viiveella, viive, ikkuna);
            }
        }

        internal static UserControlOppilas LisaaOppilas(FormTuntinakyma nakyma)
        {
            Hae<Button>(nakyma, "buttonLisaaOppilas").PerformClick();
            // The click handler adds each card at the end of the panel, so Last is the card just
            // created.
            return Hae<FlowLayoutPanel>(nakyma, "flowLayoutPanelOppilaat").Controls.OfType<UserControlOppilas>().Last();
        }

        [Fact]
        public void KaynnistysAvaaKirjautumisikkunanLogoineen()
        {
            string otsikko = null;
            Image logo = null;
            // Registered before Main runs, because Application.Run blocks until the login window
            // closes; closing it here lets Invoke return.
            KunIkkunaAukeaa<FormKirjautuminen>(ikkuna =>
            {
                otsikko = ikkuna.Text;
                logo = Hae<PictureBox>(ikkuna, "pictureBoxTaktilogo").Image;
                ikkuna.Close();
            });
            // Invoking the assembly's entry point runs the parameterless static Main, which starts
            // the program from its first window.
            typeof(FormKirjautuminen).Assembly.EntryPoint.Invoke(null, null);
            Assert.Equal("Kirjautuminen - Takti", otsikko);
            Assert.NotNull(logo);
        }

        [Fact]
        public void JokainenKirjautuminenAvaaUudenTuntinakymanJaKirjautumisikkunaJaaAuki()
        {
            using (FormKirjautuminen kirjautuminen = new FormKirjautuminen())
            {
                kirjautuminen.Show();
                Hae<Button>(kirjautuminen, "buttonKirjaudu").PerformClick();
                // A second click must open a second lesson view rather than reuse the first, so
                // two are expected.
                Hae<Button>(kirjautuminen, "buttonKirjaudu").PerformClick();
                FormTuntinakyma[] nakymat = Application.OpenForms.OfType<FormTuntinakyma>().ToArray();
                Assert.Equal(2, nakymat.Length);
                Assert.True(kirjautuminen.Visible);
                // The lesson views are not covered by the using block, so they are disposed here.
                foreach (FormTuntinakyma nakyma in nakymat) nakyma.Dispose();
            }
        }

        [Fact]
        public void OppilaanLisaysJaPoisto()
        {
            using (FormTuntinakyma nakyma = AvaaTuntinakyma())
            {
                UserControlOppilas oppilas = LisaaOppilas(nakyma);
                Assert.Equal("Etunimi Sukunimi", Hae<GroupBox>(oppilas, "groupBoxOppilas").Text);
                Assert.NotNull(Hae<PictureBox>(oppilas, "pictureBoxOppilas").Image);

                // Removal goes from the card's menu item through its event to the form, which both
                // empties the panel and disposes the card.
                Hae<ToolStripMenuItem>(oppilas, "poistaOppilasToolStripMenuItem").PerformClick();
                Assert.Empty(Hae<FlowLayoutPanel>(nakyma, "flowLayoutPanelOppilaat").Controls);
                Assert.True(oppilas.IsDisposed);
            }
        }

        [Fact]
        public void PaikallaJaPoissaVaihtavatVainLasnaolon()
        {
            using (FormTuntinakyma nakyma = AvaaTuntinakyma())
            {
                UserControlOppilas oppilas = LisaaOppilas(nakyma);
                ToolStripMenuItem paikalle = Hae<ToolStripMenuItem>(oppilas, "asetaPaikallaolevaksiToolStripMenuItem");
                ToolStripMenuItem poissa = Hae<ToolStripMenuItem>(oppilas, "poisTunniltaToolStripMenuItem");
                Panel plusMiinus = Hae<Panel>(oppilas, "panelPlusMiinus");
                GroupBox kortti = Hae<GroupBox>(oppilas, "groupBoxOppilas");

                // Marking present is expected to show the plus/minus panel, use the normal card
                // colour and offer only the absent menu item.
                Hae<Button>(oppilas, "buttonPaikalla").PerformClick();
                Assert.True(oppilas.OnkoPaikalla);
                Assert.True(plusMiinus.Visible);
                Assert.Equal(SystemColors.Control, kortti.BackColor);
                Assert.True(poissa.Available);
                Assert.False(paikalle.Available);

                Hae<Button>(oppilas, "buttonPlus").PerformClick();
                // A plus and a lateness of 4 are set before marking absent, to check that absence
                // keeps both values, 1 and 4.
                oppilas.Myohastymisaika = 4;
                poissa.PerformClick();
                Assert.False(oppilas.OnkoPaikalla);
                Assert.False(plusMiinus.Visible);
                Assert.Equal(SystemColors.ControlDark, kortti.BackColor);
                Assert.False(poissa.Available);
                Assert.True(paikalle.Available);
                Assert.Equal(1, oppilas.Plussia);
                Assert.Equal(4, oppilas.Myohastymisaika);

                paikalle.PerformClick();
                Assert.True(oppilas.OnkoPaikalla);
                Assert.True(plusMiinus.Visible);
            }
        }

        [Fact]
        public void PlussatJaMiinuksetKasvavatJaVirheellinenTekstiAlkaaAlusta()
        {
            using (FormTuntinakyma nakyma = AvaaTuntinakyma())
            {
                UserControlOppilas oppilas = LisaaOppilas(nakyma);
                Hae<Button>(oppilas, "buttonPaikalla").PerformClick();
                Hae<Button>(oppilas, "buttonPlus").PerformClick();
                Hae<Button>(oppilas, "buttonPlus").PerformClick();
                Hae<Button>(oppilas, "buttonMiinus").PerformClick();
                Assert.Equal(2, oppilas.Plussia);
                Assert.Equal(1, oppilas.Miinuksia);

                // Text that is not a number reads as -1, and the next minus click restarts the
                // count at 1.
                Hae<TextBox>(oppilas, "textBoxMiinuksia").Text = "x";
                Assert.Equal(-1, oppilas.Miinuksia);
                Hae<Button>(oppilas, "buttonMiinus").PerformClick();
                Assert.Equal(1, oppilas.Miinuksia);
            }
        }

        [Fact]
        public void NimenMuokkausVaihtaaKortinOtsikon()
        {
            using (FormTuntinakyma nakyma = AvaaTuntinakyma())
            {
                UserControlOppilas oppilas = LisaaOppilas(nakyma);
                Hae<ToolStripMenuItem>(oppilas, "muokkaaOppilaanNimeäToolStripMenuItem").PerformClick();
                Hae<TextBox>(oppilas, "textBoxEtunimi").Text = "Aino";
                Hae<TextBox>(oppilas, "textBoxSukunimi").Text = "Virta";
                Hae<Button>(oppilas, "buttonNimimuutosOK").PerformClick();
                Assert.Equal("Aino Virta", Hae<GroupBox>(oppilas, "groupBoxOppilas").Text);
                Assert.False(Hae<Panel>(oppilas, "panelNimimuutos").Visible);
            }
        }

        /// <summary>
        /// Each row gives the typed value, the expected label and its visibility: 5 is shown, 0
        /// gives the text but stays hidden, and a negative or non-numeric input gives 00 and stays
        /// hidden.
        /// </summary>
        [Theory]
        [InlineData("5", "Myöh. 5 min.", true)]
        [InlineData("0", "Myöh. 0 min.", false)]
        [InlineData("-3", "Myöh. 00 min.", false)]
        [InlineData("abc", "Myöh. 00 min.", false)]
        public void MyohastymisaikaKysytaanDialogilla(string syote, string teksti, bool nakyy)
        {
            using (FormTuntinakyma nakyma = AvaaTuntinakyma())
            {
                UserControlOppilas oppilas = LisaaOppilas(nakyma);
                // The menu click below opens the dialog modally, so it is filled in and confirmed
                // from the Idle handler while that click blocks.
                KunIkkunaAukeaa<FormKysyMuuttujanArvo>(kysy =>
                {
                    Hae<TextBox>(kysy, "textBoxArvo").Text = syote;
                    Hae<Button>(kysy, "buttonOk").PerformClick();
                });
                Hae<ToolStripMenuItem>(oppilas, "asetaMyöhästymisaikaToolStripMenuItem").PerformClick();
                Label myohastyminen = Hae<Label>(oppilas, "labelMyohastymisteksti");
                Assert.Equal(teksti, myohastyminen.Text);
                Assert.Equal(nakyy, myohastyminen.Visible);
            }
        }

        [Fact]
        public void KuvaVaihtuuPudotetullaTiedostollaJaPeruttuDialogiJattaaSen()
        {
            string tiedosto = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "takti-testikuva.png");
            // A 7 by 5 image in the temp folder is small and has a size the assertions can
            // recognise.
            using (Bitmap kuva = new Bitmap(7, 5)) kuva.Save(tiedosto, System.Drawing.Imaging.ImageFormat.Png);
            using (FormTuntinakyma nakyma = AvaaTuntinakyma())
            {
                UserControlOppilas oppilas = LisaaOppilas(nakyma);
                PictureBox kuvake = Hae<PictureBox>(oppilas, "pictureBoxOppilas");
                DataObject pudotus = new DataObject(DataFormats.FileDrop, new[] { tiedosto });
                // OnDragDrop is protected, so it is invoked through reflection with a file-drop
                // payload, with no real mouse drag.
                typeof(Control).GetMethod("OnDragDrop", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(kuvake, new object[] { new DragEventArgs(pudotus, 0, 0, 0, DragDropEffects.All, DragDropEffects.Copy) });
                Odota(() => kuvake.Image.Size == new Size(7, 5));
                Assert.Equal(new Size(7, 5), kuvake.Image.Size);

                // Any visible form matches, and closing the dialog without choosing acts as a
                // cancel, after which the dropped file must still be the image.
                KunIkkunaAukeaa<Form>(dialogi => dialogi.Close());
                Hae<ToolStripMenuItem>(oppilas, "vaihdaOppilaanKuvakettaToolStripMenuItem").PerformClick();
                Assert.Equal(tiedosto, kuvake.ImageLocation);
                Assert.Equal(new Size(7, 5), kuvake.Image.Size);
            }
        }
    
        [Fact]
        public void KelloNayttaaPituudenJaLaskeeAlasAikakatkaisuun()
        {
            // A two-second lesson lets the countdown reach zero within the test's waiting time.
            TallennaAsetukset("00:00:02", false, false, "00:03:00", false);
            using (FormTuntinakyma nakyma = AvaaTuntinakyma())
            {
                UserControlCountDownTimer kello = Hae<UserControlCountDownTimer>(nakyma, "userControlCountDownTimerOppitunti");
                Label kellotaulu = Hae<Label>(kello, "labelClock");
                Assert.Equal("00:00:02", kellotaulu.Text);

                int aikakatkaisuja = 0;
                kello.TimeOut += () => aikakatkaisuja++;
                DateTime alku = DateTime.Now;
                Hae<Button>(nakyma, "buttonAloitaOppitunti").PerformClick();
                Odota(() => kellotaulu.Text == "00:00:01");
                // The first tick is expected after roughly one second, allowed between 0.5 and 1.8
                // s.
                Assert.InRange((DateTime.Now - alku).TotalSeconds, 0.5, 1.8);
                Odota(() => aikakatkaisuja > 0);
                Assert.Equal("00:00:00", kellotaulu.Text);
                Assert.InRange((DateTime.Now - alku).TotalSeconds, 2.5, 4.5);

                // Waiting up to five more seconds for another timeout and still counting one shows
                // the clock raises TimeOut only once.
                Odota(() => aikakatkaisuja > 1);
                Assert.Equal(1, aikakatkaisuja);
            }
        }

        [Fact]
        public void AsetusdialogiTallentaaOKllaJaPeruutaEiTallenna()
        {
            // Saving known values first makes every checkbox start unchecked.
            TallennaAsetukset("00:45:00", false, false, "00:03:00", false);
            using (FormAsetukset asetukset = new FormAsetukset())
            {
                asetukset.Show();
                CheckBox automaattinen = Hae<CheckBox>(asetukset, "checkBoxLisaaMyohastymisaikaAutomaattisesti");
                CheckBox viiveella = Hae<CheckBox>(asetukset, "checkBoxMerkitseMyohastyminenVastaTietynAjanJalkeen");
                TextBox viive = Hae<TextBox>(asetukset, "textBoxMyohastymisajanAsetuksenViive");
                // The delay checkbox is enabled only while automatic lateness is checked, and the
                // delay text box only while both are checked.
                Assert.False(viiveella.Enabled);
                automaattinen.Checked = true;
                Assert.True(viiveella.Enabled);
                Assert.False(viive.Enabled);
                viiveella.Checked = true;
                Assert.True(viive.Enabled);
                automaattinen.Checked = false;
                Assert.False(viiveella.Enabled);
                Assert.False(viive.Enabled);
                TaytaAsetukset(asetukset, "01:02:03", true, true, "00:04:00", true);
            }
            // Uusi asetusolio lukee tallennetun tiedoston, niin kuin uudelleen käynnistetty ohjelma.
            System.Configuration.ApplicationSettingsBase tallennetut = (System.Configuration.ApplicationSettingsBase)
                Activator.CreateInstance(typeof(FormAsetukset).Assembly.GetType("Takti.Properties.Settings"));
            // The text 01:02:03 saved through the dialog must come back as a TimeSpan of 1 h 2 min
            // 3 s.
            Assert.Equal(new TimeSpan(1, 2, 3), tallennetut["OppitunninPituus"]);
            using (FormAsetukset asetukset = new FormAsetukset())
            {
                asetukset.Show();
                Assert.Equal("01:02:03", Hae<TextBox>(asetukset, "textBoxOppitunninPituus").Text);
                Assert.Equal("00:04:00", Hae<TextBox>(asetukset, "textBoxMyohastymisajanAsetuksenViive").Text);
                Assert.True(Hae<TextBox>(asetukset, "textBoxMyohastymisajanAsetuksenViive").Enabled);
                Assert.True(Hae<CheckBox>(asetukset, "checkBoxTallennaIkkunanKokoJaSijainti").Checked);
                Hae<TextBox>(asetukset, "textBoxOppitunninPituus").Text = "00:10:00";
                Hae<CheckBox>(asetukset, "checkBoxTallennaIkkunanKokoJaSijainti").Checked = false;
                // Cancel must discard both the changed length and the cleared window checkbox,
                // which the next block checks.
                Hae<Button>(asetukset, "buttonPeruuta").PerformClick();
            }
            TallennaAsetukset("ei aika", false, true, "00:04:00", true);
            using (FormAsetukset asetukset = new FormAsetukset())
            {
                asetukset.Show();
                // An unparsable length leaves the stored 01:02:03 in place, and the cancelled
                // 00:10:00 never appears.
                Assert.Equal("01:02:03", Hae<TextBox>(asetukset, "textBoxOppitunninPituus").Text);
                Assert.True(Hae<CheckBox>(asetukset, "checkBoxTallennaIkkunanKokoJaSijainti").Checked);
                Assert.True(Hae<CheckBox>(asetukset, "checkBoxMerkitseMyohastyminenVastaTietynAjanJalkeen").Checked);
                Assert.False(Hae<CheckBox>(asetukset, "checkBoxMerkitseMyohastyminenVastaTietynAjanJalkeen").Enabled);
                Assert.False(Hae<TextBox>(asetukset, "textBoxMyohastymisajanAsetuksenViive").Enabled);
            }
        }

        [Fact]
        public void OppitunninPituusAsettaaKellonEnnenTunninAlkua()
        {
            TallennaAsetukset("00:30:00", false, false, "00:03:00", false);
            using (FormTuntinakyma nakyma = AvaaTuntinakyma())
            {
                UserControlCountDownTimer kello = Hae<UserControlCountDownTimer>(nakyma, "userControlCountDownTimerOppitunti");
                Assert.Equal("00:30:00", Hae<Label>(kello, "labelClock").Text);

                // Before the lesson starts, saving a new length from the view's settings button
                // resets the clock to 00:20:00.
                KunIkkunaAukeaa<FormAsetukset>(asetukset => TaytaAsetukset(asetukset, "00:20:00", false, false, "00:03:00", false));
                Hae<Button>(nakyma, "buttonAsetukset").PerformClick();
                Assert.Equal("00:20:00", Hae<Label>(kello, "labelClock").Text);

                Hae<Button>(nakyma, "buttonAloitaOppitunti").PerformClick();
                KunIkkunaAukeaa<FormAsetukset>(asetukset => TaytaAsetukset(asetukset, "00:10:00", false, false, "00:03:00", false));
                Hae<Button>(nakyma, "buttonAsetukset").PerformClick();
                // After the start, saving 00:10:00 leaves the start length at 20 minutes.
                Assert.Equal(20, kello.startMinutes);
            }
        }

        [Fact]
        public void MyohastymisaikaLisataanAutomaattisestiTunninAlettua()
        {
            TallennaAsetukset("00:20:00", true, false, "00:03:00", false);
            using (FormTuntinakyma nakyma = AvaaTuntinakyma())
            {
                UserControlOppilas ennenTuntia = LisaaOppilas(nakyma);
                Hae<Button>(ennenTuntia, "buttonPaikalla").PerformClick();
                // Marking present before the lesson starts leaves lateness at 0.
                Assert.Equal(0, ennenTuntia.Myohastymisaika);

                UserControlCountDownTimer kello = Hae<UserControlCountDownTimer>(nakyma, "userControlCountDownTimerOppitunti");
                Hae<Button>(nakyma, "buttonAloitaOppitunti").PerformClick();
                // With 13:30 left of 20:00, 6:30 has elapsed, and the floor gives 6 minutes.
                kello.Minutes = 13;
                kello.Seconds = 30;
                UserControlOppilas myohassa = LisaaOppilas(nakyma);
                Hae<ToolStripMenuItem>(myohassa, "asetaPaikallaolevaksiToolStripMenuItem").PerformClick();
                Assert.Equal(6, myohassa.Myohastymisaika);

                // The handler reads the settings at each marking, so a delay of 7:00 saved
                // mid-lesson applies at once: 6:30 elapsed is within it and lateness stays 0.
                TallennaAsetukset("00:20:00", true, true, "00:07:00", false);
                UserControlOppilas viiveenSisalla = LisaaOppilas(nakyma);
                Hae<Button>(viiveenSisalla, "buttonPaikalla").PerformClick();
                Assert.Equal(0, viiveenSisalla.Myohastymisaika);

                // With 12:30 left, 7:30 has elapsed, which is past the 7:00 delay, so lateness
                // becomes 7.
                kello.Minutes = 12;
                UserControlOppilas viiveenJalkeen = LisaaOppilas(nakyma);
                Hae<Button>(viiveenJalkeen, "buttonPaikalla").PerformClick();
                Assert.Equal(7, viiveenJalkeen.Myohastymisaika);
            }
        }

        [Fact]
        public void TuntinakymaAvautuuEdellisenKokoonJaPaikkaan()
        {
            TallennaAsetukset("00:45:00", false, false, "00:03:00", true);
            using (FormTuntinakyma nakyma = AvaaTuntinakyma())
            {
                nakyma.Location = new Point(123, 45);
                nakyma.ClientSize = new Size(500, 400);
                // Pending messages are handled so the new position and size take effect before
                // Close raises FormClosed, which saves them.
                Application.DoEvents();
                nakyma.Close();
            }
            using (FormTuntinakyma nakyma = AvaaTuntinakyma())
            {
                // The new view's constructor restores the saved position and client size.
                Assert.Equal(new Point(123, 45), nakyma.Location);
                Assert.Equal(new Size(500, 400), nakyma.ClientSize);
            }
        }
    }
}
