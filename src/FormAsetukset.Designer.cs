namespace Takti
{
    public partial class FormAsetukset
    {
        private System.Windows.Forms.TabControl tabControlAsetukset;

        private System.Windows.Forms.TabPage tabPageOppitunti;
        private System.Windows.Forms.CheckBox checkBoxMerkitseMyohastyminenVastaTietynAjanJalkeen;
        private System.Windows.Forms.CheckBox checkBoxLisaaMyohastymisaikaAutomaattisesti;
        private System.Windows.Forms.TextBox textBoxOppitunninPituus;
        private System.Windows.Forms.Label labelOppitunninPituus;

        private System.Windows.Forms.TabPage tabPageYleiset;
        private System.Windows.Forms.TextBox textBoxMyohastymisajanAsetuksenViive;

        private System.Windows.Forms.Button buttonTallenna;
        private System.Windows.Forms.Button buttonPeruuta;
        private System.Windows.Forms.CheckBox checkBoxTallennaIkkunanKokoJaSijainti;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControlAsetukset = new System.Windows.Forms.TabControl();
            this.tabPageYleiset = new System.Windows.Forms.TabPage();
            this.checkBoxTallennaIkkunanKokoJaSijainti = new System.Windows.Forms.CheckBox();
            this.tabPageOppitunti = new System.Windows.Forms.TabPage();
            this.textBoxMyohastymisajanAsetuksenViive = new System.Windows.Forms.TextBox();
            this.checkBoxMerkitseMyohastyminenVastaTietynAjanJalkeen = new System.Windows.Forms.CheckBox();
            this.checkBoxLisaaMyohastymisaikaAutomaattisesti = new System.Windows.Forms.CheckBox();
            this.textBoxOppitunninPituus = new System.Windows.Forms.TextBox();
            this.labelOppitunninPituus = new System.Windows.Forms.Label();
            this.buttonTallenna = new System.Windows.Forms.Button();
            this.buttonPeruuta = new System.Windows.Forms.Button();
            this.tabControlAsetukset.SuspendLayout();
            this.tabPageYleiset.SuspendLayout();
            this.tabPageOppitunti.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControlAsetukset
            // 
            this.tabControlAsetukset.Controls.Add(this.tabPageYleiset);
            this.tabControlAsetukset.Controls.Add(this.tabPageOppitunti);
            this.tabControlAsetukset.Location = new System.Drawing.Point(14, 18);
            this.tabControlAsetukset.Name = "tabControlAsetukset";
            this.tabControlAsetukset.SelectedIndex = 0;
            this.tabControlAsetukset.Size = new System.Drawing.Size(552, 430);
            this.tabControlAsetukset.TabIndex = 0;
            // 
            // tabPageYleiset
            // 
            this.tabPageYleiset.Controls.Add(this.checkBoxTallennaIkkunanKokoJaSijainti);
            this.tabPageYleiset.Location = new System.Drawing.Point(4, 22);
            this.tabPageYleiset.Name = "tabPageYleiset";
            this.tabPageYleiset.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageYleiset.Size = new System.Drawing.Size(544, 404);
            this.tabPageYleiset.TabIndex = 1;
            this.tabPageYleiset.Text = "Yleiset";
            this.tabPageYleiset.UseVisualStyleBackColor = true;
            // 
            // checkBoxTallennaIkkunanKokoJaSijainti
            // 
            this.checkBoxTallennaIkkunanKokoJaSijainti.AutoSize = true;
            this.checkBoxTallennaIkkunanKokoJaSijainti.Location = new System.Drawing.Point(19, 29);
            this.checkBoxTallennaIkkunanKokoJaSijainti.Name = "checkBoxTallennaIkkunanKokoJaSijainti";
            this.checkBoxTallennaIkkunanKokoJaSijainti.Size = new System.Drawing.Size(280, 17);
            this.checkBoxTallennaIkkunanKokoJaSijainti.TabIndex = 0;
            this.checkBoxTallennaIkkunanKokoJaSijainti.Text = "Tallenna ikkunan koko ja sijainti ohjelmaa suljettaessa";
            this.checkBoxTallennaIkkunanKokoJaSijainti.UseVisualStyleBackColor = true;
            // 
            // tabPageOppitunti
            // 
            this.tabPageOppitunti.Controls.Add(this.textBoxMyohastymisajanAsetuksenViive);
            this.tabPageOppitunti.Controls.Add(this.checkBoxMerkitseMyohastyminenVastaTietynAjanJalkeen);
            this.tabPageOppitunti.Controls.Add(this.checkBoxLisaaMyohastymisaikaAutomaattisesti);
            this.tabPageOppitunti.Controls.Add(this.textBoxOppitunninPituus);
            this.tabPageOppitunti.Controls.Add(this.labelOppitunninPituus);
            this.tabPageOppitunti.Location = new System.Drawing.Point(4, 22);
            this.tabPageOppitunti.Name = "tabPageOppitunti";
            this.tabPageOppitunti.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageOppitunti.Size = new System.Drawing.Size(544, 404);
            this.tabPageOppitunti.TabIndex = 0;
            this.tabPageOppitunti.Text = "Oppitunti";
            this.tabPageOppitunti.UseVisualStyleBackColor = true;
            // 
            // textBoxMyohastymisajanAsetuksenViive
            // 
            this.textBoxMyohastymisajanAsetuksenViive.Enabled = false;
            this.textBoxMyohastymisajanAsetuksenViive.Location = new System.Drawing.Point(301, 79);
            this.textBoxMyohastymisajanAsetuksenViive.Name = "textBoxMyohastymisajanAsetuksenViive";
            this.textBoxMyohastymisajanAsetuksenViive.Size = new System.Drawing.Size(100, 20);
            this.textBoxMyohastymisajanAsetuksenViive.TabIndex = 4;
            this.textBoxMyohastymisajanAsetuksenViive.Text = "00:03:00";
            // 
            // checkBoxMerkitseMyohastyminenVastaTietynAjanJalkeen
            // 
            this.checkBoxMerkitseMyohastyminenVastaTietynAjanJalkeen.AutoSize = true;
            this.checkBoxMerkitseMyohastyminenVastaTietynAjanJalkeen.Enabled = false;
            this.checkBoxMerkitseMyohastyminenVastaTietynAjanJalkeen.Location = new System.Drawing.Point(34, 81);
            this.checkBoxMerkitseMyohastyminenVastaTietynAjanJalkeen.Name = "checkBoxMerkitseMyohastyminenVastaTietynAjanJalkeen";
            this.checkBoxMerkitseMyohastyminenVastaTietynAjanJalkeen.Size = new System.Drawing.Size(261, 17);
            this.checkBoxMerkitseMyohastyminenVastaTietynAjanJalkeen.TabIndex = 3;
            this.checkBoxMerkitseMyohastyminenVastaTietynAjanJalkeen.Text = "Merkitse myöhästyminen vasta tietyn ajan jälkeen:";
            this.checkBoxMerkitseMyohastyminenVastaTietynAjanJalkeen.UseVisualStyleBackColor = true;
            this.checkBoxMerkitseMyohastyminenVastaTietynAjanJalkeen.CheckedChanged += new System.EventHandler(this.checkBoxMerkitseMyohastyminenVastaTietynAjanJalkeen_CheckedChanged);
            // 
            // checkBoxLisaaMyohastymisaikaAutomaattisesti
            // 
            this.checkBoxLisaaMyohastymisaikaAutomaattisesti.AutoSize = true;
            this.checkBoxLisaaMyohastymisaikaAutomaattisesti.Location = new System.Drawing.Point(13, 58);
            this.checkBoxLisaaMyohastymisaikaAutomaattisesti.Name = "checkBoxLisaaMyohastymisaikaAutomaattisesti";
            this.checkBoxLisaaMyohastymisaikaAutomaattisesti.Size = new System.Drawing.Size(379, 17);
            this.checkBoxLisaaMyohastymisaikaAutomaattisesti.TabIndex = 2;
            this.checkBoxLisaaMyohastymisaikaAutomaattisesti.Text = "Lisää oppilaalle myöhästymisaika automaattisesti, jos oppitunti on jo alkanut";
            this.checkBoxLisaaMyohastymisaikaAutomaattisesti.UseVisualStyleBackColor = true;
            this.checkBoxLisaaMyohastymisaikaAutomaattisesti.CheckedChanged += new System.EventHandler(this.checkBoxLisaaMyohastymisaikaAutomaattisesti_CheckedChanged);
            // 
            // textBoxOppitunninPituus
            // 
            this.textBoxOppitunninPituus.Location = new System.Drawing.Point(157, 23);
            this.textBoxOppitunninPituus.Name = "textBoxOppitunninPituus";
            this.textBoxOppitunninPituus.Size = new System.Drawing.Size(80, 20);
            this.textBoxOppitunninPituus.TabIndex = 1;
            this.textBoxOppitunninPituus.Text = "00:45:00";
            // 
            // labelOppitunninPituus
            // 
            this.labelOppitunninPituus.AutoSize = true;
            this.labelOppitunninPituus.Location = new System.Drawing.Point(6, 26);
            this.labelOppitunninPituus.Name = "labelOppitunninPituus";
            this.labelOppitunninPituus.Size = new System.Drawing.Size(145, 13);
            this.labelOppitunninPituus.TabIndex = 0;
            this.labelOppitunninPituus.Text = "Oppitunnin pituus (hh:mm:ss):";
            // 
            // buttonTallenna
            // 
            this.buttonTallenna.Location = new System.Drawing.Point(391, 454);
            this.buttonTallenna.Name = "buttonTallenna";
            this.buttonTallenna.Size = new System.Drawing.Size(75, 23);
            this.buttonTallenna.TabIndex = 1;
            this.buttonTallenna.Text = "OK";
            this.buttonTallenna.UseVisualStyleBackColor = true;
            this.buttonTallenna.Click += new System.EventHandler(this.buttonTallenna_Click);
            // 
            // buttonPeruuta
            // 
            this.buttonPeruuta.Location = new System.Drawing.Point(487, 454);
            this.buttonPeruuta.Name = "buttonPeruuta";
            this.buttonPeruuta.Size = new System.Drawing.Size(75, 23);
            this.buttonPeruuta.TabIndex = 2;
            this.buttonPeruuta.Text = "Peruuta";
            this.buttonPeruuta.UseVisualStyleBackColor = true;
            this.buttonPeruuta.Click += new System.EventHandler(this.buttonPeruuta_Click);
            // 
            // FormAsetukset
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(574, 484);
            this.Controls.Add(this.buttonPeruuta);
            this.Controls.Add(this.buttonTallenna);
            this.Controls.Add(this.tabControlAsetukset);
            this.Name = "FormAsetukset";
            this.Text = "Asetukset - Takti";
            this.tabControlAsetukset.ResumeLayout(false);
            this.tabPageYleiset.ResumeLayout(false);
            this.tabPageYleiset.PerformLayout();
            this.tabPageOppitunti.ResumeLayout(false);
            this.tabPageOppitunti.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
