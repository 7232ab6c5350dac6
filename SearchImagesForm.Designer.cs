namespace VideoBuilder
{
    partial class SearchImagesForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SearchImagesForm));
            this.radioButtonGoogle = new System.Windows.Forms.RadioButton();
            this.radioButtonPinterest = new System.Windows.Forms.RadioButton();
            this.radioButtonAmazon = new System.Windows.Forms.RadioButton();
            this.radioButtonPicasa = new System.Windows.Forms.RadioButton();
            this.numericUpDownMaxResults = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxSearch = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.buttonSearch = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.buttonAddImage = new System.Windows.Forms.Button();
            this.buttonRemoveImage = new System.Windows.Forms.Button();
            this.radioButtonSaveToFolder = new System.Windows.Forms.RadioButton();
            this.radioButtonCreateSlides = new System.Windows.Forms.RadioButton();
            this.buttonCancelWindow = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonDown = new System.Windows.Forms.Button();
            this.buttonUp = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.listBoxSelectedImages = new VideoBuilder.ImageListBox();
            this.listBoxDownloadedImages = new VideoBuilder.ImageListBox();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMaxResults)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // radioButtonGoogle
            // 
            resources.ApplyResources(this.radioButtonGoogle, "radioButtonGoogle");
            this.radioButtonGoogle.Name = "radioButtonGoogle";
            this.radioButtonGoogle.TabStop = true;
            this.radioButtonGoogle.UseVisualStyleBackColor = true;
            // 
            // radioButtonPinterest
            // 
            resources.ApplyResources(this.radioButtonPinterest, "radioButtonPinterest");
            this.radioButtonPinterest.Name = "radioButtonPinterest";
            this.radioButtonPinterest.UseVisualStyleBackColor = true;
            // 
            // radioButtonAmazon
            // 
            resources.ApplyResources(this.radioButtonAmazon, "radioButtonAmazon");
            this.radioButtonAmazon.Name = "radioButtonAmazon";
            this.radioButtonAmazon.UseVisualStyleBackColor = true;
            // 
            // radioButtonPicasa
            // 
            resources.ApplyResources(this.radioButtonPicasa, "radioButtonPicasa");
            this.radioButtonPicasa.Checked = true;
            this.radioButtonPicasa.Name = "radioButtonPicasa";
            this.radioButtonPicasa.TabStop = true;
            this.radioButtonPicasa.UseVisualStyleBackColor = true;
            // 
            // numericUpDownMaxResults
            // 
            resources.ApplyResources(this.numericUpDownMaxResults, "numericUpDownMaxResults");
            this.numericUpDownMaxResults.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownMaxResults.Name = "numericUpDownMaxResults";
            this.numericUpDownMaxResults.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // textBoxSearch
            // 
            resources.ApplyResources(this.textBoxSearch, "textBoxSearch");
            this.textBoxSearch.Name = "textBoxSearch";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // buttonSearch
            // 
            resources.ApplyResources(this.buttonSearch, "buttonSearch");
            this.buttonSearch.Name = "buttonSearch";
            this.buttonSearch.UseVisualStyleBackColor = true;
            this.buttonSearch.Click += new System.EventHandler(this.buttonSearch_Click);
            // 
            // progressBar1
            // 
            resources.ApplyResources(this.progressBar1, "progressBar1");
            this.progressBar1.Name = "progressBar1";
            // 
            // buttonCancel
            // 
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // buttonAddImage
            // 
            resources.ApplyResources(this.buttonAddImage, "buttonAddImage");
            this.buttonAddImage.Name = "buttonAddImage";
            this.buttonAddImage.UseVisualStyleBackColor = true;
            this.buttonAddImage.Click += new System.EventHandler(this.buttonAddImage_Click);
            // 
            // buttonRemoveImage
            // 
            resources.ApplyResources(this.buttonRemoveImage, "buttonRemoveImage");
            this.buttonRemoveImage.Name = "buttonRemoveImage";
            this.buttonRemoveImage.UseVisualStyleBackColor = true;
            this.buttonRemoveImage.Click += new System.EventHandler(this.buttonRemoveImage_Click);
            // 
            // radioButtonSaveToFolder
            // 
            resources.ApplyResources(this.radioButtonSaveToFolder, "radioButtonSaveToFolder");
            this.radioButtonSaveToFolder.Name = "radioButtonSaveToFolder";
            this.radioButtonSaveToFolder.UseVisualStyleBackColor = true;
            // 
            // radioButtonCreateSlides
            // 
            resources.ApplyResources(this.radioButtonCreateSlides, "radioButtonCreateSlides");
            this.radioButtonCreateSlides.Checked = true;
            this.radioButtonCreateSlides.Name = "radioButtonCreateSlides";
            this.radioButtonCreateSlides.TabStop = true;
            this.radioButtonCreateSlides.UseVisualStyleBackColor = true;
            // 
            // buttonCancelWindow
            // 
            resources.ApplyResources(this.buttonCancelWindow, "buttonCancelWindow");
            this.buttonCancelWindow.Name = "buttonCancelWindow";
            this.buttonCancelWindow.UseVisualStyleBackColor = true;
            this.buttonCancelWindow.Click += new System.EventHandler(this.buttonCancelWindow_Click);
            // 
            // buttonOK
            // 
            resources.ApplyResources(this.buttonOK, "buttonOK");
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonDown
            // 
            resources.ApplyResources(this.buttonDown, "buttonDown");
            this.buttonDown.Name = "buttonDown";
            this.buttonDown.UseVisualStyleBackColor = true;
            this.buttonDown.Click += new System.EventHandler(this.buttonDown_Click);
            // 
            // buttonUp
            // 
            resources.ApplyResources(this.buttonUp, "buttonUp");
            this.buttonUp.Name = "buttonUp";
            this.buttonUp.UseVisualStyleBackColor = true;
            this.buttonUp.Click += new System.EventHandler(this.buttonUp_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.radioButtonSaveToFolder);
            this.panel1.Controls.Add(this.radioButtonCreateSlides);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // listBoxSelectedImages
            // 
            resources.ApplyResources(this.listBoxSelectedImages, "listBoxSelectedImages");
            this.listBoxSelectedImages.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.listBoxSelectedImages.FormattingEnabled = true;
            this.listBoxSelectedImages.Name = "listBoxSelectedImages";
            this.listBoxSelectedImages.SelectedIndexChanged += new System.EventHandler(this.listBoxSelectedImages_SelectedIndexChanged);
            // 
            // listBoxDownloadedImages
            // 
            resources.ApplyResources(this.listBoxDownloadedImages, "listBoxDownloadedImages");
            this.listBoxDownloadedImages.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.listBoxDownloadedImages.FormattingEnabled = true;
            this.listBoxDownloadedImages.Name = "listBoxDownloadedImages";
            this.listBoxDownloadedImages.SelectedIndexChanged += new System.EventHandler(this.listBoxDownloadedImages_SelectedIndexChanged);
            // 
            // SearchImagesForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(137)))), ((int)(((byte)(169)))), ((int)(((byte)(184)))));
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.radioButtonGoogle);
            this.Controls.Add(this.buttonDown);
            this.Controls.Add(this.radioButtonPinterest);
            this.Controls.Add(this.buttonUp);
            this.Controls.Add(this.radioButtonAmazon);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.radioButtonPicasa);
            this.Controls.Add(this.numericUpDownMaxResults);
            this.Controls.Add(this.buttonCancelWindow);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBoxSearch);
            this.Controls.Add(this.buttonRemoveImage);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.buttonAddImage);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.listBoxSelectedImages);
            this.Controls.Add(this.listBoxDownloadedImages);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.buttonSearch);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Name = "SearchImagesForm";
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMaxResults)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.NumericUpDown numericUpDownMaxResults;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBoxSearch;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button buttonSearch;
        private System.Windows.Forms.ProgressBar progressBar1;
        private ImageListBox listBoxDownloadedImages;
        private ImageListBox listBoxSelectedImages;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button buttonAddImage;
        private System.Windows.Forms.Button buttonRemoveImage;
        private System.Windows.Forms.RadioButton radioButtonSaveToFolder;
        private System.Windows.Forms.RadioButton radioButtonCreateSlides;
        private System.Windows.Forms.Button buttonCancelWindow;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonDown;
        private System.Windows.Forms.Button buttonUp;
        private System.Windows.Forms.RadioButton radioButtonAmazon;
        private System.Windows.Forms.RadioButton radioButtonPicasa;
        private System.Windows.Forms.RadioButton radioButtonPinterest;
        private System.Windows.Forms.RadioButton radioButtonGoogle;
        private System.Windows.Forms.Panel panel1;
    }
}
