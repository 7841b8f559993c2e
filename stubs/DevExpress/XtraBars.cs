// Stand-in for the DevExpress WinForms controls, written for this program: only the members it uses.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Svg;

namespace DevExpress.XtraBars
{
    public enum BarButtonStyle { Default, Check }
    public enum BarItemVisibility { Always, Never }
    public enum BarStaticItemSize { None, Content, Spring }
    public enum BarItemPaintStyle { Standard, Caption, CaptionGlyph }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item) => Item = item;
        public BarItem Item { get; }
    }

    public class BarItemImageOptions
    {
        /// <summary>
        /// The image is kept but never drawn in this stub, unlike DevExpress, which paints it on
        /// the item.
        /// </summary>
        public SvgImage SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
    }

    // An item is shown by one control per link (a ribbon button or a status bar label); property
    // changes are copied to those controls.
    public class BarItem : Component
    {
        internal readonly List<Control> Views = new List<Control>();
        string caption;
        bool enabled = true;
        BarItemVisibility visibility;

        public string Caption { get => caption; set { caption = value; Sync(); } }
        public bool Enabled { get => enabled; set { enabled = value; Sync(); } }
        public BarItemVisibility Visibility { get => visibility; set { visibility = value; Sync(); } }
        public int Id { get; set; }
        public string Name { get; set; }
        public object Tag { get; set; }
        public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();
        public event ItemClickEventHandler ItemClick;

        internal virtual Control CreateView() =>
            AddView(new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft, AutoEllipsis = true });

        internal Control AddView(Control view)
        {
            view.Name = view.AccessibleName = Name;
            Views.Add(view);
            Sync();
            return view;
        }

        internal virtual void Sync()
        {
            foreach (var view in Views)
            {
                view.Text = caption;
                view.Enabled = enabled;
                view.Visible = visibility != BarItemVisibility.Never;
                view.Parent?.PerformLayout();
            }
        }

        internal void OnItemClick() => ItemClick?.Invoke(this, new ItemClickEventArgs(this));
    }

    public class BarButtonItem : BarItem
    {
        bool down;

        public BarButtonStyle ButtonStyle { get; set; }
        public bool Down { get => down; set { down = value; Sync(); } }

        internal override Control CreateView()
        {
            var button = new RibbonButton();
            button.Click += (s, e) =>
            {
                if (ButtonStyle == BarButtonStyle.Check) Down = !Down;
                OnItemClick();
            };
            return AddView(button);
        }

        internal override void Sync()
        {
            base.Sync();
            foreach (var view in Views)
                if (view is CheckBox box) box.Checked = down;
        }
    }

    public class BarStaticItem : BarItem
    {
        /// <summary>
        /// AutoSize and PaintStyle are stored but ignored here; in DevExpress a Spring item
        /// stretches to fill the free width of the status bar.
        /// </summary>
        public BarStaticItemSize AutoSize { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }
    }

    // A push button that shows the pressed state of check buttons and, like a ribbon, takes no focus.
    sealed class RibbonButton : CheckBox
    {
        public RibbonButton()
        {
            Appearance = Appearance.Button;
            AutoCheck = false;
            TextAlign = ContentAlignment.MiddleCenter;
            SetStyle(ControlStyles.Selectable, false);
        }
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    public enum RibbonControlStyle { Default, Office2010 }
    public enum RibbonQuickAccessToolbarLocation { Default, Above, Below, Hidden }

    public class RibbonPageCategoriesOptions { public bool ShowCaptions { get; set; } }
    public class RibbonQuickAccessToolbar { public bool ShowCustomizeItem { get; set; } }

    public class FormIconOptions
    {
        readonly Form form;
        internal FormIconOptions(Form form) => this.form = form;
        public Icon Icon { get => form.Icon; set { if (value != null) form.Icon = value; } }
    }

    public class RibbonForm : Form
    {
        public RibbonForm() => IconOptions = new FormIconOptions(this);
        public FormIconOptions IconOptions { get; }
        public RibbonControl Ribbon { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
    }

    public class RibbonPage : Component
    {
        string text;
        internal TabPage View;

        public string Name { get; set; }
        public string Text { get => text; set { text = value; if (View != null) View.Text = value; } }
        public List<RibbonPageGroup> Groups { get; } = new List<RibbonPageGroup>();
    }

    public class RibbonPageGroup : Component
    {
        string text;
        bool enabled = true;
        internal GroupBox View;

        public string Name { get; set; }
        public string Text { get => text; set { text = value; if (View != null) { View.Text = value; View.PerformLayout(); } } }
        public bool Enabled { get => enabled; set { enabled = value; if (View != null) View.Enabled = value; } }
        public bool AllowTextClipping { get; set; }
        public DefaultBoolean CaptionButtonVisible { get; set; }
        public List<BarItem> ItemLinks { get; } = new List<BarItem>();
    }

    // The ribbon is a tab strip: one tab per page, holding a box per group with its buttons.
    public class RibbonControl : TabControl, ISupportInitialize
    {
        bool built;

        public RibbonControl() => Dock = DockStyle.Top;

        public BarItem ExpandCollapseItem { get; } = new BarItem();
        public BarItem SearchEditItem { get; } = new BarItem();
        public List<BarItem> Items { get; } = new List<BarItem>();
        public List<RibbonPage> Pages { get; } = new List<RibbonPage>();
        public int MaxItemId { get; set; }
        public RibbonPageCategoriesOptions OptionsPageCategories { get; } = new RibbonPageCategoriesOptions();
        public RibbonQuickAccessToolbar Toolbar { get; } = new RibbonQuickAccessToolbar();
        public RibbonControlStyle RibbonStyle { get; set; }
        public RibbonQuickAccessToolbarLocation ToolbarLocation { get; set; }
        /// <summary>
        /// These display options are stored but change nothing in this stub, while the DevExpress
        /// ribbon shows or hides the matching parts by them.
        /// </summary>
        public DefaultBoolean ShowApplicationButton { get; set; }
        public DefaultBoolean ShowDisplayOptionsMenuButton { get; set; }
        public DefaultBoolean ShowExpandCollapseButton { get; set; }
        public bool ShowQatLocationSelector { get; set; }
        public bool ShowToolbarCustomizeItem { get; set; }
        public RibbonStatusBar StatusBar { get; set; }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() => Build();

        protected override void OnCreateControl()
        {
            Build();
            base.OnCreateControl();
        }

        void Build()
        {
            // The ribbon is built only once, so pages, groups or links added later are never
            // shown, unlike DevExpress, whose ribbon shows them when added.
            if (built) return;
            built = true;
            foreach (var page in Pages)
            {
                var strip = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false };
                foreach (var group in page.Groups)
                {
                    var box = new GroupView { Name = group.Name, Text = group.Text, Enabled = group.Enabled };
                    foreach (var item in group.ItemLinks) box.Controls.Add(item.CreateView());
                    group.View = box;
                    strip.Controls.Add(box);
                }
                page.View = new TabPage(page.Text) { Name = page.Name };
                page.View.Controls.Add(strip);
                TabPages.Add(page.View);
            }
            StatusBar?.Build();
        }

        sealed class GroupView : GroupBox
        {
            protected override void OnLayout(LayoutEventArgs e)
            {
                base.OnLayout(e);
                int x = 6;
                foreach (Control c in Controls)
                {
                    int w = Math.Max(64, TextRenderer.MeasureText(c.Text ?? "", c.Font).Width + 16);
                    c.SetBounds(x, 20, w, 56);
                    x += w + 4;
                }
                Size = new Size(Math.Max(x + 2, TextRenderer.MeasureText(Text ?? "", Font).Width + 20), 86);
            }
        }
    }

    public class RibbonStatusBar : Panel
    {
        bool built;

        public RibbonStatusBar()
        {
            Dock = DockStyle.Bottom;
            Height = 24;
        }

        public List<BarItem> ItemLinks { get; } = new List<BarItem>();
        public RibbonControl Ribbon { get; set; }

        internal void Build()
        {
            if (built) return;
            built = true;
            foreach (var item in ItemLinks) Controls.Add(item.CreateView());
        }

        protected override void OnCreateControl()
        {
            Build();
            base.OnCreateControl();
        }
    }
}
