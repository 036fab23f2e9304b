namespace ctrlchip0001
{
    partial class FormFWUpdate
    {
        private System.ComponentModel.Container components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    ChipCtrl.m_pConnector.ConnectorClose();
                    ChipCtrl.m_pConnector.port.BaudRate = OrgBaudRate;
                    if (BKW_FWUpdate != null)
                    {
                        BKW_FWUpdate.Dispose();
                    }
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormFWUpdate));
            this.PBRFWUpdate = new System.Windows.Forms.ProgressBar();
            this.labelUpdateStep = new System.Windows.Forms.Label();
            this.labelUpdateContent = new System.Windows.Forms.Label();
            this.BKW_FWUpdate = new System.ComponentModel.BackgroundWorker();
            this.SuspendLayout();
            // 
            // PBRFWUpdate
            // 
            this.PBRFWUpdate.Location = new System.Drawing.Point(14, 38);
            this.PBRFWUpdate.Name = "PBRFWUpdate";
            this.PBRFWUpdate.Size = new System.Drawing.Size(331, 13);
            this.PBRFWUpdate.TabIndex = 0;
            // 
            // labelUpdateStep
            // 
            this.labelUpdateStep.Font = new System.Drawing.Font("PMingLiU", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labelUpdateStep.Location = new System.Drawing.Point(277, 12);
            this.labelUpdateStep.Name = "labelUpdateStep";
            this.labelUpdateStep.Size = new System.Drawing.Size(68, 23);
            this.labelUpdateStep.TabIndex = 2;
            this.labelUpdateStep.Text = "1/3";
            this.labelUpdateStep.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelUpdateContent
            // 
            this.labelUpdateContent.AutoSize = true;
            this.labelUpdateContent.Font = new System.Drawing.Font("PMingLiU", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labelUpdateContent.Location = new System.Drawing.Point(14, 15);
            this.labelUpdateContent.Name = "labelUpdateContent";
            this.labelUpdateContent.Size = new System.Drawing.Size(97, 13);
            this.labelUpdateContent.TabIndex = 3;
            this.labelUpdateContent.Text = "Handshaking....";
            // 
            // BKW_FWUpdate
            // 
            this.BKW_FWUpdate.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BKW_FWUpdate_DoWork);
            // 
            // FormFWUpdate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(357, 64);
            this.Controls.Add(this.labelUpdateContent);
            this.Controls.Add(this.labelUpdateStep);
            this.Controls.Add(this.PBRFWUpdate);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormFWUpdate";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Firmware Update";
            this.Shown += new System.EventHandler(this.FormFWUpdate_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ProgressBar PBRFWUpdate;
        private System.Windows.Forms.Label labelUpdateStep;
        private System.Windows.Forms.Label labelUpdateContent;
        private System.ComponentModel.BackgroundWorker BKW_FWUpdate;
    }
}
