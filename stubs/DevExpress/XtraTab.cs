// Stand-in for the DevExpress WinForms controls, written for this program: only the members it uses.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page)
        {
            PrevPage = prevPage;
            Page = page;
        }

        public XtraTabPage PrevPage { get; }
        public XtraTabPage Page { get; }
    }

    /// <summary>
    /// In this stub, XtraTabPage derives from the WinForms TabPage and is disabled through Enabled.
    /// Real DevExpress tab pages are not TabPages and use PageEnabled.
    /// </summary>
    public class XtraTabPage : TabPage
    {
        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            Parent?.Invalidate();
        }
    }

    // Disabled pages are drawn grey and cannot be selected.
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        XtraTabPage shown;

        public XtraTabControl() => DrawMode = TabDrawMode.OwnerDrawFixed;

        public XtraTabPage SelectedTabPage
        {
            get => SelectedTab as XtraTabPage;
            set { if (value != null && TabPages.Contains(value)) SelectedTab = value; }
        }

        public event TabPageChangedEventHandler SelectedPageChanged;

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() => shown = SelectedTabPage;

        protected override void OnSelecting(TabControlCancelEventArgs e)
        {
            if (e.TabPage != null && !e.TabPage.Enabled) e.Cancel = true;
            base.OnSelecting(e);
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            var page = SelectedTabPage;
            if (page == shown) return;
            var prev = shown;
            shown = page;
            SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(prev, page));
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            var page = TabPages[e.Index];
            TextRenderer.DrawText(e.Graphics, page.Text, Font, e.Bounds,
                page.Enabled && Enabled ? SystemColors.ControlText : SystemColors.GrayText,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            base.OnDrawItem(e);
        }
    }
}
