// Stand-in for the DevExpress WinForms controls, written for this program: only the members it uses.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraLayout.Utils
{
    public struct Padding
    {
        public Padding(int left, int right, int top, int bottom)
        {
            Left = left;
            Right = right;
            Top = top;
            Bottom = bottom;
        }

        public int Left { get; }
        public int Right { get; }
        public int Top { get; }
        public int Bottom { get; }
    }
}

namespace DevExpress.XtraLayout
{
    public class BaseLayoutItem : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public bool TextVisible { get; set; }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class LayoutControlItem : BaseLayoutItem
    {
        public Control Control { get; set; }
        public Size TextSize { get; set; }
    }

    public class LayoutControlGroup : BaseLayoutItem
    {
        public List<BaseLayoutItem> Items { get; } = new List<BaseLayoutItem>();
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        public bool GroupBordersVisible { get; set; }
        public Utils.Padding Padding { get; set; }
    }

    // Stacks the root group's items from top to bottom, each with its designed height or its
    // control's preferred height if larger; the last item takes the rest of the height. Every
    // control fills its item's width, 2 pixels inside.
    public class LayoutControl : Control, ISupportInitialize
    {
        public bool AllowCustomization { get; set; }
        public LayoutControlGroup Root { get; set; }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() => PerformLayout();

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            var items = Root?.Items.OfType<LayoutControlItem>().Where(i => i.Control != null)
                .OrderBy(i => i.Location.Y).ToList();
            if (items == null) return;
            int y = 0;
            for (int i = 0; i < items.Count; i++)
            {
                var control = items[i].Control;
                int h = i == items.Count - 1 ? Math.Max(ClientSize.Height - y, 8)
                    : Math.Max(items[i].Size.Height, control.GetPreferredSize(new Size(ClientSize.Width, 0)).Height + 4);
                control.SetBounds(2, y + 2, Math.Max(ClientSize.Width - 4, 4), h - 4);
                y += h;
            }
        }
    }
}
