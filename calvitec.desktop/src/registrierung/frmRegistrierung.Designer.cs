namespace calvitec.desktop.registrierung
{
    partial class frmRegistrierung
    {

        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode muss nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            LabelInfo = new System.Windows.Forms.Label();
            LabelName = new System.Windows.Forms.Label();
            TextName = new System.Windows.Forms.TextBox();
            LabelMail = new System.Windows.Forms.Label();
            TextMail = new System.Windows.Forms.TextBox();
            LabelKey = new System.Windows.Forms.Label();
            TextKey = new System.Windows.Forms.TextBox();
            ButtonOK = new DevExpress.XtraEditors.SimpleButton();
            ButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            SuspendLayout();
            // 
            // LabelInfo
            // 
            LabelInfo.Location = new System.Drawing.Point(12, 12);
            LabelInfo.Name = "LabelInfo";
            LabelInfo.Size = new System.Drawing.Size(440, 20);
            // 
            // LabelName
            // 
            LabelName.Location = new System.Drawing.Point(12, 47);
            LabelName.Name = "LabelName";
            LabelName.Size = new System.Drawing.Size(98, 20);
            LabelName.Text = "Name:";
            // 
            // TextName
            // 
            TextName.Location = new System.Drawing.Point(114, 44);
            TextName.Name = "TextName";
            TextName.Size = new System.Drawing.Size(338, 20);
            TextName.TabIndex = 0;
            // 
            // LabelMail
            // 
            LabelMail.Location = new System.Drawing.Point(12, 75);
            LabelMail.Name = "LabelMail";
            LabelMail.Size = new System.Drawing.Size(98, 20);
            LabelMail.Text = "E-Mail:";
            // 
            // TextMail
            // 
            TextMail.Location = new System.Drawing.Point(114, 72);
            TextMail.Name = "TextMail";
            TextMail.Size = new System.Drawing.Size(338, 20);
            TextMail.TabIndex = 1;
            // 
            // LabelKey
            // 
            LabelKey.Location = new System.Drawing.Point(12, 103);
            LabelKey.Name = "LabelKey";
            LabelKey.Size = new System.Drawing.Size(98, 20);
            LabelKey.Text = "Lizenzschlüssel:";
            // 
            // TextKey
            // 
            TextKey.Location = new System.Drawing.Point(114, 100);
            TextKey.Name = "TextKey";
            TextKey.Size = new System.Drawing.Size(338, 20);
            TextKey.TabIndex = 2;
            // 
            // ButtonOK
            // 
            ButtonOK.ImageOptions.Image = calvitec.desktop.Properties.Resources.ok_22;
            ButtonOK.Location = new System.Drawing.Point(12, 136);
            ButtonOK.Name = "ButtonOK";
            ButtonOK.Size = new System.Drawing.Size(102, 32);
            ButtonOK.TabIndex = 3;
            ButtonOK.Text = "OK";
            ButtonOK.Click += ButtonOK_Click;
            // 
            // ButtonCancel
            // 
            ButtonCancel.ImageOptions.Image = calvitec.desktop.Properties.Resources.cancel_22;
            ButtonCancel.Location = new System.Drawing.Point(350, 136);
            ButtonCancel.Name = "ButtonCancel";
            ButtonCancel.Size = new System.Drawing.Size(102, 32);
            ButtonCancel.TabIndex = 4;
            ButtonCancel.Text = "Abbrechen";
            ButtonCancel.Click += ButtonCancel_Click;
            // 
            // frmRegistrierung
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            ClientSize = new System.Drawing.Size(464, 180);
            ControlBox = false;
            Controls.Add(LabelInfo);
            Controls.Add(LabelName);
            Controls.Add(TextName);
            Controls.Add(LabelMail);
            Controls.Add(TextMail);
            Controls.Add(LabelKey);
            Controls.Add(TextKey);
            Controls.Add(ButtonOK);
            Controls.Add(ButtonCancel);
            FormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Shadow;
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            IconOptions.ShowIcon = false;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmRegistrierung";
            Text = "Registrierung";
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
        private System.Windows.Forms.Label LabelInfo;
        private System.Windows.Forms.Label LabelName;
        private System.Windows.Forms.TextBox TextName;
        private System.Windows.Forms.Label LabelMail;
        private System.Windows.Forms.TextBox TextMail;
        private System.Windows.Forms.Label LabelKey;
        private System.Windows.Forms.TextBox TextKey;
        private DevExpress.XtraEditors.SimpleButton ButtonOK;
        private DevExpress.XtraEditors.SimpleButton ButtonCancel;
    }
}
