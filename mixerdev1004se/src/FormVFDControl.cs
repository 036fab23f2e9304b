/*
 * Dialog that reads and writes a device title held as a shared byte buffer on the control unit,
 * shown as text. Get asks the unit for the title and rebuilds the text box from the buffer; Set
 * writes the text box into that same buffer and sends it. Both handlers wrap the device work
 * between GUICommandStart and GUICommandEnd.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace mixerdev1004se
{
	/// <summary>
	/// VFD に関しての設定をする
	/// </summary>
	public class FormVFDControl : mixerdev1004seBaseForm
	{
		private System.Windows.Forms.TextBox textBoxTitleText;
		private System.Windows.Forms.Label labelTitleText;
		private System.Windows.Forms.Button buttonGET;
		private System.Windows.Forms.Button buttonSET;
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.Container components = null;

		public FormVFDControl()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();
		}

		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		private void DisposeComponents()
		{
			if( components != null )
				components.Dispose();
		}

		#region Windows フォーム デザイナで生成されたコード
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。
		/// このメソッドの内容をコード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.textBoxTitleText = new System.Windows.Forms.TextBox();
			this.labelTitleText = new System.Windows.Forms.Label();
			this.buttonGET = new System.Windows.Forms.Button();
			this.buttonSET = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// textBoxTitleText
			// 
			this.textBoxTitleText.Location = new System.Drawing.Point(79, 26);
			this.textBoxTitleText.MaxLength = 16;
			this.textBoxTitleText.Name = "textBoxTitleText";
			this.textBoxTitleText.Size = new System.Drawing.Size(187, 22);
			this.textBoxTitleText.TabIndex = 0;
			// 
			// labelTitleText
			// 
			this.labelTitleText.AutoSize = true;
			this.labelTitleText.Location = new System.Drawing.Point(22, 29);
			this.labelTitleText.Name = "labelTitleText";
			this.labelTitleText.Size = new System.Drawing.Size(51, 12);
			this.labelTitleText.TabIndex = 1;
			this.labelTitleText.Text = "Title Test:";
			// 
			// buttonGET
			// 
			this.buttonGET.Location = new System.Drawing.Point(81, 73);
			this.buttonGET.Name = "buttonGET";
			this.buttonGET.Size = new System.Drawing.Size(75, 23);
			this.buttonGET.TabIndex = 2;
			this.buttonGET.Text = "Get";
			this.buttonGET.UseVisualStyleBackColor = true;
			this.buttonGET.Click += new System.EventHandler(this.buttonGET_Click);
			// 
			// buttonSET
			// 
			this.buttonSET.Location = new System.Drawing.Point(191, 73);
			this.buttonSET.Name = "buttonSET";
			this.buttonSET.Size = new System.Drawing.Size(75, 23);
			this.buttonSET.TabIndex = 3;
			this.buttonSET.Text = "Set";
			this.buttonSET.UseVisualStyleBackColor = true;
			this.buttonSET.Click += new System.EventHandler(this.buttonSET_Click);
			// 
			// FormVFDControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(293, 119);
			this.Controls.Add(this.buttonSET);
			this.Controls.Add(this.buttonGET);
			this.Controls.Add(this.labelTitleText);
			this.Controls.Add(this.textBoxTitleText);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormVFDControl";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "VFD Control";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion


		/// <summary>
		/// タイトル文字列の取得
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void buttonGET_Click(object sender, System.EventArgs e)
		{
			bool ret = true;
			GUICommandStart();
			ret = DeviceCtrl.ControlUnit.GetTitleString();
			if ( ret == true )
			{
				// Clearing first makes the loop below build the title from empty instead of
				// appending to the previous one.
				this.textBoxTitleText.Text = "";
				for(int cnt = 0;cnt < DeviceCtrl.ControlUnit.TitleString.Length;cnt++)
				{
					// Each byte becomes one character by its numeric code, so byte 65 gives 'A'.
					this.textBoxTitleText.Text = this.textBoxTitleText.Text + Convert.ToChar(DeviceCtrl.ControlUnit.TitleString[cnt]);
				}
			}
			GUICommandEnd();
		}

		/// <summary>
		/// 設定する
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void buttonSET_Click(object sender, System.EventArgs e)
		{
			GUICommandStart();
			// The loop runs over the buffer's length, so any text beyond the buffer size is not
			// sent.
			for(int cnt = 0;cnt < DeviceCtrl.ControlUnit.TitleString.Length;cnt++)
			{
				if ( cnt < this.textBoxTitleText.Text.Length )
				{
					DeviceCtrl.ControlUnit.TitleString[cnt] = (byte)this.textBoxTitleText.Text[cnt];
				}
				else
				{
					// Unused positions are filled with spaces, so "AB" in a 4-byte buffer is sent
					// as "AB  ".
					DeviceCtrl.ControlUnit.TitleString[cnt] = (byte)' ';
				}
			}
			DeviceCtrl.ControlUnit.SetTitleString(DeviceCtrl.ControlUnit.TitleString);
			GUICommandEnd();
		}

		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				DisposeComponents();
			}
    		base.Dispose( disposing );
		}
	}
}
