namespace Takti
{
    partial class FormKirjautuminen
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelKayttajatunnus = new System.Windows.Forms.Label();
            this.labelSalasana = new System.Windows.Forms.Label();
            this.maskedTextBoxSalasana = new System.Windows.Forms.MaskedTextBox();
            this.textBoxKayttajatunnus = new System.Windows.Forms.TextBox();
            this.buttonKirjaudu = new System.Windows.Forms.Button();
            this.pictureBoxTaktilogo = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTaktilogo)).BeginInit();
            this.SuspendLayout();
            // 
            // labelKayttajatunnus
            // 
            this.labelKayttajatunnus.AutoSize = true;
            this.labelKayttajatunnus.Location = new System.Drawing.Point(12, 159);
            this.labelKayttajatunnus.Name = "labelKayttajatunnus";
            this.labelKayttajatunnus.Size = new System.Drawing.Size(80, 13);
            this.labelKayttajatunnus.TabIndex = 1;
            this.labelKayttajatunnus.Text = "Käyttäjätunnus:";
            // 
            // labelSalasana
            // 
            this.labelSalasana.AutoSize = true;
            this.labelSalasana.Location = new System.Drawing.Point(38, 190);
            this.labelSalasana.Name = "labelSalasana";
            this.labelSalasana.Size = new System.Drawing.Size(54, 13);
            this.labelSalasana.TabIndex = 3;
            this.labelSalasana.Text = "Salasana:";
            // 
            // maskedTextBoxSalasana
            // 
            this.maskedTextBoxSalasana.Location = new System.Drawing.Point(92, 187);
            this.maskedTextBoxSalasana.Name = "maskedTextBoxSalasana";
            this.maskedTextBoxSalasana.Size = new System.Drawing.Size(180, 20);
            this.maskedTextBoxSalasana.TabIndex = 4;
            // 
            // textBoxKayttajatunnus
            // 
            this.textBoxKayttajatunnus.Location = new System.Drawing.Point(92, 156);
            this.textBoxKayttajatunnus.Name = "textBoxKayttajatunnus";
            this.textBoxKayttajatunnus.Size = new System.Drawing.Size(180, 20);
            this.textBoxKayttajatunnus.TabIndex = 2;
            // 
            // buttonKirjaudu
            // 
            this.buttonKirjaudu.Location = new System.Drawing.Point(177, 224);
            this.buttonKirjaudu.Name = "buttonKirjaudu";
            this.buttonKirjaudu.Size = new System.Drawing.Size(94, 27);
            this.buttonKirjaudu.TabIndex = 5;
            this.buttonKirjaudu.Text = "Kirjaudu";
            this.buttonKirjaudu.UseVisualStyleBackColor = true;
            this.buttonKirjaudu.Click += new System.EventHandler(this.buttonKirjaudu_Click);
            // 
            // pictureBoxTaktilogo
            // 
            this.pictureBoxTaktilogo.AllowDrop = true;
            this.pictureBoxTaktilogo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxTaktilogo.Image = global::Takti.Properties.Resources.takti_logo_pieni;
            this.pictureBoxTaktilogo.Location = new System.Drawing.Point(2, 12);
            this.pictureBoxTaktilogo.Name = "pictureBoxTaktilogo";
            this.pictureBoxTaktilogo.Size = new System.Drawing.Size(279, 114);
            this.pictureBoxTaktilogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxTaktilogo.TabIndex = 6;
            this.pictureBoxTaktilogo.TabStop = false;
            // 
            // FormKirjautuminen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 262);
            this.Controls.Add(this.buttonKirjaudu);
            this.Controls.Add(this.textBoxKayttajatunnus);
            this.Controls.Add(this.maskedTextBoxSalasana);
            this.Controls.Add(this.labelSalasana);
            this.Controls.Add(this.labelKayttajatunnus);
            this.Controls.Add(this.pictureBoxTaktilogo);
            this.Name = "FormKirjautuminen";
            this.Text = "Kirjautuminen - Takti";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTaktilogo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.PictureBox pictureBoxTaktilogo;
        private System.Windows.Forms.Label labelKayttajatunnus;
        private System.Windows.Forms.Label labelSalasana;
        private System.Windows.Forms.MaskedTextBox maskedTextBoxSalasana;
        private System.Windows.Forms.TextBox textBoxKayttajatunnus;
        private System.Windows.Forms.Button buttonKirjaudu;
    }
}
