namespace VideoBuilder
{
    partial class MainForm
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
            this.searchImagesButton = new System.Windows.Forms.Button();
            this.optionsButton = new System.Windows.Forms.Button();
            this.soundtrackButton = new System.Windows.Forms.Button();
            this.saveButton = new System.Windows.Forms.Button();
            this.openButton = new System.Windows.Forms.Button();
            this.slidesListBox = new VideoBuilder.ImageListBox();
            this.SuspendLayout();
            // 
            // searchImagesButton
            // 
            this.searchImagesButton.Location = new System.Drawing.Point(12, 12);
            this.searchImagesButton.Name = "searchImagesButton";
            this.searchImagesButton.Size = new System.Drawing.Size(105, 23);
            this.searchImagesButton.TabIndex = 0;
            this.searchImagesButton.Text = "Search Images...";
            this.searchImagesButton.UseVisualStyleBackColor = true;
            this.searchImagesButton.Click += new System.EventHandler(this.SearchImagesButtonClick);
            // 
            // optionsButton
            // 
            this.optionsButton.Location = new System.Drawing.Point(123, 12);
            this.optionsButton.Name = "optionsButton";
            this.optionsButton.Size = new System.Drawing.Size(80, 23);
            this.optionsButton.TabIndex = 1;
            this.optionsButton.Text = "Options...";
            this.optionsButton.UseVisualStyleBackColor = true;
            this.optionsButton.Click += new System.EventHandler(this.OptionsButtonClick);
            // 
            // soundtrackButton
            // 
            this.soundtrackButton.Location = new System.Drawing.Point(209, 12);
            this.soundtrackButton.Name = "soundtrackButton";
            this.soundtrackButton.Size = new System.Drawing.Size(90, 23);
            this.soundtrackButton.TabIndex = 2;
            this.soundtrackButton.Text = "Soundtrack...";
            this.soundtrackButton.UseVisualStyleBackColor = true;
            this.soundtrackButton.Click += new System.EventHandler(this.SoundtrackButtonClick);
            // 
            // saveButton
            // 
            this.saveButton.Location = new System.Drawing.Point(305, 12);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(75, 23);
            this.saveButton.TabIndex = 3;
            this.saveButton.Text = "Save...";
            this.saveButton.UseVisualStyleBackColor = true;
            this.saveButton.Click += new System.EventHandler(this.SaveButtonClick);
            // 
            // openButton
            // 
            this.openButton.Location = new System.Drawing.Point(386, 12);
            this.openButton.Name = "openButton";
            this.openButton.Size = new System.Drawing.Size(75, 23);
            this.openButton.TabIndex = 4;
            this.openButton.Text = "Open...";
            this.openButton.UseVisualStyleBackColor = true;
            this.openButton.Click += new System.EventHandler(this.OpenButtonClick);
            // 
            // slidesListBox
            // 
            this.slidesListBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.slidesListBox.FormattingEnabled = true;
            this.slidesListBox.Location = new System.Drawing.Point(12, 45);
            this.slidesListBox.Name = "slidesListBox";
            this.slidesListBox.Size = new System.Drawing.Size(449, 404);
            this.slidesListBox.TabIndex = 5;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(137)))), ((int)(((byte)(169)))), ((int)(((byte)(184)))));
            this.ClientSize = new System.Drawing.Size(473, 461);
            this.Controls.Add(this.searchImagesButton);
            this.Controls.Add(this.optionsButton);
            this.Controls.Add(this.soundtrackButton);
            this.Controls.Add(this.saveButton);
            this.Controls.Add(this.openButton);
            this.Controls.Add(this.slidesListBox);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "VideoBuilder";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button searchImagesButton;
        private System.Windows.Forms.Button optionsButton;
        private System.Windows.Forms.Button soundtrackButton;
        private System.Windows.Forms.Button saveButton;
        private System.Windows.Forms.Button openButton;
        private ImageListBox slidesListBox;
    }
}
