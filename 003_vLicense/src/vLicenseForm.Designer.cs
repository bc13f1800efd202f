namespace vLicense
{
    partial class vLicenseForm
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label labelNamePlugin;
        private System.Windows.Forms.Label labelLicenseGranted;
        private System.Windows.Forms.Label labelLicenseType;
        private System.Windows.Forms.Label labelLicenseExpiration;
        private System.Windows.Forms.Label labelCopyright;
        private System.Windows.Forms.Label labelType;
        private System.Windows.Forms.Label labelExpiration;
        private System.Windows.Forms.Label labelVersion;
        private System.Windows.Forms.Label labelPluginVersion;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBoxClientCode;
        private System.Windows.Forms.Button buttonAutoLicense;
        private System.Windows.Forms.Button buttoManualLicesing;
        private System.Windows.Forms.TextBox textBoxLicenseCode;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labelGranted;
        private System.Windows.Forms.Button buttonClose;
        private System.Windows.Forms.Label labelLicenseUrl;
        private System.Windows.Forms.WebBrowser webBrowserLicenseText;
        private System.Windows.Forms.HelpProvider helpProvider1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label labelError;
        private System.Windows.Forms.Label labelSuccess;
      

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
          if (disposing && (components != null))
          {
            components.Dispose();
          }
          base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.labelNamePlugin = new System.Windows.Forms.Label();
            this.labelLicenseGranted = new System.Windows.Forms.Label();
            this.labelLicenseType = new System.Windows.Forms.Label();
            this.labelLicenseExpiration = new System.Windows.Forms.Label();
            this.labelCopyright = new System.Windows.Forms.Label();
            this.labelType = new System.Windows.Forms.Label();
            this.labelExpiration = new System.Windows.Forms.Label();
            this.labelVersion = new System.Windows.Forms.Label();
            this.labelPluginVersion = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxClientCode = new System.Windows.Forms.TextBox();
            this.buttonAutoLicense = new System.Windows.Forms.Button();
            this.buttoManualLicesing = new System.Windows.Forms.Button();
            this.textBoxLicenseCode = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.labelGranted = new System.Windows.Forms.Label();
            this.buttonClose = new System.Windows.Forms.Button();
            this.labelLicenseUrl = new System.Windows.Forms.Label();
            this.webBrowserLicenseText = new System.Windows.Forms.WebBrowser();
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelError = new System.Windows.Forms.Label();
            this.labelSuccess = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::vLicense.Properties.Resources.logoMilenor;
            this.pictureBox1.Location = new System.Drawing.Point(13, 6);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(227, 50);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // labelNamePlugin
            // 
            this.labelNamePlugin.AutoSize = true;
            this.labelNamePlugin.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelNamePlugin.Location = new System.Drawing.Point(13, 59);
            this.labelNamePlugin.Name = "labelNamePlugin";
            this.labelNamePlugin.Size = new System.Drawing.Size(218, 16);
            this.labelNamePlugin.TabIndex = 1;
            this.labelNamePlugin.Text = "Hikvision Plugin for MASVideo";
            // 
            // labelLicenseGranted
            // 
            this.labelLicenseGranted.AutoSize = true;
            this.labelLicenseGranted.Location = new System.Drawing.Point(48, 314);
            this.labelLicenseGranted.Name = "labelLicenseGranted";
            this.labelLicenseGranted.Size = new System.Drawing.Size(60, 13);
            this.labelLicenseGranted.TabIndex = 2;
            this.labelLicenseGranted.Text = "Granted to:";
            this.labelLicenseGranted.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelLicenseType
            // 
            this.labelLicenseType.AutoSize = true;
            this.labelLicenseType.Location = new System.Drawing.Point(34, 290);
            this.labelLicenseType.Name = "labelLicenseType";
            this.labelLicenseType.Size = new System.Drawing.Size(74, 13);
            this.labelLicenseType.TabIndex = 3;
            this.labelLicenseType.Text = "License Type:";
            this.labelLicenseType.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelLicenseExpiration
            // 
            this.labelLicenseExpiration.AutoSize = true;
            this.labelLicenseExpiration.Location = new System.Drawing.Point(196, 290);
            this.labelLicenseExpiration.Name = "labelLicenseExpiration";
            this.labelLicenseExpiration.Size = new System.Drawing.Size(65, 13);
            this.labelLicenseExpiration.TabIndex = 4;
            this.labelLicenseExpiration.Text = "Valid period:";
            // 
            // labelCopyright
            // 
            this.labelCopyright.AutoSize = true;
            this.labelCopyright.Location = new System.Drawing.Point(13, 389);
            this.labelCopyright.Name = "labelCopyright";
            this.labelCopyright.Size = new System.Drawing.Size(209, 13);
            this.labelCopyright.TabIndex = 5;
            this.labelCopyright.Text = "Copyright 2014. Milenor. All rights reserved";
            // 
            // labelType
            // 
            this.labelType.AutoSize = true;
            this.labelType.Location = new System.Drawing.Point(110, 290);
            this.labelType.Name = "labelType";
            this.labelType.Size = new System.Drawing.Size(50, 13);
            this.labelType.TabIndex = 6;
            this.labelType.Text = "Unlimited";
            // 
            // labelExpiration
            // 
            this.labelExpiration.AutoSize = true;
            this.labelExpiration.Location = new System.Drawing.Point(293, 290);
            this.labelExpiration.Name = "labelExpiration";
            this.labelExpiration.Size = new System.Drawing.Size(13, 13);
            this.labelExpiration.TabIndex = 7;
            this.labelExpiration.Text = "--";
            // 
            // labelVersion
            // 
            this.labelVersion.AutoSize = true;
            this.labelVersion.Location = new System.Drawing.Point(85, 262);
            this.labelVersion.Name = "labelVersion";
            this.labelVersion.Size = new System.Drawing.Size(31, 13);
            this.labelVersion.TabIndex = 9;
            this.labelVersion.Text = "1.0.0";
            // 
            // labelPluginVersion
            // 
            this.labelPluginVersion.AutoSize = true;
            this.labelPluginVersion.Location = new System.Drawing.Point(34, 262);
            this.labelPluginVersion.Name = "labelPluginVersion";
            this.labelPluginVersion.Size = new System.Drawing.Size(45, 13);
            this.labelPluginVersion.TabIndex = 8;
            this.labelPluginVersion.Text = "Version:";
            this.labelPluginVersion.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(44, 342);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(64, 13);
            this.label2.TabIndex = 10;
            this.label2.Text = "Client Code:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // textBoxClientCode
            // 
            this.textBoxClientCode.Location = new System.Drawing.Point(113, 339);
            this.textBoxClientCode.Multiline = true;
            this.textBoxClientCode.Name = "textBoxClientCode";
            this.textBoxClientCode.ReadOnly = true;
            this.textBoxClientCode.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.textBoxClientCode.Size = new System.Drawing.Size(282, 36);
            this.textBoxClientCode.TabIndex = 11;
            // 
            // buttonAutoLicense
            // 
            this.buttonAutoLicense.Location = new System.Drawing.Point(284, 417);
            this.buttonAutoLicense.Name = "buttonAutoLicense";
            this.buttonAutoLicense.Size = new System.Drawing.Size(113, 23);
            this.buttonAutoLicense.TabIndex = 12;
            this.buttonAutoLicense.Text = "Online Activation";
            this.buttonAutoLicense.UseVisualStyleBackColor = true;
            this.buttonAutoLicense.Click += new System.EventHandler(this.buttonAutoLicense_Click);
            // 
            // buttoManualLicesing
            // 
            this.buttoManualLicesing.Location = new System.Drawing.Point(284, 446);
            this.buttoManualLicesing.Name = "buttoManualLicesing";
            this.buttoManualLicesing.Size = new System.Drawing.Size(113, 23);
            this.buttoManualLicesing.TabIndex = 13;
            this.buttoManualLicesing.Text = "Manual Activation";
            this.buttoManualLicesing.UseVisualStyleBackColor = true;
            this.buttoManualLicesing.Click += new System.EventHandler(this.buttoManualLicesing_Click);
            // 
            // textBoxLicenseCode
            // 
            this.textBoxLicenseCode.Location = new System.Drawing.Point(16, 448);
            this.textBoxLicenseCode.Multiline = true;
            this.textBoxLicenseCode.Name = "textBoxLicenseCode";
            this.textBoxLicenseCode.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.textBoxLicenseCode.Size = new System.Drawing.Size(253, 21);
            this.textBoxLicenseCode.TabIndex = 14;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 434);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(141, 13);
            this.label1.TabIndex = 15;
            this.label1.Text = "Type here the License Code";
            // 
            // labelGranted
            // 
            this.labelGranted.AutoSize = true;
            this.labelGranted.Location = new System.Drawing.Point(110, 314);
            this.labelGranted.Name = "labelGranted";
            this.labelGranted.Size = new System.Drawing.Size(13, 13);
            this.labelGranted.TabIndex = 16;
            this.labelGranted.Text = "--";
            // 
            // buttonClose
            // 
            this.buttonClose.Location = new System.Drawing.Point(306, 491);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.TabIndex = 17;
            this.buttonClose.Text = "Close";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // labelLicenseUrl
            // 
            this.labelLicenseUrl.AutoSize = true;
            this.labelLicenseUrl.ForeColor = System.Drawing.Color.Blue;
            this.labelLicenseUrl.Location = new System.Drawing.Point(16, 476);
            this.labelLicenseUrl.Name = "labelLicenseUrl";
            this.labelLicenseUrl.Size = new System.Drawing.Size(35, 13);
            this.labelLicenseUrl.TabIndex = 18;
            this.labelLicenseUrl.Text = "label3";
            this.labelLicenseUrl.Click += new System.EventHandler(this.labelLicenseUrl_Click);
            // 
            // webBrowserLicenseText
            // 
            this.webBrowserLicenseText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowserLicenseText.Location = new System.Drawing.Point(0, 0);
            this.webBrowserLicenseText.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowserLicenseText.Name = "webBrowserLicenseText";
            this.webBrowserLicenseText.Size = new System.Drawing.Size(407, 171);
            this.webBrowserLicenseText.TabIndex = 19;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.webBrowserLicenseText);
            this.panel1.Location = new System.Drawing.Point(19, 78);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(409, 173);
            this.panel1.TabIndex = 20;
            // 
            // labelError
            // 
            this.labelError.AutoSize = true;
            this.labelError.ForeColor = System.Drawing.Color.Red;
            this.labelError.Location = new System.Drawing.Point(16, 501);
            this.labelError.Name = "labelError";
            this.labelError.Size = new System.Drawing.Size(35, 13);
            this.labelError.TabIndex = 21;
            this.labelError.Text = "label3";
            this.labelError.Visible = false;

            this.labelSuccess.AutoSize = true;
            this.labelSuccess.ForeColor = System.Drawing.Color.ForestGreen;
            this.labelSuccess.Location = new System.Drawing.Point(17, 501);
            this.labelSuccess.Name = "labelSuccess";
            this.labelSuccess.Size = new System.Drawing.Size(35, 13);
            this.labelSuccess.TabIndex = 22;
            this.labelSuccess.Text = "label3";
            this.labelSuccess.Visible = false;

            // 
            // vLicenseForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(440, 520);
            this.Controls.Add(this.labelSuccess);
            this.Controls.Add(this.labelError);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.labelLicenseUrl);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.labelGranted);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBoxLicenseCode);
            this.Controls.Add(this.buttoManualLicesing);
            this.Controls.Add(this.buttonAutoLicense);
            this.Controls.Add(this.textBoxClientCode);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.labelVersion);
            this.Controls.Add(this.labelPluginVersion);
            this.Controls.Add(this.labelExpiration);
            this.Controls.Add(this.labelType);
            this.Controls.Add(this.labelCopyright);
            this.Controls.Add(this.labelLicenseExpiration);
            this.Controls.Add(this.labelLicenseType);
            this.Controls.Add(this.labelLicenseGranted);
            this.Controls.Add(this.labelNamePlugin);
            this.Controls.Add(this.pictureBox1);
            this.Name = "vLicenseForm";
            this.Text = "License";
            this.Load += new System.EventHandler(this.LicenseForLoad);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
      this.panel1.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();

    }

        #endregion

    }
}
