namespace Takti
{
    partial class FormTuntinakyma
    {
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
            this.buttonLisaaOppilas = new System.Windows.Forms.Button();
            this.buttonAloitaOppitunti = new System.Windows.Forms.Button();
            this.buttonAsetukset = new System.Windows.Forms.Button();
            this.userControlCountDownTimerOppitunti = new Takti.UserControlCountDownTimer();
            this.flowLayoutPanelOppilaat = new System.Windows.Forms.FlowLayoutPanel();
            this.SuspendLayout();
            // 
            // buttonLisaaOppilas
            // 
            this.buttonLisaaOppilas.Location = new System.Drawing.Point(12, 12);
            this.buttonLisaaOppilas.Name = "buttonLisaaOppilas";
            this.buttonLisaaOppilas.Size = new System.Drawing.Size(110, 27);
            this.buttonLisaaOppilas.TabIndex = 0;
            this.buttonLisaaOppilas.Text = "Lisää oppilas";
            this.buttonLisaaOppilas.UseVisualStyleBackColor = true;
            this.buttonLisaaOppilas.Click += new System.EventHandler(this.buttonLisaaOppilas_Click);
            // 
            // buttonAloitaOppitunti
            // 
            this.buttonAloitaOppitunti.Location = new System.Drawing.Point(128, 12);
            this.buttonAloitaOppitunti.Name = "buttonAloitaOppitunti";
            this.buttonAloitaOppitunti.Size = new System.Drawing.Size(110, 27);
            this.buttonAloitaOppitunti.TabIndex = 1;
            this.buttonAloitaOppitunti.Text = "Aloita oppitunti";
            this.buttonAloitaOppitunti.UseVisualStyleBackColor = true;
            this.buttonAloitaOppitunti.Click += new System.EventHandler(this.buttonAloitaOppitunti_Click);
            // 
            // buttonAsetukset
            // 
            this.buttonAsetukset.Location = new System.Drawing.Point(244, 12);
            this.buttonAsetukset.Name = "buttonAsetukset";
            this.buttonAsetukset.Size = new System.Drawing.Size(110, 27);
            this.buttonAsetukset.TabIndex = 2;
            this.buttonAsetukset.Text = "Asetukset";
            this.buttonAsetukset.UseVisualStyleBackColor = true;
            this.buttonAsetukset.Click += new System.EventHandler(this.buttonAsetukset_Click);
            // 
            // userControlCountDownTimerOppitunti
            // 
            this.userControlCountDownTimerOppitunti.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.userControlCountDownTimerOppitunti.Location = new System.Drawing.Point(645, 12);
            this.userControlCountDownTimerOppitunti.Name = "userControlCountDownTimerOppitunti";
            this.userControlCountDownTimerOppitunti.Size = new System.Drawing.Size(127, 25);
            this.userControlCountDownTimerOppitunti.TabIndex = 3;
            // 
            // flowLayoutPanelOppilaat
            // 
            this.flowLayoutPanelOppilaat.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanelOppilaat.AutoScroll = true;
            this.flowLayoutPanelOppilaat.Location = new System.Drawing.Point(12, 50);
            this.flowLayoutPanelOppilaat.Name = "flowLayoutPanelOppilaat";
            this.flowLayoutPanelOppilaat.Size = new System.Drawing.Size(760, 499);
            this.flowLayoutPanelOppilaat.TabIndex = 4;
            // 
            // FormTuntinakyma
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.flowLayoutPanelOppilaat);
            this.Controls.Add(this.userControlCountDownTimerOppitunti);
            this.Controls.Add(this.buttonAsetukset);
            this.Controls.Add(this.buttonAloitaOppitunti);
            this.Controls.Add(this.buttonLisaaOppilas);
            this.Name = "FormTuntinakyma";
            this.Text = "Oppitunti - Takti";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormTuntinakyma_FormClosed);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button buttonLisaaOppilas;
        private System.Windows.Forms.Button buttonAloitaOppitunti;
        private System.Windows.Forms.Button buttonAsetukset;
        private UserControlCountDownTimer userControlCountDownTimerOppitunti;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelOppilaat;
    }
}
