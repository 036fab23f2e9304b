namespace ctrlchip0001
{
    partial class FormKVMEnableControl
    {
        private System.ComponentModel.Container components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    if (components != null)
                    {
                        components.Dispose();
                    }
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKVMEnableControl));
            this.buttonKVMUnlock = new System.Windows.Forms.Button();
            this.buttonPort = new System.Windows.Forms.Button();
            this.buttonKVMLock = new System.Windows.Forms.Button();
            this.comboBoxPort = new System.Windows.Forms.ComboBox();
            this.labelPort = new System.Windows.Forms.Label();
            this.pictureBoxKVM = new System.Windows.Forms.PictureBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.pictureBoxPort = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxKVM)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPort)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonKVMUnlock
            // 
            this.buttonKVMUnlock.Location = new System.Drawing.Point(218, 21);
            this.buttonKVMUnlock.Name = "buttonKVMUnlock";
            this.buttonKVMUnlock.Size = new System.Drawing.Size(99, 32);
            this.buttonKVMUnlock.TabIndex = 0;
            this.buttonKVMUnlock.Text = "UnLock";
            this.buttonKVMUnlock.UseVisualStyleBackColor = true;
            this.buttonKVMUnlock.Click += new System.EventHandler(this.buttonKVMUnlock_Click);
            // 
            // buttonPort
            // 
            this.buttonPort.Location = new System.Drawing.Point(218, 22);
            this.buttonPort.Name = "buttonPort";
            this.buttonPort.Size = new System.Drawing.Size(99, 23);
            this.buttonPort.TabIndex = 1;
            this.buttonPort.Text = "Port";
            this.buttonPort.UseVisualStyleBackColor = true;
            this.buttonPort.Click += new System.EventHandler(this.buttonPort_Click);
            // 
            // buttonKVMLock
            // 
            this.buttonKVMLock.Location = new System.Drawing.Point(73, 21);
            this.buttonKVMLock.Name = "buttonKVMLock";
            this.buttonKVMLock.Size = new System.Drawing.Size(99, 32);
            this.buttonKVMLock.TabIndex = 2;
            this.buttonKVMLock.Text = "Lock";
            this.buttonKVMLock.UseVisualStyleBackColor = true;
            this.buttonKVMLock.Click += new System.EventHandler(this.buttonKVMLock_Click);
            // 
            // comboBoxPort
            // 
            this.comboBoxPort.FormattingEnabled = true;
            this.comboBoxPort.Location = new System.Drawing.Point(91, 24);
            this.comboBoxPort.Name = "comboBoxPort";
            this.comboBoxPort.Size = new System.Drawing.Size(99, 20);
            this.comboBoxPort.TabIndex = 3;
            this.comboBoxPort.SelectedIndexChanged += new System.EventHandler(this.comboBoxPort_SelectedIndexChanged);
            // 
            // labelPort
            // 
            this.labelPort.AutoSize = true;
            this.labelPort.Location = new System.Drawing.Point(26, 27);
            this.labelPort.Name = "labelPort";
            this.labelPort.Size = new System.Drawing.Size(59, 12);
            this.labelPort.TabIndex = 4;
            this.labelPort.Text = "Com Port:  ";
            // 
            // pictureBoxKVM
            // 
            this.pictureBoxKVM.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxKVM.Image")));
            this.pictureBoxKVM.Location = new System.Drawing.Point(10, 21);
            this.pictureBoxKVM.Name = "pictureBoxKVM";
            this.pictureBoxKVM.Size = new System.Drawing.Size(32, 32);
            this.pictureBoxKVM.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxKVM.TabIndex = 5;
            this.pictureBoxKVM.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.buttonKVMLock);
            this.groupBox1.Controls.Add(this.pictureBoxKVM);
            this.groupBox1.Controls.Add(this.buttonKVMUnlock);
            this.groupBox1.Location = new System.Drawing.Point(28, 64);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(342, 72);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "KVM Lock";
            // 
            // pictureBoxPort
            // 
            this.pictureBoxPort.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxPort.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxPort.Image")));
            this.pictureBoxPort.Location = new System.Drawing.Point(323, 22);
            this.pictureBoxPort.Name = "pictureBoxPort";
            this.pictureBoxPort.Size = new System.Drawing.Size(22, 22);
            this.pictureBoxPort.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxPort.TabIndex = 7;
            this.pictureBoxPort.TabStop = false;
            this.pictureBoxPort.Click += new System.EventHandler(this.pictureBoxPort_Click);
            // 
            // FormKVMEnableControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(388, 157);
            this.Controls.Add(this.pictureBoxPort);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.labelPort);
            this.Controls.Add(this.comboBoxPort);
            this.Controls.Add(this.buttonPort);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormKVMEnableControl";
            this.Text = "KVM Lock Control";
            this.Shown += new System.EventHandler(this.FormKVMEnableControl_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxKVM)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPort)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button buttonKVMUnlock;
        private System.Windows.Forms.Button buttonPort;
        private System.Windows.Forms.Button buttonKVMLock;
        private System.Windows.Forms.ComboBox comboBoxPort;
        private System.Windows.Forms.Label labelPort;
        private System.Windows.Forms.PictureBox pictureBoxKVM;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.PictureBox pictureBoxPort;
    }
}
