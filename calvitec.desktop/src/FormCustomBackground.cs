using DevExpress.XtraEditors;
using Devart.Data.Universal;
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace calvitec.desktop
{
    public partial class FormCustomBackground : XtraForm
    {
        private readonly Size _sizeBackground1;
        private readonly Size _sizeBackground2;
        private readonly bool _bNew;
        private readonly long _lKey;

        /// <summary>
        /// Yes once the background is stored; FormBackground reloads its custom group only then.
        /// </summary>
        public DialogResult dialogResult = DialogResult.No;

        public FormCustomBackground(Size sizeBackground1, Size sizeBackground2, bool bNew, long lKey)
        {
            _sizeBackground1 = sizeBackground1;
            _sizeBackground2 = sizeBackground2;
            _bNew = bNew;
            _lKey = lKey;
            InitializeComponent();
        }

        private void FormCustomBackground_Load(object sender, EventArgs e)
        {
            // Beim Bearbeiten wird der gewählte Hintergrund angezeigt.
            if (!_bNew && Backgrounds.GetCustomBackground(_lKey, out Image imgBackground1, out Image imgBackground2, out Image imgThumbnail, out string sName))
            {
                TextName.Text = sName;
                PictureBackground1.Image = imgBackground1;
                PictureBackground2.Image = imgBackground2;
            }
        }

        private void ButtonBackground1_Click(object sender, EventArgs e)
        {
            PictureBackground1.Image = SelectImage() ?? PictureBackground1.Image;
        }

        private void ButtonBackground2_Click(object sender, EventArgs e)
        {
            PictureBackground2.Image = SelectImage() ?? PictureBackground2.Image;
        }

        private static Image SelectImage()
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Filter = "Bilder|*.png;*.jpg;*.jpeg;*.bmp;*.gif|Alle Dateien|*.*";
                // The file is read into memory, so it is not kept open while the dialog runs.
                return dlg.ShowDialog() == DialogResult.OK ? Backgrounds.GetPic(File.ReadAllBytes(dlg.FileName)) : null;
            }
        }

        private void ButtonOK_Click(object sender, EventArgs e)
        {
            if (PictureBackground1.Image == null)
            {
                commonProcs.ShowFehlerMessage(Text, "Bitte wählen Sie ein Bild für Hintergrund 1 aus.");
                return;
            }

            UniConnection hCustomItems = Backgrounds.OpenCustomItemsFile();
            // GetBackground sets lUniqueId of the record to update; it also overwrites the other
            // static fields, so they are set after it.
            bool bSaved = hCustomItems != null && (_bNew || Backgrounds.GetBackground(hCustomItems, _lKey));
            if (bSaved)
            {
                Backgrounds.szName = TextName.Text;
                Backgrounds.picBackground1 = Backgrounds.GetPic(commonProcs.ResizeImage(_sizeBackground1.Width, _sizeBackground1.Height, CopyOf(PictureBackground1.Image)));
                Backgrounds.picBackground2 = PictureBackground2.Image == null ? null : Backgrounds.GetPic(commonProcs.ResizeImage(_sizeBackground2.Width, _sizeBackground2.Height, CopyOf(PictureBackground2.Image)));
                Backgrounds.picThumbnail = Backgrounds.GetPic(commonProcs.ResizeImage(100, 100, CopyOf(PictureBackground1.Image)));
                bSaved = _bNew ? Backgrounds.InsertBackground(hCustomItems) : Backgrounds.UpdateBackground(hCustomItems);
            }
            Backgrounds.CloseCustomItemsFile(hCustomItems);

            if (bSaved)
            {
                dialogResult = DialogResult.Yes;
                Close();
            }
        }

        /// <summary>
        /// ResizeImage disposes the image it gets and takes over its resolution, so it gets a copy
        /// read back from PNG, which carries one under Mono too.
        /// </summary>
        private static Image CopyOf(Image img)
        {
            return Image.FromStream(new MemoryStream(Backgrounds.GetPic(img)));
        }

        private void ButtonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
