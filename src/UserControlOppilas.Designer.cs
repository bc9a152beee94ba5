namespace Takti {
    partial class UserControlOppilas {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.groupBoxOppilas = new System.Windows.Forms.GroupBox();
            this.contextMenuStripOppilas = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.muokkaaOppilaanNimeäToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vaihdaOppilaanKuvakettaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.asetaMyöhästymisaikaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.asetaPaikallaolevaksiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.poisTunniltaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.poistaOppilasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panelNimimuutos = new System.Windows.Forms.Panel();
            this.textBoxEtunimi = new System.Windows.Forms.TextBox();
            this.buttonNimimuutosOK = new System.Windows.Forms.Button();
            this.textBoxSukunimi = new System.Windows.Forms.TextBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.buttonPaikalla = new System.Windows.Forms.Button();
            this.panelPlusMiinus = new System.Windows.Forms.Panel();
            this.buttonMiinus = new System.Windows.Forms.Button();
            this.buttonPlus = new System.Windows.Forms.Button();
            this.textBoxPlussia = new System.Windows.Forms.TextBox();
            this.textBoxMiinuksia = new System.Windows.Forms.TextBox();
            this.labelMyohastymisteksti = new System.Windows.Forms.Label();
            this.pictureBoxOppilas = new System.Windows.Forms.PictureBox();
            this.groupBoxOppilas.SuspendLayout();
            this.contextMenuStripOppilas.SuspendLayout();
            this.panelNimimuutos.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.panelPlusMiinus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxOppilas)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxOppilas
            // 
            this.groupBoxOppilas.BackColor = System.Drawing.SystemColors.ControlDark;
            this.groupBoxOppilas.ContextMenuStrip = this.contextMenuStripOppilas;
            this.groupBoxOppilas.Controls.Add(this.panelNimimuutos);
            this.groupBoxOppilas.Controls.Add(this.flowLayoutPanel1);
            this.groupBoxOppilas.Controls.Add(this.labelMyohastymisteksti);
            this.groupBoxOppilas.Controls.Add(this.pictureBoxOppilas);
            this.groupBoxOppilas.Location = new System.Drawing.Point(0, 0);
            this.groupBoxOppilas.Name = "groupBoxOppilas";
            this.groupBoxOppilas.Size = new System.Drawing.Size(118, 264);
            this.groupBoxOppilas.TabIndex = 1;
            this.groupBoxOppilas.TabStop = false;
            this.groupBoxOppilas.Text = "Etunimi Sukunimi";
            // 
            // contextMenuStripOppilas
            // 
            this.contextMenuStripOppilas.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.muokkaaOppilaanNimeäToolStripMenuItem,
            this.vaihdaOppilaanKuvakettaToolStripMenuItem,
            this.asetaMyöhästymisaikaToolStripMenuItem,
            this.asetaPaikallaolevaksiToolStripMenuItem,
            this.poisTunniltaToolStripMenuItem,
            this.toolStripSeparator1,
            this.poistaOppilasToolStripMenuItem});
            this.contextMenuStripOppilas.Name = "contextMenuStripOppilas";
            this.contextMenuStripOppilas.Size = new System.Drawing.Size(214, 164);
            // 
            // muokkaaOppilaanNimeäToolStripMenuItem
            // 
            this.muokkaaOppilaanNimeäToolStripMenuItem.Name = "muokkaaOppilaanNimeäToolStripMenuItem";
            this.muokkaaOppilaanNimeäToolStripMenuItem.Size = new System.Drawing.Size(213, 22);
            this.muokkaaOppilaanNimeäToolStripMenuItem.Text = "Muokkaa oppilaan nimeä";
            this.muokkaaOppilaanNimeäToolStripMenuItem.Click += new System.EventHandler(this.muokkaaOppilaanNimeäToolStripMenuItem_Click);
            // 
            // vaihdaOppilaanKuvakettaToolStripMenuItem
            // 
            this.vaihdaOppilaanKuvakettaToolStripMenuItem.Name = "vaihdaOppilaanKuvakettaToolStripMenuItem";
            this.vaihdaOppilaanKuvakettaToolStripMenuItem.Size = new System.Drawing.Size(213, 22);
            this.vaihdaOppilaanKuvakettaToolStripMenuItem.Text = "Vaihda oppilaan kuvaketta";
            this.vaihdaOppilaanKuvakettaToolStripMenuItem.Click += new System.EventHandler(this.vaihdaOppilaanKuvakettaToolStripMenuItem_Click);
            // 
            // asetaMyöhästymisaikaToolStripMenuItem
            // 
            this.asetaMyöhästymisaikaToolStripMenuItem.Name = "asetaMyöhästymisaikaToolStripMenuItem";
            this.asetaMyöhästymisaikaToolStripMenuItem.Size = new System.Drawing.Size(213, 22);
            this.asetaMyöhästymisaikaToolStripMenuItem.Text = "Aseta myöhästymisaika";
            this.asetaMyöhästymisaikaToolStripMenuItem.Click += new System.EventHandler(this.asetaMyöhästymisaikaToolStripMenuItem_Click);
            // 
            // asetaPaikallaolevaksiToolStripMenuItem
            // 
            this.asetaPaikallaolevaksiToolStripMenuItem.Name = "asetaPaikallaolevaksiToolStripMenuItem";
            this.asetaPaikallaolevaksiToolStripMenuItem.Size = new System.Drawing.Size(213, 22);
            this.asetaPaikallaolevaksiToolStripMenuItem.Text = "Aseta paikallaolevaksi";
            this.asetaPaikallaolevaksiToolStripMenuItem.Click += new System.EventHandler(this.buttonPaikalla_Click);
            // 
            // poisTunniltaToolStripMenuItem
            // 
            this.poisTunniltaToolStripMenuItem.Name = "poisTunniltaToolStripMenuItem";
            this.poisTunniltaToolStripMenuItem.Size = new System.Drawing.Size(213, 22);
            this.poisTunniltaToolStripMenuItem.Text = "Aseta poissaolevaksi";
            this.poisTunniltaToolStripMenuItem.Visible = false;
            this.poisTunniltaToolStripMenuItem.Click += new System.EventHandler(this.poisTunniltaToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(210, 6);
            // 
            // poistaOppilasToolStripMenuItem
            // 
            this.poistaOppilasToolStripMenuItem.Name = "poistaOppilasToolStripMenuItem";
            this.poistaOppilasToolStripMenuItem.Size = new System.Drawing.Size(213, 22);
            this.poistaOppilasToolStripMenuItem.Text = "Poista oppilas";
            this.poistaOppilasToolStripMenuItem.Click += new System.EventHandler(this.poistaOppilasToolStripMenuItem_Click);
            // 
            // panelNimimuutos
            // 
            this.panelNimimuutos.Controls.Add(this.textBoxEtunimi);
            this.panelNimimuutos.Controls.Add(this.buttonNimimuutosOK);
            this.panelNimimuutos.Controls.Add(this.textBoxSukunimi);
            this.panelNimimuutos.Location = new System.Drawing.Point(4, 0);
            this.panelNimimuutos.Name = "panelNimimuutos";
            this.panelNimimuutos.Size = new System.Drawing.Size(108, 46);
            this.panelNimimuutos.TabIndex = 10;
            this.panelNimimuutos.Visible = false;
            // 
            // textBoxEtunimi
            // 
            this.textBoxEtunimi.Location = new System.Drawing.Point(0, 3);
            this.textBoxEtunimi.Name = "textBoxEtunimi";
            this.textBoxEtunimi.Size = new System.Drawing.Size(106, 20);
            this.textBoxEtunimi.TabIndex = 7;
            this.textBoxEtunimi.Text = "Etunimi";
            // 
            // buttonNimimuutosOK
            // 
            this.buttonNimimuutosOK.Location = new System.Drawing.Point(70, 22);
            this.buttonNimimuutosOK.Name = "buttonNimimuutosOK";
            this.buttonNimimuutosOK.Size = new System.Drawing.Size(36, 23);
            this.buttonNimimuutosOK.TabIndex = 9;
            this.buttonNimimuutosOK.Text = "OK";
            this.buttonNimimuutosOK.UseVisualStyleBackColor = true;
            this.buttonNimimuutosOK.Click += new System.EventHandler(this.buttonNimimuutosOK_Click);
            // 
            // textBoxSukunimi
            // 
            this.textBoxSukunimi.Location = new System.Drawing.Point(0, 22);
            this.textBoxSukunimi.Name = "textBoxSukunimi";
            this.textBoxSukunimi.Size = new System.Drawing.Size(73, 20);
            this.textBoxSukunimi.TabIndex = 8;
            this.textBoxSukunimi.Text = "Sukunimi";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.buttonPaikalla);
            this.flowLayoutPanel1.Controls.Add(this.panelPlusMiinus);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(6, 164);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(106, 58);
            this.flowLayoutPanel1.TabIndex = 6;
            this.flowLayoutPanel1.WrapContents = false;
            // 
            // buttonPaikalla
            // 
            this.buttonPaikalla.BackColor = System.Drawing.SystemColors.ControlLight;
            this.buttonPaikalla.Location = new System.Drawing.Point(3, 3);
            this.buttonPaikalla.Name = "buttonPaikalla";
            this.buttonPaikalla.Size = new System.Drawing.Size(103, 50);
            this.buttonPaikalla.TabIndex = 5;
            this.buttonPaikalla.Text = "Lisää paikallaolijoihin";
            this.buttonPaikalla.UseVisualStyleBackColor = false;
            this.buttonPaikalla.Click += new System.EventHandler(this.buttonPaikalla_Click);
            // 
            // panelPlusMiinus
            // 
            this.panelPlusMiinus.Controls.Add(this.buttonMiinus);
            this.panelPlusMiinus.Controls.Add(this.buttonPlus);
            this.panelPlusMiinus.Controls.Add(this.textBoxPlussia);
            this.panelPlusMiinus.Controls.Add(this.textBoxMiinuksia);
            this.panelPlusMiinus.Location = new System.Drawing.Point(112, 3);
            this.panelPlusMiinus.Name = "panelPlusMiinus";
            this.panelPlusMiinus.Size = new System.Drawing.Size(103, 55);
            this.panelPlusMiinus.TabIndex = 7;
            this.panelPlusMiinus.Visible = false;
            // 
            // buttonMiinus
            // 
            this.buttonMiinus.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonMiinus.Location = new System.Drawing.Point(56, 27);
            this.buttonMiinus.Name = "buttonMiinus";
            this.buttonMiinus.Size = new System.Drawing.Size(47, 23);
            this.buttonMiinus.TabIndex = 4;
            this.buttonMiinus.Text = "-";
            this.buttonMiinus.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonMiinus.UseVisualStyleBackColor = true;
            this.buttonMiinus.Click += new System.EventHandler(this.buttonMiinus_Click);
            // 
            // buttonPlus
            // 
            this.buttonPlus.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonPlus.Location = new System.Drawing.Point(1, 27);
            this.buttonPlus.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.buttonPlus.Name = "buttonPlus";
            this.buttonPlus.Size = new System.Drawing.Size(47, 23);
            this.buttonPlus.TabIndex = 3;
            this.buttonPlus.Text = "+";
            this.buttonPlus.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonPlus.UseVisualStyleBackColor = true;
            this.buttonPlus.Click += new System.EventHandler(this.buttonPlus_Click);
            // 
            // textBoxPlussia
            // 
            this.textBoxPlussia.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxPlussia.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxPlussia.Location = new System.Drawing.Point(1, 0);
            this.textBoxPlussia.Name = "textBoxPlussia";
            this.textBoxPlussia.Size = new System.Drawing.Size(47, 29);
            this.textBoxPlussia.TabIndex = 7;
            this.textBoxPlussia.Text = "0";
            this.textBoxPlussia.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxMiinuksia
            // 
            this.textBoxMiinuksia.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxMiinuksia.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxMiinuksia.Location = new System.Drawing.Point(56, 0);
            this.textBoxMiinuksia.Name = "textBoxMiinuksia";
            this.textBoxMiinuksia.Size = new System.Drawing.Size(47, 29);
            this.textBoxMiinuksia.TabIndex = 8;
            this.textBoxMiinuksia.Text = "0";
            this.textBoxMiinuksia.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelMyohastymisteksti
            // 
            this.labelMyohastymisteksti.AutoSize = true;
            this.labelMyohastymisteksti.Location = new System.Drawing.Point(6, 223);
            this.labelMyohastymisteksti.Name = "labelMyohastymisteksti";
            this.labelMyohastymisteksti.Size = new System.Drawing.Size(73, 13);
            this.labelMyohastymisteksti.TabIndex = 5;
            this.labelMyohastymisteksti.Text = "Myöh. 00 min.";
            this.labelMyohastymisteksti.Visible = false;
            // 
            // pictureBoxOppilas
            // 
            this.pictureBoxOppilas.AllowDrop = true;
            this.pictureBoxOppilas.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxOppilas.Image = global::Takti.Properties.Resources.takti_mieshahmo;
            this.pictureBoxOppilas.Location = new System.Drawing.Point(6, 34);
            this.pictureBoxOppilas.Name = "pictureBoxOppilas";
            this.pictureBoxOppilas.Size = new System.Drawing.Size(106, 129);
            this.pictureBoxOppilas.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxOppilas.TabIndex = 0;
            this.pictureBoxOppilas.TabStop = false;
            this.pictureBoxOppilas.DragDrop += new System.Windows.Forms.DragEventHandler(this.pictureBoxOppilas_DragDrop);
            this.pictureBoxOppilas.DragEnter += new System.Windows.Forms.DragEventHandler(this.pictureBoxOppilas_DragEnter);
            // 
            // UserControlOppilas
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.groupBoxOppilas);
            this.Name = "UserControlOppilas";
            this.Size = new System.Drawing.Size(121, 267);
            this.groupBoxOppilas.ResumeLayout(false);
            this.groupBoxOppilas.PerformLayout();
            this.contextMenuStripOppilas.ResumeLayout(false);
            this.panelNimimuutos.ResumeLayout(false);
            this.panelNimimuutos.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.panelPlusMiinus.ResumeLayout(false);
            this.panelPlusMiinus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxOppilas)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxOppilas;
        private System.Windows.Forms.Button buttonMiinus;
        private System.Windows.Forms.Button buttonPlus;
        private System.Windows.Forms.PictureBox pictureBoxOppilas;
        private System.Windows.Forms.Label labelMyohastymisteksti;
        private System.Windows.Forms.Button buttonPaikalla;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Panel panelPlusMiinus;
        private System.Windows.Forms.TextBox textBoxPlussia;
        private System.Windows.Forms.TextBox textBoxMiinuksia;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripOppilas;
        private System.Windows.Forms.ToolStripMenuItem vaihdaOppilaanKuvakettaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem asetaMyöhästymisaikaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem poisTunniltaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem muokkaaOppilaanNimeäToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem poistaOppilasToolStripMenuItem;
        private System.Windows.Forms.Panel panelNimimuutos;
        private System.Windows.Forms.TextBox textBoxEtunimi;
        private System.Windows.Forms.Button buttonNimimuutosOK;
        private System.Windows.Forms.TextBox textBoxSukunimi;
        private System.Windows.Forms.ToolStripMenuItem asetaPaikallaolevaksiToolStripMenuItem;
    }
}
