/*
 * Lets an operator put a test pattern on one of four mixer inputs and judge it on the output. Each
 * button click wraps one DeviceCtrl call in GUICommandStart and GUICommandEnd and shows its bool
 * result through ShowState. The Ok and Error buttons inherited from FormTestingStep then record
 * the verdict.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace mixerdev1004se
{
    /// <summary>
    /// Input signal test step of FormAdvanceTesting. Mode 0 tests the 4 inputs modular, mode 1 the
    /// SDI modular. A test pattern is shown on the chosen input and the operator checks it on the
    /// output.
    /// </summary>
    public class FormTestingInputSignal : FormTestingStep
    {
        /// <summary>
        /// Only picks the window title; both modes send the same commands.
        /// </summary>
        public int TestingMode;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label labelInput;
        private System.Windows.Forms.ComboBox comboBoxInput;
        private System.Windows.Forms.Label labelPattern;
        private System.Windows.Forms.NumericUpDown numericUpDownPattern;
        private System.Windows.Forms.Button buttonPattern;
        private System.Windows.Forms.Button buttonPatternColor;
        private System.Windows.Forms.Label labelState;

        public FormTestingInputSignal(int mode)
        {
            InitializeComponent();
            TestingMode = mode;
            if (mode == 0)
            {
                this.Text = "Input Signal Testing - 4 Inputs Modular";
            }
            else
            {
                this.Text = "Input Signal Testing - SDI Modular";
            }
            // Without this preselection SelectedIndex would be -1, and a pattern click would then
            // send module 0.
            this.comboBoxInput.SelectedIndex = 0;
        }

        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelInput = new System.Windows.Forms.Label();
            this.comboBoxInput = new System.Windows.Forms.ComboBox();
            this.labelPattern = new System.Windows.Forms.Label();
            this.numericUpDownPattern = new System.Windows.Forms.NumericUpDown();
            this.buttonPattern = new System.Windows.Forms.Button();
            this.buttonPatternColor = new System.Windows.Forms.Button();
            this.labelState = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPattern)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelInput);
            this.groupBox1.Controls.Add(this.comboBoxInput);
            this.groupBox1.Controls.Add(this.labelPattern);
            this.groupBox1.Controls.Add(this.numericUpDownPattern);
            this.groupBox1.Controls.Add(this.buttonPattern);
            this.groupBox1.Controls.Add(this.buttonPatternColor);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(400, 100);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Please check the test pattern of each input on the output.";
            this.labelInput.AutoSize = true;
            this.labelInput.Location = new System.Drawing.Point(8, 28);
            this.labelInput.Name = "labelInput";
            this.labelInput.Text = "Input: ";
            this.comboBoxInput.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxInput.Items.AddRange(new object[] { "Input 1", "Input 2", "Input 3", "Input 4" });
            this.comboBoxInput.Location = new System.Drawing.Point(70, 24);
            this.comboBoxInput.Name = "comboBoxInput";
            this.comboBoxInput.Size = new System.Drawing.Size(100, 20);
            this.labelPattern.AutoSize = true;
            this.labelPattern.Location = new System.Drawing.Point(190, 28);
            this.labelPattern.Name = "labelPattern";
            this.labelPattern.Text = "Pattern: ";
            this.numericUpDownPattern.Location = new System.Drawing.Point(250, 24);
            this.numericUpDownPattern.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
            this.numericUpDownPattern.Name = "numericUpDownPattern";
            this.numericUpDownPattern.Size = new System.Drawing.Size(60, 22);
            this.buttonPattern.Location = new System.Drawing.Point(70, 56);
            this.buttonPattern.Name = "buttonPattern";
            this.buttonPattern.Size = new System.Drawing.Size(121, 33);
            this.buttonPattern.Text = "Show Pattern";
            this.buttonPattern.Click += new System.EventHandler(this.buttonPattern_Click);
            this.buttonPatternColor.Location = new System.Drawing.Point(200, 56);
            this.buttonPatternColor.Name = "buttonPatternColor";
            this.buttonPatternColor.Size = new System.Drawing.Size(121, 33);
            this.buttonPatternColor.Text = "Pattern Color...";
            this.buttonPatternColor.Click += new System.EventHandler(this.buttonPatternColor_Click);
            // 
            // labelState
            // 
            this.labelState.AutoSize = true;
            this.labelState.Location = new System.Drawing.Point(12, 130);
            this.labelState.Name = "labelState";
            this.labelState.Text = "";
            // 
            // FormTestingInputSignal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(424, 165);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.labelState);
            AddStepButtons(202, 122, 1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.Name = "FormTestingInputSignal";
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPattern)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void ShowState(bool ok)
        {
            this.labelState.Text = ok ? "Ok" : "Fail";
            this.labelState.ForeColor = ok ? Color.Green : Color.Red;
        }

        private void buttonPattern_Click(object sender, EventArgs e)
        {
            // The pattern box runs from 0 to 15, so the byte cast cannot overflow. Input 3 (index
            // 2) with pattern 5 sends module 3 and pattern 5.
            GUICommandStart();
            // SetChannelPattern takes the 1-based module number.
            ShowState(DeviceCtrl.SetChannelPattern((byte)(comboBoxInput.SelectedIndex + 1), (byte)numericUpDownPattern.Value));
            GUICommandEnd();
        }

        private void buttonPatternColor_Click(object sender, EventArgs e)
        {
            ColorDialog dlg = new ColorDialog();
            // Cancelling the colour dialog returns before any command is sent, so the last state
            // text stays on screen.
            if (dlg.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }
            GUICommandStart();
            ShowState(DeviceCtrl.SetChannelPaternColor(dlg.Color.R, dlg.Color.G, dlg.Color.B));
            GUICommandEnd();
        }
    }
}
