// Stand-in for the DevExpress WinForms editors (DevExpress.XtraEditors), which no registry here
// serves: the members that calvitec.desktop calls, built on System.Windows.Forms.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public enum FormBorderEffect
    {
        None,
        Shadow
    }

    public enum ImageLocation
    {
        Default,
        TopCenter
    }

    public class XtraForm : Form
    {
        public XtraForm()
        {
            IconOptions = new FormIconOptions(this);
        }

        /// <summary>
        /// The value is only stored and no shadow is drawn, while DevExpress draws one around the
        /// form for Shadow.
        /// </summary>
        public FormBorderEffect FormBorderEffect { get; set; }

        public FormIconOptions IconOptions { get; }
    }

    public class FormIconOptions
    {
        private readonly Form _form;

        internal FormIconOptions(Form form)
        {
            _form = form;
        }

        public bool ShowIcon
        {
            get { return _form.ShowIcon; }
            set { _form.ShowIcon = value; }
        }
    }

    public static class XtraMessageBox
    {
        /// <summary>
        /// Both overloads show the plain Windows message box, not the skinned DevExpress one.
        /// </summary>
        public static DialogResult Show(string text)
        {
            return MessageBox.Show(text);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }
    }

    public class SimpleButton : Button
    {
        public SimpleButton()
        {
            ImageOptions = new SimpleButtonImageOptions(this);
            TextImageRelation = TextImageRelation.ImageBeforeText;
        }

        public SimpleButtonImageOptions ImageOptions { get; }

        /// <summary>
        /// The style controller is ignored here, while DevExpress applies its look to the button.
        /// </summary>
        public object StyleController { get; set; }
    }

    public class SimpleButtonImageOptions
    {
        private readonly Button _button;
        private ImageLocation _location;

        internal SimpleButtonImageOptions(Button button)
        {
            _button = button;
        }

        public Image Image
        {
            get { return _button.Image; }
            set { _button.Image = value; }
        }

        public ImageLocation Location
        {
            get { return _location; }
            set
            {
                _location = value;
                _button.TextImageRelation = value == ImageLocation.TopCenter ? TextImageRelation.ImageAboveText : TextImageRelation.ImageBeforeText;
            }
        }
    }

    public class CheckEdit : CheckBox
    {
        public CheckEdit()
        {
            Properties = new RepositoryItemCheckEdit(this);
        }

        public RepositoryItemCheckEdit Properties { get; }

        public object StyleController { get; set; }
    }

    public class RepositoryItemCheckEdit : ISupportInitialize
    {
        private readonly CheckBox _owner;

        internal RepositoryItemCheckEdit(CheckBox owner)
        {
            _owner = owner;
        }

        public string Caption
        {
            get { return _owner.Text; }
            set { _owner.Text = value; }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class ComboBoxEdit : ComboBox
    {
        public ComboBoxEdit()
        {
            // The stub only allows picking from the list, while a DevExpress ComboBoxEdit lets
            // text be typed by default.
            DropDownStyle = ComboBoxStyle.DropDownList;
            Properties = new RepositoryItemComboBox(this);
        }

        public RepositoryItemComboBox Properties { get; }

        public object EditValue
        {
            get { return SelectedItem; }
            set { SelectedItem = value; }
        }

        public object StyleController { get; set; }
    }

    public class RepositoryItemComboBox : ISupportInitialize
    {
        internal RepositoryItemComboBox(ComboBox owner)
        {
            Items = owner.Items;
        }

        public ComboBox.ObjectCollection Items { get; }

        /// <summary>A ComboBox draws its own drop-down button; the list only keeps them.</summary>
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines
    {
        Combo
    }

    public class EditorButton
    {
        public EditorButton(ButtonPredefines kind)
        {
        }
    }

    public class EditorButtonCollection : System.Collections.Generic.List<EditorButton>
    {
    }
}
