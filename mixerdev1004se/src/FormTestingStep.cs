/*
 * Base for the step dialogs. A subclass builds its own controls, then calls AddStepButtons, whose
 * two buttons close the form with OK or Cancel as the step's verdict. The caller reads that
 * verdict from the value ShowDialog returns.
 */
using System;
using System.Windows.Forms;

namespace mixerdev1004se
{
    /// <summary>
    /// Test step dialog of FormAdvanceTesting: Ok means the step passed (DialogResult.OK), Error
    /// that it failed (DialogResult.Cancel).
    /// </summary>
    public class FormTestingStep : mixerdev1004seBaseForm
    {
        /// <summary>
        /// Both stay null until AddStepButtons runs, so a subclass must call it before it touches
        /// either button.
        /// </summary>
        protected System.Windows.Forms.Button buttonOk;
        protected System.Windows.Forms.Button buttonError;

        /// <summary>
        /// Adds the Ok and Error buttons side by side, Ok's corner at (x, y).
        /// </summary>
        protected void AddStepButtons(int x, int y, int tabIndex)
        {
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonError = new System.Windows.Forms.Button();
            this.buttonOk.Location = new System.Drawing.Point(x, y);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(102, 31);
            this.buttonOk.TabIndex = tabIndex;
            this.buttonOk.Text = "Ok";
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // Each button is 102 wide, so Error starts 6 pixels right of Ok. With x = 202, Error
            // sits at 310.
            this.buttonError.Location = new System.Drawing.Point(x + 108, y);
            this.buttonError.Name = "buttonError";
            this.buttonError.Size = new System.Drawing.Size(102, 31);
            this.buttonError.TabIndex = tabIndex + 1;
            this.buttonError.Text = "Error";
            this.buttonError.Click += new System.EventHandler(this.buttonError_Click);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.buttonError);
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void buttonError_Click(object sender, EventArgs e)
        {
            // Closing a modal form from its title bar also gives Cancel, so that counts as a
            // failed step too.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
