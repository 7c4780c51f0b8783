// Stand-in for the DevExpress layout control (DevExpress.XtraLayout), which no registry here
// serves: the members that calvitec.desktop calls, built on System.Windows.Forms. The designer
// places every control by Location and Size already, so the layout items only keep their
// settings; a LayoutControlItem's visible Text is drawn as a caption left of its control.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean
    {
        True,
        False,
        Default
    }
}

namespace DevExpress.XtraLayout.Utils
{
    /// <summary>The designer places the controls already, so the spacing is not applied.</summary>
    public struct Padding
    {
        public Padding(int left, int right, int top, int bottom)
        {
        }
    }
}

namespace DevExpress.XtraLayout
{
    public enum SizeConstraintsType
    {
        Default,
        Custom
    }

    public class OptionsCustomizationForm
    {
        public Rectangle DesignTimeCustomizationFormPositionAndSize { get; set; }
    }

    public class LayoutControl : Panel, ISupportInitialize
    {
        public LayoutControlGroup Root { get; set; }

        public OptionsCustomizationForm OptionsCustomizationForm { get; } = new OptionsCustomizationForm();

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (Root == null) return;
            foreach (BaseLayoutItem item in Root.Items)
            {
                var controlItem = item as LayoutControlItem;
                if (controlItem?.Control == null || !controlItem.TextVisible || string.IsNullOrEmpty(controlItem.Text)) continue;
                Control control = controlItem.Control;
                Size textSize = TextRenderer.MeasureText(controlItem.Text, Font);
                Point at = new Point(Math.Max(0, control.Left - 4 - textSize.Width), control.Top + (control.Height - textSize.Height) / 2);
                TextRenderer.DrawText(e.Graphics, controlItem.Text, Font, at, ForeColor);
            }
        }
    }

    public class BaseLayoutItem : ISupportInitialize
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public Size TextSize { get; set; }
        public bool TextVisible { get; set; } = true;
        public bool AllowHotTrack { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class LayoutControlGroup : BaseLayoutItem
    {
        public List<BaseLayoutItem> Items { get; } = new List<BaseLayoutItem>();
        public DevExpress.Utils.DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        public bool GroupBordersVisible { get; set; }
    }

    public class LayoutControlItem : BaseLayoutItem
    {
        public Control Control { get; set; }
        public Size MaxSize { get; set; }
        public Size MinSize { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }
        public Utils.Padding Spacing { get; set; }
    }

    public class EmptySpaceItem : BaseLayoutItem
    {
    }

    public class SimpleSeparator : BaseLayoutItem
    {
    }
}
