/*
 * Asks for name, e-mail and license key and passes them to registrierung.Cel. OK closes the form
 * only when Cel accepts them, which leaves bValid true. A rejected entry keeps the form open and
 * shows no message. Cancel closes it with bValid false, so callers read bValid after the dialog
 * ends.
 */
using DevExpress.XtraEditors;
using System;

namespace calvitec.desktop.registrierung
{
    public partial class frmRegistrierung : XtraForm
    {
        /// <summary>
        /// True once registrierung.Cel has accepted the entered key for name and e-mail.
        /// </summary>
        public bool bValid = false;

        public frmRegistrierung(string productName, string url)
        {
            InitializeComponent();
            Text = productName + " registrieren";
            LabelInfo.Text = "Einen Lizenzschlüssel erhalten Sie unter " + url;
        }

        private void ButtonOK_Click(object sender, EventArgs e)
        {
            bValid = registrierung.Cel(TextKey.Text, TextName.Text, TextMail.Text);
            if (bValid)
            {
                Close();
            }
        }

        private void ButtonCancel_Click(object sender, EventArgs e)
        {
            bValid = false;
            Close();
        }
    }
}
