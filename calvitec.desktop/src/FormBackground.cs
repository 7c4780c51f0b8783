/*
 * Lets the user pick an app background from two gallery groups, standard pictures from embedded
 * resources and custom ones read through Backgrounds, and choose how it is displayed; the choice
 * is saved in the registry under "Anzeige". Settings go either under this app's key or under the
 * empty key shared by all apps, depending on the check box. Load fills both groups, then restores
 * the saved selection. Checking an item records the selected custom key in _lKey, which the add,
 * edit and delete handlers then use. Add, edit and delete refill only the custom group.
 */
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using Devart.Data.Universal;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace calvitec.desktop
{
    public partial class FormBackground : XtraForm
    {
        /// <summary>
        /// Registry key of the calling app; also passed to the message helpers.
        /// </summary>
        private readonly string _appKey;
        /// <summary>
        /// Both sizes are only forwarded to FormCustomBackground.
        /// </summary>
        private readonly Size _sizeBackground1;
        private readonly Size _sizeBackground2;
        /// <summary>
        /// Key of the checked custom background, or -1 while a standard item is checked; set by the
        /// gallery check handler.
        /// </summary>
        private long _lKey;
        /// <summary>
        /// Empty string when the settings are shared by all apps, otherwise _appKey; recomputed on
        /// load and on OK.
        /// </summary>
        private string _useAppKey;

        public FormBackground(string appKey, Size sizeBackground1, Size sizeBackground2)
        {
            _appKey = appKey;
            _sizeBackground1 = sizeBackground1;
            _sizeBackground2 = sizeBackground2;
            // The fields are assigned before InitializeComponent, so they are already set when any
            // handler wired there runs.
            InitializeComponent();
        }

        private void ButtonOK_Click(object sender, EventArgs e)
        {
            // Reads the check box again, so a toggle made while the dialog is open decides where
            // the settings are stored.
            _useAppKey = CheckAlleApps.Checked ? "" : _appKey;

            WindowsRegistry.SetRegistry(_useAppKey, "Anzeige", "CustomBackground", IsGalleryCustomHintergrund ? "true" : "false");
            // Standard items carry their 1-based number as an int Tag, and custom items carry
            // their key as a string, so Convert.ToInt32 handles both. For example, S3 stores "3".
            WindowsRegistry.SetRegistry(_useAppKey, "Anzeige", "Background", Convert.ToInt32(GallaryBackgrounds.Gallery.GetCheckedItem().Tag).ToString(System.Globalization.CultureInfo.InvariantCulture));
            // Always written under the shared empty key, because Load reads this flag there before
            // it knows which key to use.
            WindowsRegistry.SetRegistry("", "Anzeige", "OneBackground", _useAppKey.Length == 0 ? "true" : "false");
            WindowsRegistry.SetRegistry(_useAppKey, "Anzeige", "Layout", ComboLayout.SelectedIndex.ToString());
            Close();
        }

        private void ButtonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void ButtonAdd_Click(object sender, EventArgs e)
        {
            // Add and edit open the same dialog with the current _lKey and differ only in the
            // boolean argument. The custom group is refilled only when that dialog reports Yes.
            FormCustomBackground formCustomBackground = new FormCustomBackground(_sizeBackground1, _sizeBackground2, true, _lKey);
            formCustomBackground.ShowDialog();
            if (formCustomBackground.dialogResult == DialogResult.Yes)
            {
                FillCustomBackgrounds();
            }
        }

        private void ButtonEdit_Click(object sender, EventArgs e)
        {
            FormCustomBackground formCustomBackground = new FormCustomBackground(_sizeBackground1, _sizeBackground2, false, _lKey);
            formCustomBackground.ShowDialog();
            if (formCustomBackground.dialogResult == DialogResult.Yes)
            {
                FillCustomBackgrounds();
            }
        }

        private void ButtonDelete_Click(object sender, EventArgs e)
        {
            // Deletion is refused while any checked registry setting still points at this custom
            // key. Otherwise the user must confirm before the record is looked up by key and
            // deleted.
            if (!BackgroundStillinUse(_lKey))
            {
                DialogResult dr = commonProcs.AktionsMessage(_appKey, "Wollen Sie den ausgewählten Hintergrund wirklich löschen ?", MessageBoxButtons.YesNo);
                if (dr == DialogResult.Yes)
                {
                    UniConnection hCustomItems = Backgrounds.OpenCustomItemsFile();
                    // GetBackground must find the record first, because DeleteBackground takes
                    // only the connection.
                    if (hCustomItems != null && Backgrounds.GetBackground(hCustomItems, _lKey))
                    {
                        if (Backgrounds.DeleteBackground(hCustomItems))
                        {
                            FillCustomBackgrounds();
                        }
                    }
                    Backgrounds.CloseCustomItemsFile(hCustomItems);
                }
            }
            else
            {
                commonProcs.ShowFehlerMessage(_appKey, "Ausgewählter Hintergrund ist noch in Benutzung und kann nicht gelöscht werden.");
            }
        }

        /// <summary>
        /// Returns true when a setting marked as custom stores lBackground as its Background value.
        /// Each later check is skipped once a match has been found.
        /// </summary>
        private bool BackgroundStillinUse(long lBackground)
        {
            bool blnBackground = false;
            // The settings of these three apps and those shared by all apps are checked, each only
            // when it points to a custom background.
            if (WindowsRegistry.GetRegistry("valsaVexMailChecker", "Anzeige", "CustomBackground", false) && WindowsRegistry.GetRegistry("valsaVexMailChecker", "Anzeige", "Background", 0) == lBackground)
            {
                blnBackground = true;
            }
            if (!blnBackground && WindowsRegistry.GetRegistry("valsaVexOrganizer", "Anzeige", "CustomBackground", false) && WindowsRegistry.GetRegistry("valsaVexOrganizer", "Anzeige", "Background", 0) == lBackground)
            {
                blnBackground = true;
            }
            if (!blnBackground && WindowsRegistry.GetRegistry("valsaVexPCChecker", "Anzeige", "CustomBackground", false) && WindowsRegistry.GetRegistry("valsaVexPCChecker", "Anzeige", "Background", 0) == lBackground)
            {
                blnBackground = true;
            }
            if (!blnBackground && WindowsRegistry.GetRegistry("", "Anzeige", "CustomBackground", false) && WindowsRegistry.GetRegistry("", "Anzeige", "Background", 0) == lBackground)
            {
                blnBackground = true;
            }
            return blnBackground;
        }

        private void FillStandardBackgrounds()
        {
            // Standard Backgrounds
            GallaryBackgrounds.Gallery.Groups[0].Items.Clear();

            //setzt die Designs
            System.Resources.ResourceManager rm = new System.Resources.ResourceManager("calvitec.desktop.designs.DesignResources", System.Reflection.Assembly.GetAssembly(typeof(designs.Designs)));
            try
            {
                // If the resource string is missing, Convert.ToInt32 of null gives 0 and the loop
                // adds no items.
                int iAnzahl = Convert.ToInt32(rm.GetString("max_backgrounds"));
                for (int i = 0; i < iAnzahl; i++)
                {
                    // The thumbnail resources are numbered from 1. For example, iAnzahl = 3 adds
                    // S1 to S3 with Tags 1 to 3.
                    System.Drawing.Image imgPreview = (System.Drawing.Image)rm.GetObject(String.Format("thumbnail_{0}", i + 1));
                    string sCaption = $"S{i + 1}";
                    GallaryBackgrounds.Gallery.Groups[0].Items.Add(new GalleryItem(imgPreview, null, sCaption, sCaption, 0, 0, i + 1, sCaption));
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show($"{ex.Message} (SetDesignValue)");
            }
        }

        private void FillCustomBackgrounds()
        {
            // Eigene Backgrounds

            GallaryBackgrounds.Gallery.Groups[1].Items.Clear();

            try
            {
                UniConnection hCustomItems = Backgrounds.OpenCustomItemsFile();
                // Backgrounds.NextBackground advances the reader and exposes the current row
                // through the static members szName, lUniqueId and picThumbnail.
                UniDataReader drReader = Backgrounds.OpenBackgrounds(hCustomItems, "");
                while (Backgrounds.NextBackground(drReader))
                {
                    string sName = Backgrounds.szName;
                    long lKey = Backgrounds.lUniqueId;
                    System.Drawing.Image imgThumbnail = Backgrounds.GetPic(Backgrounds.picThumbnail);
                    // The key string serves as both the Description and the Tag. Load matches the
                    // saved Background value against the Description, and the check handler parses
                    // the Tag.
                    GallaryBackgrounds.Gallery.Groups[1].Items.Add(new GalleryItem(imgThumbnail, null, sName, lKey.ToString(), 0, 0, lKey.ToString(), sName));
                }
                Backgrounds.CloseCustomItemsFile(hCustomItems);
            }
            catch (Exception exp)
            {
                commonProcs.WriteErrorLog("CustomBackgrounds", exp);
            }
        }

        private bool IsGalleryCustomHintergrund
        {
            // The group Tag is false for the standard group and true for the custom group; both
            // are set in InitializeComponent.
            get { return Convert.ToBoolean(GallaryBackgrounds.Gallery.GetCheckedItem().GalleryGroup.Tag); }
        }

        #region "Formevents"

        private void FormBackground_Load(object sender, EventArgs e)
        {
            // Both groups must be filled before an item can be checked below.
            FillStandardBackgrounds();
            FillCustomBackgrounds();

            int iSelectedGroup = 0;
            int iSelectedIndex = 0;

            CheckAlleApps.Checked = WindowsRegistry.GetRegistry("", "Anzeige", "OneBackground", false);
            _useAppKey = CheckAlleApps.Checked ? "" : _appKey;

            if (WindowsRegistry.GetRegistry(_useAppKey, "Anzeige", "CustomBackground", false))
            {
                iSelectedGroup = 1;  //Gallery-Gruppe zum Auswählen: eigene Backgrounds

                int iItemCount = GallaryBackgrounds.Gallery.Groups[iSelectedGroup].Items.Count;
                // The fallback "unbekannt" matches no Description, so iSelectedIndex stays 0. If
                // several items match, the last one wins.
                string sBackground = WindowsRegistry.GetRegistry(_useAppKey, "Anzeige", "Background", "unbekannt");
                for (int i = 0; i < iItemCount; i++)
                {
                    if (GallaryBackgrounds.Gallery.Groups[iSelectedGroup].Items[i].Description == sBackground)
                    {
                        iSelectedIndex = i;
                    }
                }
            }
            else
            {
                // Standard backgrounds are stored 1-based. For example, a saved 3 selects index 2,
                // and a missing value gives index 0.
                iSelectedIndex = WindowsRegistry.GetRegistry(_useAppKey, "Anzeige", "Background", 1) - 1;
            }
            ComboLayout.SelectedIndex = WindowsRegistry.GetRegistry(_useAppKey, "Anzeige", "Layout", 0);

            // In SingleRadio mode, checking the item raises ItemCheckedChanged, which sets the
            // buttons and _lKey for the restored selection.
            GallaryBackgrounds.Gallery.Groups[iSelectedGroup].Items[iSelectedIndex].Checked = true;
        }

        private void GallaryBackgrounds_Gallery_ItemCheckedChanged(object sender, GalleryItemEventArgs e)
        {
            // Checking a custom item enables edit and delete and records the item's key. Any other
            // item disables both buttons and resets _lKey to -1.
            if (Convert.ToBoolean(e.Item.GalleryGroup.Tag))
            {
                ButtonDelete.Enabled = true;
                ButtonEdit.Enabled = true;
                _lKey = Convert.ToInt64(e.Item.Tag.ToString());
            }
            else
            {
                ButtonDelete.Enabled = false;
                ButtonEdit.Enabled = false;
                _lKey = -1;
            }

        }

        #endregion
    }
}
