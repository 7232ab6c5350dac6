namespace VideoBuilder
{
	partial class BgMusicForm
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BgMusicForm));
			this.speechVolumTextBox = new System.Windows.Forms.TextBox();
			this.speechVolumTrackBar = new System.Windows.Forms.TrackBar();
			this.label2 = new System.Windows.Forms.Label();
			this.soundVolumTextBox = new System.Windows.Forms.TextBox();
			this.soundVolumTrackBar = new System.Windows.Forms.TrackBar();
			this.label1 = new System.Windows.Forms.Label();
			this.browsButton = new System.Windows.Forms.Button();
			this.openFileTextBox = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.repeatSound = new System.Windows.Forms.CheckBox();
			this.cancelButton = new System.Windows.Forms.Button();
			this.acceptButton = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.speechVolumTrackBar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.soundVolumTrackBar)).BeginInit();
			this.SuspendLayout();
			// 
			// speechVolumTextBox
			// 
			this.speechVolumTextBox.Location = new System.Drawing.Point(266, 74);
			this.speechVolumTextBox.Name = "speechVolumTextBox";
			this.speechVolumTextBox.Size = new System.Drawing.Size(34, 20);
			this.speechVolumTextBox.TabIndex = 2;
			this.speechVolumTextBox.TextChanged += new System.EventHandler(this.SpeechVolumTextBoxTextChanged);
			// 
			// speechVolumTrackBar
			// 
			this.speechVolumTrackBar.LargeChange = 10;
			this.speechVolumTrackBar.Location = new System.Drawing.Point(15, 74);
			this.speechVolumTrackBar.Maximum = 50;
			this.speechVolumTrackBar.Name = "speechVolumTrackBar";
			this.speechVolumTrackBar.Size = new System.Drawing.Size(236, 45);
			this.speechVolumTrackBar.TabIndex = 3;
			this.speechVolumTrackBar.Scroll += new System.EventHandler(this.SpeechVolumTrackBarScroll);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(12, 59);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(122, 13);
			this.label2.TabIndex = 13;
			this.label2.Text = "Text To Speech Volume";
			// 
			// soundVolumTextBox
			// 
			this.soundVolumTextBox.Location = new System.Drawing.Point(266, 138);
			this.soundVolumTextBox.Name = "soundVolumTextBox";
			this.soundVolumTextBox.Size = new System.Drawing.Size(34, 20);
			this.soundVolumTextBox.TabIndex = 4;
			this.soundVolumTextBox.TextChanged += new System.EventHandler(this.SoundVolumTextBoxTextChanged);
			// 
			// soundVolumTrackBar
			// 
			this.soundVolumTrackBar.LargeChange = 10;
			this.soundVolumTrackBar.Location = new System.Drawing.Point(15, 138);
			this.soundVolumTrackBar.Maximum = 50;
			this.soundVolumTrackBar.Name = "soundVolumTrackBar";
			this.soundVolumTrackBar.Size = new System.Drawing.Size(236, 45);
			this.soundVolumTrackBar.TabIndex = 5;
			this.soundVolumTrackBar.Scroll += new System.EventHandler(this.SoundVolumTrackBarScroll);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 18);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(56, 13);
			this.label1.TabIndex = 17;
			this.label1.Text = "Select File";
			// 
			// browsButton
			// 
			this.browsButton.Location = new System.Drawing.Point(266, 14);
			this.browsButton.Name = "browsButton";
			this.browsButton.Size = new System.Drawing.Size(34, 20);
			this.browsButton.TabIndex = 1;
			this.browsButton.Text = "...";
			this.browsButton.UseVisualStyleBackColor = true;
			this.browsButton.Click += new System.EventHandler(this.BrowsButtonClick);
			// 
			// openFileTextBox
			// 
			this.openFileTextBox.Location = new System.Drawing.Point(74, 15);
			this.openFileTextBox.Name = "openFileTextBox";
			this.openFileTextBox.Size = new System.Drawing.Size(177, 20);
			this.openFileTextBox.TabIndex = 0;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(12, 122);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(100, 13);
			this.label3.TabIndex = 16;
			this.label3.Text = "Soundtrack Volume";
			// 
			// repeatSound
			// 
			this.repeatSound.AccessibleName = "repeatSound";
			this.repeatSound.AutoSize = true;
			this.repeatSound.Checked = true;
			this.repeatSound.CheckState = System.Windows.Forms.CheckState.Checked;
			this.repeatSound.Location = new System.Drawing.Point(15, 189);
			this.repeatSound.Name = "repeatSound";
			this.repeatSound.Size = new System.Drawing.Size(163, 17);
			this.repeatSound.TabIndex = 6;
			this.repeatSound.Text = "Repeat the backgound track";
			this.repeatSound.UseVisualStyleBackColor = true;
			this.repeatSound.CheckedChanged += new System.EventHandler(this.RepeatSoundChekBoxCheckedChanged);
			// 
			// cancelButton
			// 
			this.cancelButton.Location = new System.Drawing.Point(225, 223);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new System.Drawing.Size(75, 23);
			this.cancelButton.TabIndex = 8;
			this.cancelButton.Text = "Cancel";
			this.cancelButton.UseVisualStyleBackColor = true;
			this.cancelButton.Click += new System.EventHandler(this.CancelButtonClick);
			// 
			// acceptButton
			// 
			this.acceptButton.Location = new System.Drawing.Point(144, 223);
			this.acceptButton.Name = "acceptButton";
			this.acceptButton.Size = new System.Drawing.Size(75, 23);
			this.acceptButton.TabIndex = 7;
			this.acceptButton.Text = "Ok";
			this.acceptButton.UseVisualStyleBackColor = true;
			this.acceptButton.Click += new System.EventHandler(this.AcceptButtonClick);
			// 
			// BgMusicForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(137, 169, 184);
			this.ClientSize = new System.Drawing.Size(314, 261);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.openFileTextBox);
			this.Controls.Add(this.browsButton);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.speechVolumTrackBar);
			this.Controls.Add(this.speechVolumTextBox);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.soundVolumTrackBar);
			this.Controls.Add(this.soundVolumTextBox);
			this.Controls.Add(this.repeatSound);
			this.Controls.Add(this.acceptButton);
			this.Controls.Add(this.cancelButton);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "BgMusicForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Add Soundtrack";
			this.Load += new System.EventHandler(this.BgMusicLoad);
			((System.ComponentModel.ISupportInitialize)(this.speechVolumTrackBar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.soundVolumTrackBar)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox openFileTextBox;
		private System.Windows.Forms.Button browsButton;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TrackBar speechVolumTrackBar;
		private System.Windows.Forms.TextBox speechVolumTextBox;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TrackBar soundVolumTrackBar;
		private System.Windows.Forms.TextBox soundVolumTextBox;
		private System.Windows.Forms.CheckBox repeatSound;
		private System.Windows.Forms.Button acceptButton;
		private System.Windows.Forms.Button cancelButton;
	}
}
