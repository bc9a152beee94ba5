/*
 * Prompts for one value: the label shows the prompt plus a colon, the box starts with the default,
 * and OK closes the form, after which uusiArvo returns the box's text.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Takti
{
    public class FormKysyMuuttujanArvo : Form
    {
        private TextBox textBoxArvo;
        private Button buttonOk;
        private Label labelMuuttuja;
        private IContainer components = null;

        /// <summary>
        /// Read straight from the text box, so it yields the default if the user edits nothing.
        /// </summary>
        public string uusiArvo { get { return textBoxArvo.Text; }}

        public FormKysyMuuttujanArvo(string kyselyteksti, string oletusarvo)
        {
            InitializeComponent();
            labelMuuttuja.Text = kyselyteksti + ":";
            textBoxArvo.Text = oletusarvo;

            // Pressing Enter clicks OK, which closes the form.
            this.AcceptButton = buttonOk;
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
	      Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.textBoxArvo = new TextBox();
            this.buttonOk = new Button();
            this.labelMuuttuja = new Label();
            this.SuspendLayout();
            // 
            // textBoxArvo
            // 
            this.textBoxArvo.Location = new Point(12, 30);
            this.textBoxArvo.Name = "textBoxArvo";
            this.textBoxArvo.Size = new Size(100, 20);
            this.textBoxArvo.TabIndex = 0;
            // 
            // buttonOk
            // 
            this.buttonOk.Location = new Point(118, 28);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new Size(75, 23);
            this.buttonOk.TabIndex = 1;
            this.buttonOk.Text = "OK";
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new EventHandler(this.buttonOk_Click);
            // 
            // labelMuuttuja
            // 
            this.labelMuuttuja.AutoSize = true;
            this.labelMuuttuja.Location = new Point(12, 9);
            this.labelMuuttuja.Name = "labelMuuttuja";
            this.labelMuuttuja.Size = new Size(51, 13);
            this.labelMuuttuja.TabIndex = 2;
            this.labelMuuttuja.Text = "Muuttuja:";
            // 
            // FormKysyMuuttujanArvo
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(213, 75);
            this.Controls.Add(this.labelMuuttuja);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.textBoxArvo);
            this.Name = "FormKysyMuuttujanArvo";
            this.Text = "Syötä uusi arvo";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
