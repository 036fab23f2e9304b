/*
 * Opens the control board's KVM dialog so the operator can exercise lock and unlock, then records
 * the result with the inherited Ok and Error buttons.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace mixerdev1004se
{
    /// <summary>
    /// KVM modular test step of FormAdvanceTesting. The lock and unlock commands are run in the
    /// control board's own KVM dialog, ctrlchip0001.FormKVMEnableControl, on DeviceCtrl.ControlUnit.
    /// </summary>
    public class FormTestingKVMModular : FormTestingStep
    {
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button buttonKVMControl;

        public FormTestingKVMModular()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.buttonKVMControl = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.buttonKVMControl);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(400, 100);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "KVM Lock and Unlock";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(380, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "Please lock and unlock the KVM and check the keyboard and mouse switching.";
            // 
            // buttonKVMControl
            // 
            this.buttonKVMControl.Location = new System.Drawing.Point(140, 52);
            this.buttonKVMControl.Name = "buttonKVMControl";
            this.buttonKVMControl.Size = new System.Drawing.Size(121, 33);
            this.buttonKVMControl.TabIndex = 1;
            this.buttonKVMControl.Text = "KVM Control...";
            this.buttonKVMControl.UseVisualStyleBackColor = true;
            this.buttonKVMControl.Click += new System.EventHandler(this.buttonKVMControl_Click);
            // 
            // FormTestingKVMModular
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(424, 165);
            this.Controls.Add(this.groupBox1);
            AddStepButtons(202, 122, 1);
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonError.UseVisualStyleBackColor = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.Name = "FormTestingKVMModular";
            this.Text = "KVM Modular Testing";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        private void buttonKVMControl_Click(object sender, EventArgs e)
        {
            ctrlchip0001.FormKVMEnableControl kvm = new ctrlchip0001.FormKVMEnableControl();
            // The dialog's own result is ignored. Only Ok or Error decides this step.
            kvm.Chip = DeviceCtrl.ControlUnit;
            kvm.ShowDialog(this);
        }
    }
}
