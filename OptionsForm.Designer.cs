namespace VideoBuilder
{
    partial class OptionsForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OptionsForm));
            this.acceptButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.speakerComboBox = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.volumTrackBar = new System.Windows.Forms.TrackBar();
            this.label3 = new System.Windows.Forms.Label();
            this.rateTrackBar = new System.Windows.Forms.TrackBar();
            this.rateTextBox = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.widthImageTextBox = new System.Windows.Forms.TextBox();
            this.heightImageTextBox = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.delayTextBox = new System.Windows.Forms.TextBox();
            this.volumTextBox = new System.Windows.Forms.TextBox();
            this.chekBoxHighVideoSize = new System.Windows.Forms.CheckBox();
            this.checkBoxMediumVideoSize = new System.Windows.Forms.CheckBox();
            this.checkBoxLowVideoSize = new System.Windows.Forms.CheckBox();
            this.label11 = new System.Windows.Forms.Label();
            this.numericUpDownVideoBitrate = new System.Windows.Forms.NumericUpDown();
            this.chekBoxHighestVideoSize = new System.Windows.Forms.CheckBox();
            this.checkBoxHigh2 = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.volumTrackBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rateTrackBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownVideoBitrate)).BeginInit();
            this.SuspendLayout();
            // 
            // acceptButton
            // 
            this.acceptButton.Location = new System.Drawing.Point(169, 375);
            this.acceptButton.Name = "acceptButton";
            this.acceptButton.Size = new System.Drawing.Size(75, 23);
            this.acceptButton.TabIndex = 7;
            this.acceptButton.Text = "Ok";
            this.acceptButton.UseVisualStyleBackColor = true;
            this.acceptButton.Click += new System.EventHandler(this.AcceptButtonClick);
            // 
            // cancelButton
            // 
            this.cancelButton.Location = new System.Drawing.Point(250, 375);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 8;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.CancelButtonClick);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 38);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(72, 13);
            this.label1.TabIndex = 9;
            this.label1.Text = "Choose voice";
            // 
            // speakerComboBox
            // 
            this.speakerComboBox.FormattingEnabled = true;
            this.speakerComboBox.Location = new System.Drawing.Point(100, 35);
            this.speakerComboBox.Name = "speakerComboBox";
            this.speakerComboBox.Size = new System.Drawing.Size(218, 21);
            this.speakerComboBox.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 80);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(42, 13);
            this.label2.TabIndex = 10;
            this.label2.Text = "Volume";
            // 
            // volumTrackBar
            // 
            this.volumTrackBar.LargeChange = 10;
            this.volumTrackBar.Location = new System.Drawing.Point(92, 74);
            this.volumTrackBar.Maximum = 50;
            this.volumTrackBar.Name = "volumTrackBar";
            this.volumTrackBar.Size = new System.Drawing.Size(186, 45);
            this.volumTrackBar.TabIndex = 1;
            this.volumTrackBar.Scroll += new System.EventHandler(this.VolumTrackBarScroll);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 128);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 13);
            this.label3.TabIndex = 11;
            this.label3.Text = "Speech rate";
            // 
            // rateTrackBar
            // 
            this.rateTrackBar.LargeChange = 10;
            this.rateTrackBar.Location = new System.Drawing.Point(92, 122);
            this.rateTrackBar.Maximum = 20;
            this.rateTrackBar.Name = "rateTrackBar";
            this.rateTrackBar.Size = new System.Drawing.Size(186, 45);
            this.rateTrackBar.TabIndex = 2;
            this.rateTrackBar.Scroll += new System.EventHandler(this.RateTrackBarScroll);
            // 
            // rateTextBox
            // 
            this.rateTextBox.Location = new System.Drawing.Point(284, 125);
            this.rateTextBox.Name = "rateTextBox";
            this.rateTextBox.Size = new System.Drawing.Size(34, 20);
            this.rateTextBox.TabIndex = 2;
            this.rateTextBox.TextChanged += new System.EventHandler(this.RateTextBoxTextChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(12, 207);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(96, 15);
            this.label4.TabIndex = 14;
            this.label4.Text = "Video Options";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 333);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(35, 13);
            this.label5.TabIndex = 15;
            this.label5.Text = "Width";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(105, 333);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(38, 13);
            this.label6.TabIndex = 16;
            this.label6.Text = "Height";
            // 
            // widthImageTextBox
            // 
            this.widthImageTextBox.Enabled = false;
            this.widthImageTextBox.Location = new System.Drawing.Point(51, 330);
            this.widthImageTextBox.Name = "widthImageTextBox";
            this.widthImageTextBox.Size = new System.Drawing.Size(34, 20);
            this.widthImageTextBox.TabIndex = 5;
            // 
            // heightImageTextBox
            // 
            this.heightImageTextBox.Enabled = false;
            this.heightImageTextBox.Location = new System.Drawing.Point(155, 330);
            this.heightImageTextBox.Name = "heightImageTextBox";
            this.heightImageTextBox.Size = new System.Drawing.Size(34, 20);
            this.heightImageTextBox.TabIndex = 6;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(12, 9);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(96, 15);
            this.label7.TabIndex = 9;
            this.label7.Text = "Audio Options";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 174);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(159, 13);
            this.label8.TabIndex = 13;
            this.label8.Text = "Pause between slides (seconds)";
            // 
            // delayTextBox
            // 
            this.delayTextBox.Location = new System.Drawing.Point(284, 171);
            this.delayTextBox.Name = "delayTextBox";
            this.delayTextBox.Size = new System.Drawing.Size(34, 20);
            this.delayTextBox.TabIndex = 3;
            // 
            // volumTextBox
            // 
            this.volumTextBox.Location = new System.Drawing.Point(284, 77);
            this.volumTextBox.Name = "volumTextBox";
            this.volumTextBox.Size = new System.Drawing.Size(34, 20);
            this.volumTextBox.TabIndex = 1;
            this.volumTextBox.TextChanged += new System.EventHandler(this.VolumTextBoxTextChanged);
            // 
            // chekBoxHighVideoSize
            // 
            this.chekBoxHighVideoSize.AccessibleName = "autoDimensions";
            this.chekBoxHighVideoSize.AutoSize = true;
            this.chekBoxHighVideoSize.Checked = true;
            this.chekBoxHighVideoSize.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chekBoxHighVideoSize.Location = new System.Drawing.Point(15, 281);
            this.chekBoxHighVideoSize.Name = "chekBoxHighVideoSize";
            this.chekBoxHighVideoSize.Size = new System.Drawing.Size(116, 17);
            this.chekBoxHighVideoSize.TabIndex = 4;
            this.chekBoxHighVideoSize.Text = "High (960x720) 4:3";
            this.chekBoxHighVideoSize.UseVisualStyleBackColor = true;
            this.chekBoxHighVideoSize.CheckedChanged += new System.EventHandler(this.chekBoxHighVideoSizeCheckedChanged);
            // 
            // checkBoxMediumVideoSize
            // 
            this.checkBoxMediumVideoSize.AutoSize = true;
            this.checkBoxMediumVideoSize.Location = new System.Drawing.Point(168, 232);
            this.checkBoxMediumVideoSize.Name = "checkBoxMediumVideoSize";
            this.checkBoxMediumVideoSize.Size = new System.Drawing.Size(115, 17);
            this.checkBoxMediumVideoSize.TabIndex = 22;
            this.checkBoxMediumVideoSize.Text = "Med (640x480) 4:3";
            this.checkBoxMediumVideoSize.UseVisualStyleBackColor = true;
            this.checkBoxMediumVideoSize.CheckedChanged += new System.EventHandler(this.checkBoxMediumVideoSize_CheckedChanged);
            this.checkBoxMediumVideoSize.CheckStateChanged += new System.EventHandler(this.checkBoxMediumVideoSize_CheckStateChanged);
            // 
            // checkBoxLowVideoSize
            // 
            this.checkBoxLowVideoSize.AutoSize = true;
            this.checkBoxLowVideoSize.Location = new System.Drawing.Point(169, 258);
            this.checkBoxLowVideoSize.Name = "checkBoxLowVideoSize";
            this.checkBoxLowVideoSize.Size = new System.Drawing.Size(114, 17);
            this.checkBoxLowVideoSize.TabIndex = 23;
            this.checkBoxLowVideoSize.Text = "Low (480x320) 3:2";
            this.checkBoxLowVideoSize.UseVisualStyleBackColor = true;
            this.checkBoxLowVideoSize.CheckedChanged += new System.EventHandler(this.checkBoxLowVideoSize_CheckedChanged);
            this.checkBoxLowVideoSize.CheckStateChanged += new System.EventHandler(this.checkBoxLowVideoSize_CheckStateChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(219, 334);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(39, 13);
            this.label11.TabIndex = 24;
            this.label11.Text = "Quality";
            // 
            // numericUpDownVideoBitrate
            // 
            this.numericUpDownVideoBitrate.Location = new System.Drawing.Point(267, 331);
            this.numericUpDownVideoBitrate.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownVideoBitrate.Name = "numericUpDownVideoBitrate";
            this.numericUpDownVideoBitrate.Size = new System.Drawing.Size(49, 20);
            this.numericUpDownVideoBitrate.TabIndex = 25;
            this.numericUpDownVideoBitrate.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // chekBoxHighestVideoSize
            // 
            this.chekBoxHighestVideoSize.AutoSize = true;
            this.chekBoxHighestVideoSize.Location = new System.Drawing.Point(15, 235);
            this.chekBoxHighestVideoSize.Name = "chekBoxHighestVideoSize";
            this.chekBoxHighestVideoSize.Size = new System.Drawing.Size(154, 17);
            this.chekBoxHighestVideoSize.TabIndex = 26;
            this.chekBoxHighestVideoSize.Text = "Highest (1920 x 1080) 16:9";
            this.chekBoxHighestVideoSize.UseVisualStyleBackColor = true;
            this.chekBoxHighestVideoSize.CheckedChanged += new System.EventHandler(this.chekBoxHighestVideoSize_CheckedChanged);
            this.chekBoxHighestVideoSize.CheckStateChanged += new System.EventHandler(this.chekBoxHighestVideoSize_CheckStateChanged);
            // 
            // checkBoxHigh2
            // 
            this.checkBoxHigh2.AutoSize = true;
            this.checkBoxHigh2.Location = new System.Drawing.Point(15, 258);
            this.checkBoxHigh2.Name = "checkBoxHigh2";
            this.checkBoxHigh2.Size = new System.Drawing.Size(128, 17);
            this.checkBoxHigh2.TabIndex = 27;
            this.checkBoxHigh2.Text = "High (1280x720) 16:9";
            this.checkBoxHigh2.UseVisualStyleBackColor = true;
            this.checkBoxHigh2.CheckedChanged += new System.EventHandler(this.checkBoxHigh2_CheckedChanged);
            this.checkBoxHigh2.CheckStateChanged += new System.EventHandler(this.checkBoxHigh2_CheckStateChanged);
            // 
            // OptionsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(137)))), ((int)(((byte)(169)))), ((int)(((byte)(184)))));
            this.ClientSize = new System.Drawing.Size(339, 410);
            this.Controls.Add(this.checkBoxHigh2);
            this.Controls.Add(this.chekBoxHighestVideoSize);
            this.Controls.Add(this.numericUpDownVideoBitrate);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.checkBoxLowVideoSize);
            this.Controls.Add(this.checkBoxMediumVideoSize);
            this.Controls.Add(this.chekBoxHighVideoSize);
            this.Controls.Add(this.volumTextBox);
            this.Controls.Add(this.delayTextBox);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.heightImageTextBox);
            this.Controls.Add(this.widthImageTextBox);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.rateTextBox);
            this.Controls.Add(this.rateTrackBar);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.volumTrackBar);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.speakerComboBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.acceptButton);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(355, 403);
            this.Name = "OptionsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Auto Video Creator Options";
            this.Load += new System.EventHandler(this.OptionsLoad);
            ((System.ComponentModel.ISupportInitialize)(this.volumTrackBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rateTrackBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownVideoBitrate)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button acceptButton;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox speakerComboBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TrackBar volumTrackBar;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TrackBar rateTrackBar;
        private System.Windows.Forms.TextBox rateTextBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox widthImageTextBox;
        private System.Windows.Forms.TextBox heightImageTextBox;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox delayTextBox;
        private System.Windows.Forms.TextBox volumTextBox;
        private System.Windows.Forms.CheckBox chekBoxHighVideoSize;
        private System.Windows.Forms.CheckBox checkBoxMediumVideoSize;
        private System.Windows.Forms.CheckBox checkBoxLowVideoSize;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.NumericUpDown numericUpDownVideoBitrate;
        private System.Windows.Forms.CheckBox chekBoxHighestVideoSize;
        private System.Windows.Forms.CheckBox checkBoxHigh2;
    }
}
