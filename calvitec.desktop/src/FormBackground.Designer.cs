namespace calvitec.desktop
{
    partial class FormBackground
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
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup1 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup2 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            ComboLayout = new DevExpress.XtraEditors.ComboBoxEdit();
            ButtonEdit = new DevExpress.XtraEditors.SimpleButton();
            CheckAlleApps = new DevExpress.XtraEditors.CheckEdit();
            ButtonDelete = new DevExpress.XtraEditors.SimpleButton();
            ButtonAdd = new DevExpress.XtraEditors.SimpleButton();
            ButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            ButtonOK = new DevExpress.XtraEditors.SimpleButton();
            GallaryBackgrounds = new DevExpress.XtraBars.Ribbon.GalleryControl();
            galleryControlClient1 = new DevExpress.XtraBars.Ribbon.GalleryControlClient();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ComboLayout.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CheckAlleApps.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)GallaryBackgrounds).BeginInit();
            GallaryBackgrounds.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)simpleSeparator1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem3).BeginInit();
            SuspendLayout();
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(ComboLayout);
            layoutControl1.Controls.Add(ButtonEdit);
            layoutControl1.Controls.Add(CheckAlleApps);
            layoutControl1.Controls.Add(ButtonDelete);
            layoutControl1.Controls.Add(ButtonAdd);
            layoutControl1.Controls.Add(ButtonCancel);
            layoutControl1.Controls.Add(ButtonOK);
            layoutControl1.Controls.Add(GallaryBackgrounds);
            layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(570, 88, 650, 400);
            layoutControl1.Root = Root;
            layoutControl1.Size = new System.Drawing.Size(464, 380);
            layoutControl1.TabIndex = 0;
            layoutControl1.Text = "layoutControl1";
            // 
            // ComboLayout
            // 
            ComboLayout.EditValue = "Original";
            ComboLayout.Location = new System.Drawing.Point(114, 279);
            ComboLayout.Name = "ComboLayout";
            ComboLayout.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            ComboLayout.Properties.Items.AddRange(new object[] { "Original", "Kacheln", "Ausfüllen" });
            ComboLayout.Size = new System.Drawing.Size(221, 20);
            ComboLayout.StyleController = layoutControl1;
            ComboLayout.TabIndex = 10;
            // 
            // ButtonEdit
            // 
            ButtonEdit.Enabled = false;
            ButtonEdit.ImageOptions.Image = Properties.Resources.write_32;
            ButtonEdit.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            ButtonEdit.Location = new System.Drawing.Point(412, 61);
            ButtonEdit.Name = "ButtonEdit";
            ButtonEdit.Size = new System.Drawing.Size(40, 40);
            ButtonEdit.StyleController = layoutControl1;
            ButtonEdit.TabIndex = 9;
            ButtonEdit.Click += ButtonEdit_Click;
            // 
            // CheckAlleApps
            // 
            CheckAlleApps.Location = new System.Drawing.Point(12, 311);
            CheckAlleApps.Name = "CheckAlleApps";
            CheckAlleApps.Properties.Caption = "Änderung für alle Apps übernehmen";
            CheckAlleApps.Size = new System.Drawing.Size(440, 19);
            CheckAlleApps.StyleController = layoutControl1;
            CheckAlleApps.TabIndex = 0;
            // 
            // ButtonDelete
            // 
            ButtonDelete.Enabled = false;
            ButtonDelete.ImageOptions.Image = Properties.Resources.delete_32;
            ButtonDelete.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            ButtonDelete.Location = new System.Drawing.Point(412, 110);
            ButtonDelete.Name = "ButtonDelete";
            ButtonDelete.Size = new System.Drawing.Size(40, 40);
            ButtonDelete.StyleController = layoutControl1;
            ButtonDelete.TabIndex = 8;
            ButtonDelete.Click += ButtonDelete_Click;
            // 
            // ButtonAdd
            // 
            ButtonAdd.ImageOptions.Image = Properties.Resources.add_32;
            ButtonAdd.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            ButtonAdd.Location = new System.Drawing.Point(412, 12);
            ButtonAdd.Name = "ButtonAdd";
            ButtonAdd.Size = new System.Drawing.Size(40, 40);
            ButtonAdd.StyleController = layoutControl1;
            ButtonAdd.TabIndex = 7;
            ButtonAdd.Click += ButtonAdd_Click;
            // 
            // ButtonCancel
            // 
            ButtonCancel.ImageOptions.Image = Properties.Resources.cancel_22;
            ButtonCancel.Location = new System.Drawing.Point(350, 336);
            ButtonCancel.Name = "ButtonCancel";
            ButtonCancel.Size = new System.Drawing.Size(102, 32);
            ButtonCancel.StyleController = layoutControl1;
            ButtonCancel.TabIndex = 6;
            ButtonCancel.Text = "Abbrechen";
            ButtonCancel.Click += ButtonCancel_Click;
            // 
            // ButtonOK
            // 
            ButtonOK.ImageOptions.Image = Properties.Resources.ok_22;
            ButtonOK.Location = new System.Drawing.Point(12, 336);
            ButtonOK.Name = "ButtonOK";
            ButtonOK.Size = new System.Drawing.Size(102, 32);
            ButtonOK.StyleController = layoutControl1;
            ButtonOK.TabIndex = 5;
            ButtonOK.Text = "Übernehmen";
            ButtonOK.Click += ButtonOK_Click;
            // 
            // GallaryBackgrounds
            // 
            GallaryBackgrounds.Controls.Add(galleryControlClient1);
            galleryItemGroup1.Caption = "Standard Hintergründe";
            galleryItemGroup1.Tag = false;
            galleryItemGroup2.Caption = "Eigene Hintergründe";
            galleryItemGroup2.Tag = true;
            GallaryBackgrounds.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] { galleryItemGroup1, galleryItemGroup2 });
            GallaryBackgrounds.Gallery.ImageSize = new System.Drawing.Size(100, 100);
            GallaryBackgrounds.Gallery.ItemCheckMode = DevExpress.XtraBars.Ribbon.Gallery.ItemCheckMode.SingleRadio;
            GallaryBackgrounds.Gallery.ItemCheckedChanged += GallaryBackgrounds_Gallery_ItemCheckedChanged;
            GallaryBackgrounds.Location = new System.Drawing.Point(12, 12);
            GallaryBackgrounds.Name = "GallaryBackgrounds";
            GallaryBackgrounds.Size = new System.Drawing.Size(396, 263);
            GallaryBackgrounds.StyleController = layoutControl1;
            GallaryBackgrounds.TabIndex = 4;
            GallaryBackgrounds.Text = "galleryControl1";
            // 
            // galleryControlClient1
            // 
            galleryControlClient1.GalleryControl = GallaryBackgrounds;
            galleryControlClient1.Location = new System.Drawing.Point(2, 23);
            galleryControlClient1.Size = new System.Drawing.Size(375, 238);
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem1, layoutControlItem2, emptySpaceItem1, layoutControlItem3, emptySpaceItem2, layoutControlItem4, layoutControlItem5, layoutControlItem6, simpleSeparator1, layoutControlItem7, layoutControlItem8, emptySpaceItem3 });
            Root.Name = "Root";
            Root.Size = new System.Drawing.Size(464, 380);
            Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = GallaryBackgrounds;
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(400, 267);
            layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = ButtonOK;
            layoutControlItem2.Location = new System.Drawing.Point(0, 324);
            layoutControlItem2.MaxSize = new System.Drawing.Size(106, 36);
            layoutControlItem2.MinSize = new System.Drawing.Size(106, 36);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(106, 36);
            layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem2.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.Location = new System.Drawing.Point(106, 324);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(232, 36);
            emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = ButtonCancel;
            layoutControlItem3.Location = new System.Drawing.Point(338, 324);
            layoutControlItem3.MaxSize = new System.Drawing.Size(106, 36);
            layoutControlItem3.MinSize = new System.Drawing.Size(106, 36);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new System.Drawing.Size(106, 36);
            layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem3.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            emptySpaceItem2.AllowHotTrack = false;
            emptySpaceItem2.Location = new System.Drawing.Point(400, 142);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new System.Drawing.Size(44, 125);
            emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = ButtonAdd;
            layoutControlItem4.Location = new System.Drawing.Point(400, 0);
            layoutControlItem4.MaxSize = new System.Drawing.Size(44, 44);
            layoutControlItem4.MinSize = new System.Drawing.Size(44, 44);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new System.Drawing.Size(44, 44);
            layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.Control = ButtonDelete;
            layoutControlItem5.Location = new System.Drawing.Point(400, 93);
            layoutControlItem5.MaxSize = new System.Drawing.Size(44, 49);
            layoutControlItem5.MinSize = new System.Drawing.Size(44, 49);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new System.Drawing.Size(44, 49);
            layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem5.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 5, 0);
            layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            layoutControlItem6.Control = CheckAlleApps;
            layoutControlItem6.Location = new System.Drawing.Point(0, 291);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Size = new System.Drawing.Size(444, 31);
            layoutControlItem6.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 8, 0);
            layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem6.TextVisible = false;
            // 
            // simpleSeparator1
            // 
            simpleSeparator1.AllowHotTrack = false;
            simpleSeparator1.Location = new System.Drawing.Point(0, 322);
            simpleSeparator1.Name = "simpleSeparator1";
            simpleSeparator1.Size = new System.Drawing.Size(444, 2);
            // 
            // layoutControlItem7
            // 
            layoutControlItem7.Control = ButtonEdit;
            layoutControlItem7.Location = new System.Drawing.Point(400, 44);
            layoutControlItem7.MaxSize = new System.Drawing.Size(44, 49);
            layoutControlItem7.MinSize = new System.Drawing.Size(44, 49);
            layoutControlItem7.Name = "layoutControlItem7";
            layoutControlItem7.Size = new System.Drawing.Size(44, 49);
            layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem7.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 5, 0);
            layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            layoutControlItem8.Control = ComboLayout;
            layoutControlItem8.Location = new System.Drawing.Point(0, 267);
            layoutControlItem8.Name = "layoutControlItem8";
            layoutControlItem8.Size = new System.Drawing.Size(327, 24);
            layoutControlItem8.Text = "Hintergrundanzeige:";
            layoutControlItem8.TextSize = new System.Drawing.Size(98, 13);
            // 
            // emptySpaceItem3
            // 
            emptySpaceItem3.AllowHotTrack = false;
            emptySpaceItem3.Location = new System.Drawing.Point(327, 267);
            emptySpaceItem3.Name = "emptySpaceItem3";
            emptySpaceItem3.Size = new System.Drawing.Size(117, 24);
            emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // FormBackground
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            ClientSize = new System.Drawing.Size(464, 380);
            ControlBox = false;
            Controls.Add(layoutControl1);
            FormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Shadow;
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            IconOptions.ShowIcon = false;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormBackground";
            ShowInTaskbar = false;
            Text = "App Hintergründe";
            Load += FormBackground_Load;
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)ComboLayout.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)CheckAlleApps.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)GallaryBackgrounds).EndInit();
            GallaryBackgrounds.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).EndInit();
            ((System.ComponentModel.ISupportInitialize)simpleSeparator1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem7).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem8).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem3).EndInit();
            ResumeLayout(false);
        }

        #endregion
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraBars.Ribbon.GalleryControl GallaryBackgrounds;
        private DevExpress.XtraBars.Ribbon.GalleryControlClient galleryControlClient1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.SimpleButton ButtonCancel;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.SimpleButton ButtonOK;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.SimpleButton ButtonDelete;
        private DevExpress.XtraEditors.SimpleButton ButtonAdd;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.CheckEdit CheckAlleApps;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
        private DevExpress.XtraEditors.SimpleButton ButtonEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.ComboBoxEdit ComboLayout;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
    }
}
