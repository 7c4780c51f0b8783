namespace calvitec.desktop
{
    partial class FormCustomBackground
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
            LabelName = new System.Windows.Forms.Label();
            TextName = new System.Windows.Forms.TextBox();
            LabelBackground1 = new System.Windows.Forms.Label();
            PictureBackground1 = new System.Windows.Forms.PictureBox();
            ButtonBackground1 = new DevExpress.XtraEditors.SimpleButton();
            LabelBackground2 = new System.Windows.Forms.Label();
            PictureBackground2 = new System.Windows.Forms.PictureBox();
            ButtonBackground2 = new DevExpress.XtraEditors.SimpleButton();
            ButtonOK = new DevExpress.XtraEditors.SimpleButton();
            ButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)PictureBackground1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)PictureBackground2).BeginInit();
            SuspendLayout();
            // 
            // LabelName
            // 
            LabelName.Location = new System.Drawing.Point(12, 15);
            LabelName.Name = "LabelName";
            LabelName.Size = new System.Drawing.Size(98, 20);
            LabelName.Text = "Name:";
            // 
            // TextName
            // 
            TextName.Location = new System.Drawing.Point(114, 12);
            TextName.Name = "TextName";
            TextName.Size = new System.Drawing.Size(338, 20);
            TextName.TabIndex = 0;
            // 
            // LabelBackground1
            // 
            LabelBackground1.Location = new System.Drawing.Point(12, 44);
            LabelBackground1.Name = "LabelBackground1";
            LabelBackground1.Size = new System.Drawing.Size(215, 16);
            LabelBackground1.Text = "Hintergrund 1";
            // 
            // PictureBackground1
            // 
            PictureBackground1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            PictureBackground1.Location = new System.Drawing.Point(12, 62);
            PictureBackground1.Name = "PictureBackground1";
            PictureBackground1.Size = new System.Drawing.Size(215, 160);
            PictureBackground1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // 
            // ButtonBackground1
            // 
            ButtonBackground1.Location = new System.Drawing.Point(12, 228);
            ButtonBackground1.Name = "ButtonBackground1";
            ButtonBackground1.Size = new System.Drawing.Size(215, 28);
            ButtonBackground1.TabIndex = 1;
            ButtonBackground1.Text = "Bild auswählen ...";
            ButtonBackground1.Click += ButtonBackground1_Click;
            // 
            // LabelBackground2
            // 
            LabelBackground2.Location = new System.Drawing.Point(237, 44);
            LabelBackground2.Name = "LabelBackground2";
            LabelBackground2.Size = new System.Drawing.Size(215, 16);
            LabelBackground2.Text = "Hintergrund 2";
            // 
            // PictureBackground2
            // 
            PictureBackground2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            PictureBackground2.Location = new System.Drawing.Point(237, 62);
            PictureBackground2.Name = "PictureBackground2";
            PictureBackground2.Size = new System.Drawing.Size(215, 160);
            PictureBackground2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // 
            // ButtonBackground2
            // 
            ButtonBackground2.Location = new System.Drawing.Point(237, 228);
            ButtonBackground2.Name = "ButtonBackground2";
            ButtonBackground2.Size = new System.Drawing.Size(215, 28);
            ButtonBackground2.TabIndex = 2;
            ButtonBackground2.Text = "Bild auswählen ...";
            ButtonBackground2.Click += ButtonBackground2_Click;
            // 
            // ButtonOK
            // 
            ButtonOK.ImageOptions.Image = Properties.Resources.ok_22;
            ButtonOK.Location = new System.Drawing.Point(12, 286);
            ButtonOK.Name = "ButtonOK";
            ButtonOK.Size = new System.Drawing.Size(102, 32);
            ButtonOK.TabIndex = 3;
            ButtonOK.Text = "Übernehmen";
            ButtonOK.Click += ButtonOK_Click;
            // 
            // ButtonCancel
            // 
            ButtonCancel.ImageOptions.Image = Properties.Resources.cancel_22;
            ButtonCancel.Location = new System.Drawing.Point(350, 286);
            ButtonCancel.Name = "ButtonCancel";
            ButtonCancel.Size = new System.Drawing.Size(102, 32);
            ButtonCancel.TabIndex = 4;
            ButtonCancel.Text = "Abbrechen";
            ButtonCancel.Click += ButtonCancel_Click;
            // 
            // FormCustomBackground
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            ClientSize = new System.Drawing.Size(464, 330);
            ControlBox = false;
            Controls.Add(LabelName);
            Controls.Add(TextName);
            Controls.Add(LabelBackground1);
            Controls.Add(PictureBackground1);
            Controls.Add(ButtonBackground1);
            Controls.Add(LabelBackground2);
            Controls.Add(PictureBackground2);
            Controls.Add(ButtonBackground2);
            Controls.Add(ButtonOK);
            Controls.Add(ButtonCancel);
            FormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Shadow;
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            IconOptions.ShowIcon = false;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormCustomBackground";
            ShowInTaskbar = false;
            Text = "Eigener Hintergrund";
            Load += FormCustomBackground_Load;
            ((System.ComponentModel.ISupportInitialize)PictureBackground1).EndInit();
            ((System.ComponentModel.ISupportInitialize)PictureBackground2).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
        private System.Windows.Forms.Label LabelName;
        private System.Windows.Forms.TextBox TextName;
        private System.Windows.Forms.Label LabelBackground1;
        private System.Windows.Forms.PictureBox PictureBackground1;
        private DevExpress.XtraEditors.SimpleButton ButtonBackground1;
        private System.Windows.Forms.Label LabelBackground2;
        private System.Windows.Forms.PictureBox PictureBackground2;
        private DevExpress.XtraEditors.SimpleButton ButtonBackground2;
        private DevExpress.XtraEditors.SimpleButton ButtonOK;
        private DevExpress.XtraEditors.SimpleButton ButtonCancel;
    }
}
