// Stand-in for the DevExpress gallery control (DevExpress.XtraBars.Ribbon), which no registry
// here serves: the members that calvitec.desktop calls, built on System.Windows.Forms. It shows
// each group's caption and its items (image at ImageSize, caption under it) and scrolls when they
// do not fit; a click on an item, or Checked = true, leaves exactly that item checked across all
// groups and raises ItemCheckedChanged with it.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Ribbon.Gallery
{
    public enum ItemCheckMode
    {
        None,
        SingleRadio
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    public delegate void GalleryItemEventHandler(object sender, GalleryItemEventArgs e);

    public class GalleryItemEventArgs : EventArgs
    {
        public GalleryItemEventArgs(GalleryItem item)
        {
            Item = item;
        }

        public GalleryItem Item { get; }
    }

    public class GalleryItem
    {
        private bool _checked;

        /// <summary>
        /// The stub keeps only image, caption, description and tag and drops hoverImage, both
        /// indexes and hint, while DevExpress keeps them for the hover image and the tooltip.
        /// </summary>
        public GalleryItem(Image image, Image hoverImage, string caption, string description, int imageIndex, int hoverImageIndex, object tag, string hint)
        {
            Image = image;
            Caption = caption;
            Description = description;
            Tag = tag;
        }

        public Image Image { get; }
        public string Caption { get; }
        public string Description { get; }
        public object Tag { get; }
        public GalleryItemGroup GalleryGroup { get; internal set; }

        public bool Checked
        {
            get { return _checked; }
            set
            {
                if (value && !_checked && GalleryGroup?.Gallery != null)
                {
                    GalleryGroup.Gallery.CheckItem(this);
                    return;
                }
                _checked = value;
                GalleryGroup?.Gallery?.Changed();
            }
        }

        internal void SetChecked(bool value)
        {
            _checked = value;
        }
    }

    public class GalleryItemCollection
    {
        private readonly List<GalleryItem> _items = new List<GalleryItem>();
        private readonly GalleryItemGroup _group;

        internal GalleryItemCollection(GalleryItemGroup group)
        {
            _group = group;
        }

        public int Count
        {
            get { return _items.Count; }
        }

        public GalleryItem this[int index]
        {
            get { return _items[index]; }
        }

        public void Add(GalleryItem item)
        {
            item.GalleryGroup = _group;
            _items.Add(item);
            _group.Gallery?.Changed();
        }

        public void Clear()
        {
            _items.Clear();
            _group.Gallery?.Changed();
        }

        internal List<GalleryItem> List
        {
            get { return _items; }
        }
    }

    public class GalleryItemGroup
    {
        public GalleryItemGroup()
        {
            Items = new GalleryItemCollection(this);
        }

        public string Caption { get; set; }
        public object Tag { get; set; }
        public GalleryItemCollection Items { get; }
        internal GalleryControlGallery Gallery { get; set; }
    }

    public class GalleryItemGroupCollection
    {
        private readonly List<GalleryItemGroup> _groups = new List<GalleryItemGroup>();
        private readonly GalleryControlGallery _gallery;

        internal GalleryItemGroupCollection(GalleryControlGallery gallery)
        {
            _gallery = gallery;
        }

        public GalleryItemGroup this[int index]
        {
            get { return _groups[index]; }
        }

        public void AddRange(GalleryItemGroup[] groups)
        {
            foreach (GalleryItemGroup group in groups)
            {
                group.Gallery = _gallery;
                _groups.Add(group);
            }
            _gallery.Changed();
        }

        internal List<GalleryItemGroup> List
        {
            get { return _groups; }
        }
    }

    public class GalleryControlGallery
    {
        private readonly GalleryControl _control;

        internal GalleryControlGallery(GalleryControl control)
        {
            _control = control;
            Groups = new GalleryItemGroupCollection(this);
        }

        public GalleryItemGroupCollection Groups { get; }

        public Size ImageSize { get; set; } = new Size(32, 32);

        /// <summary>
        /// ItemCheckMode is stored but never read, so the stub always acts as SingleRadio: a click
        /// or Checked = true leaves one item checked across all groups. DevExpress with None lets a
        /// click check no item.
        /// </summary>
        public DevExpress.XtraBars.Ribbon.Gallery.ItemCheckMode ItemCheckMode { get; set; }

        public event GalleryItemEventHandler ItemCheckedChanged;

        public GalleryItem GetCheckedItem()
        {
            foreach (GalleryItemGroup group in Groups.List)
            {
                foreach (GalleryItem item in group.Items.List)
                {
                    if (item.Checked) return item;
                }
            }
            return null;
        }

        internal void CheckItem(GalleryItem checkedItem)
        {
            foreach (GalleryItemGroup group in Groups.List)
            {
                foreach (GalleryItem item in group.Items.List)
                {
                    item.SetChecked(item == checkedItem);
                }
            }
            Changed();
            ItemCheckedChanged?.Invoke(_control, new GalleryItemEventArgs(checkedItem));
        }

        internal void Changed()
        {
            _control.Client?.UpdateLayout();
        }
    }

    public class GalleryControl : Control, ISupportInitialize
    {
        public GalleryControl()
        {
            Gallery = new GalleryControlGallery(this);
        }

        public GalleryControlGallery Gallery { get; }

        /// <summary>
        /// The style controller is kept here but never applied, while in DevExpress it sets the
        /// look of the control.
        /// </summary>
        public object StyleController { get; set; }

        internal GalleryControlClient Client { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>
    /// The surface inside a GalleryControl that draws the groups and items and takes the clicks.
    /// </summary>
    public class GalleryControlClient : ScrollableControl
    {
        private const int PAD = 6;
        private GalleryControl _galleryControl;
        private readonly List<KeyValuePair<Rectangle, GalleryItem>> _itemBounds = new List<KeyValuePair<Rectangle, GalleryItem>>();

        public GalleryControlClient()
        {
            AutoScroll = true;
            BackColor = SystemColors.Window;
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw, true);
        }

        public GalleryControl GalleryControl
        {
            get { return _galleryControl; }
            set
            {
                _galleryControl = value;
                _galleryControl.Client = this;
                Dock = DockStyle.Fill;
                UpdateLayout();
            }
        }

        /// <summary>Places groups and items row by row and sets the scroll range.</summary>
        internal void UpdateLayout()
        {
            _itemBounds.Clear();
            if (_galleryControl == null) return;
            GalleryControlGallery gallery = _galleryControl.Gallery;
            Size cell = new Size(gallery.ImageSize.Width + 2 * PAD, gallery.ImageSize.Height + Font.Height + 3 * PAD);
            int width = Math.Max(cell.Width, ClientSize.Width - SystemInformation.VerticalScrollBarWidth);
            int y = 0;
            foreach (GalleryItemGroup group in gallery.Groups.List)
            {
                y += Font.Height + 2 * PAD;
                int x = 0;
                foreach (GalleryItem item in group.Items.List)
                {
                    if (x > 0 && x + cell.Width > width)
                    {
                        x = 0;
                        y += cell.Height;
                    }
                    _itemBounds.Add(new KeyValuePair<Rectangle, GalleryItem>(new Rectangle(new Point(x, y), cell), item));
                    x += cell.Width;
                }
                if (x > 0) y += cell.Height;
            }
            AutoScrollMinSize = new Size(0, y);
            Invalidate();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            UpdateLayout();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (_galleryControl == null) return;
            GalleryControlGallery gallery = _galleryControl.Gallery;
            Graphics g = e.Graphics;
            g.TranslateTransform(AutoScrollPosition.X, AutoScrollPosition.Y);
            int y = 0;
            int index = 0;
            using (Font bold = new Font(Font, FontStyle.Bold))
            {
                foreach (GalleryItemGroup group in gallery.Groups.List)
                {
                    Rectangle caption = new Rectangle(0, y, ClientSize.Width, Font.Height + 2 * PAD);
                    g.FillRectangle(SystemBrushes.Control, caption);
                    TextRenderer.DrawText(g, group.Caption, bold, caption, SystemColors.ControlText, TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
                    y = caption.Bottom;
                    for (int i = 0; i < group.Items.Count; i++, index++)
                    {
                        Rectangle cell = _itemBounds[index].Key;
                        GalleryItem item = _itemBounds[index].Value;
                        if (item.Checked) g.FillRectangle(SystemBrushes.Highlight, cell);
                        Rectangle image = new Rectangle(cell.X + PAD, cell.Y + PAD, gallery.ImageSize.Width, gallery.ImageSize.Height);
                        if (item.Image != null) g.DrawImage(item.Image, image);
                        g.DrawRectangle(SystemPens.ControlDark, image);
                        Rectangle text = new Rectangle(cell.X, image.Bottom + PAD, cell.Width, Font.Height);
                        // Only the caption is drawn, and Description never appears, while
                        // DevExpress can show the description under the caption.
                        TextRenderer.DrawText(g, item.Caption, Font, text, item.Checked ? SystemColors.HighlightText : SystemColors.WindowText, TextFormatFlags.HorizontalCenter | TextFormatFlags.EndEllipsis);
                        y = Math.Max(y, cell.Bottom);
                    }
                }
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            Point p = new Point(e.X - AutoScrollPosition.X, e.Y - AutoScrollPosition.Y);
            foreach (KeyValuePair<Rectangle, GalleryItem> entry in _itemBounds)
            {
                if (entry.Key.Contains(p))
                {
                    entry.Value.Checked = true;
                    return;
                }
            }
        }
    }
}
