#region

using System;
using System.Windows.Forms;

#endregion

namespace mixerchip0002
{
    /// <summary>
    ///   TT_TestingPage: the layout and answers the factory test pages share: the instruction
    ///   label, an optional action button, OK (DialogResult.OK) and Error (DialogResult.No).
    ///   Each page sets its texts and runs its device calls in the action button's handler.
    /// </summary>
    public class TT_TestingPage : mixerchip0002BaseForm
    {
        protected Label label1;
        protected Button buttonOK;
        protected Button buttonError;

        /// <summary>
        /// The page with an action button below the instruction: both answers stay disabled
        /// until the action has run (Answer).
        /// </summary>
        protected void InitializePage(string title, string instruction, Button action)
        {
            InitializePage(title, instruction, 111, 148, 214, action);
            buttonOK.Enabled = false;
            buttonError.Enabled = false;
        }

        /// <summary>
        /// Lays out label1 (labelHeight high), the controls between it and the answers, and OK
        /// and Error at buttonTop. The form is named after the page's class.
        /// </summary>
        protected void InitializePage(string title, string instruction, int labelHeight, int buttonTop, int clientHeight, params Control[] between)
        {
            label1 = new Label();
            buttonOK = PageButton("OK", 225, buttonTop, buttonOK_Click);
            buttonError = PageButton("Error", 366, buttonTop, buttonError_Click);
            SuspendLayout();
            label1.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold);
            label1.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            label1.Location = new System.Drawing.Point(10, 23);
            label1.Size = new System.Drawing.Size(502, labelHeight);
            label1.Text = instruction;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(522, clientHeight);
            Controls.Add(label1);
            Controls.AddRange(between);
            Controls.Add(buttonOK);
            Controls.Add(buttonError);
            FormBorderStyle = FormBorderStyle.Fixed3D;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = GetType().Name;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = title;
            TopMost = true;
            ResumeLayout(false);
        }

        /// <summary>A button of the pages' row: Arial 14.25, 135 x 44.</summary>
        protected static Button PageButton(string text, int x, int y, EventHandler click)
        {
            Button button = new Button();
            button.Font = new System.Drawing.Font("Arial", 14.25F);
            button.Location = new System.Drawing.Point(x, y);
            button.Size = new System.Drawing.Size(135, 44);
            button.Text = text;
            button.Click += click;
            return button;
        }

        /// <summary>The action button left of OK.</summary>
        protected static Button ActionButton(string text, EventHandler click)
        {
            return PageButton(text, 14, 148, click);
        }

        /// <summary>
        /// cr is true when every device call returned true (each runs only while the ones before
        /// it did). OK is enabled only then; Error is enabled either way, so a failed step can
        /// still be reported.
        /// </summary>
        protected void Answer(bool cr)
        {
            buttonOK.Enabled = cr;
            buttonError.Enabled = true;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        private void buttonError_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.No;
        }
    }
}
