// Stand-in for the DevExpress WinForms controls, written for this program: only the members it uses.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraVerticalGrid.Rows;
using DevExpress.XtraVerticalGrid.ViewInfo;

namespace DevExpress.XtraVerticalGrid
{
    public enum PropertySort { NoSort, Alphabetical, Categorized }

    public class PGridOptionsBehavior { public PropertySort PropertySort { get; set; } }
    public class PGridOptionsView { public DefaultBoolean AllowReadOnlyRowAppearance { get; set; } }

    // Lists the rows top to bottom: a category is a bold header line, an editor row is its caption
    // beside an editor control (combo box for lookups, check box, or text box) named after the row.
    // Values are read from and written to the SelectedObject's properties named by FieldName.
    public class PropertyGridControl : ScrollableControl, ISupportInitialize
    {
        /// <summary>
        /// Every row here is a fixed 21 pixels high and keeps its own WinForms editor control at
        /// all times. The DevExpress grid instead draws its rows, sizes each one by its Height and
        /// opens one in-place editor for the focused row.
        /// </summary>
        const int RowHeight = 21;
        readonly Thread uiThread;
        readonly SynchronizationContext uiContext;
        internal readonly ErrorProvider Errors = new ErrorProvider { BlinkStyle = ErrorBlinkStyle.NeverBlink };
        internal EditorRow FocusedRow, PostingRow;
        object selected;
        bool built;

        public PropertyGridControl()
        {
            uiThread = Thread.CurrentThread;
            uiContext = SynchronizationContext.Current;
            SetStyle(ControlStyles.Selectable, true);
            AutoScroll = true;
            BackColor = SystemColors.Window;
        }

        public List<BaseRow> Rows { get; } = new List<BaseRow>();
        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();
        /// <summary>
        /// PropertySort and the OptionsView setting are stored but never applied here: rows keep
        /// the order they were added in, and read-only rows get no special look. DevExpress sorts
        /// rows by PropertySort and can draw read-only rows differently.
        /// </summary>
        public PGridOptionsBehavior OptionsBehavior { get; } = new PGridOptionsBehavior();
        public PGridOptionsView OptionsView { get; } = new PGridOptionsView();
        /// <summary>
        /// BorderStyle and MenuManager are ignored in this stub.
        /// </summary>
        public BorderStyles BorderStyle { get; set; }
        public object MenuManager { get; set; }
        public BaseEdit ActiveEditor => FocusedRow?.Edit;
        public event EventHandler ShownEditor;

        public object SelectedObject
        {
            get => selected;
            set
            {
                if (selected is INotifyPropertyChanged old) old.PropertyChanged -= OnPropertyChanged;
                selected = value;
                if (value is INotifyPropertyChanged now) now.PropertyChanged += OnPropertyChanged;
                if (built) RefreshEditor();
                else Build();
            }
        }

        // The rows laid out in the visible part of the grid.
        public BaseViewInfo ViewInfo => new BaseViewInfo(All()
            .Where(r => r.Head != null && ClientRectangle.IntersectsWith(r.Head.Bounds))
            .Select(r => new BaseRowViewInfo(r, (r as EditorRow)?.Editor.Bounds ?? r.Head.Bounds)));

        // Writes the focused editor's value to the property; false if that failed.
        public bool PostEditor()
        {
            FocusedRow?.Post();
            return FocusedRow?.Error == null;
        }

        // Reads all lists, values and read-only states again, dropping errors.
        public void RefreshEditor()
        {
            foreach (var row in All()) row.Show(true);
        }

        public override void Refresh()
        {
            RefreshEditor();
            base.Refresh();
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() => Build();

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (selected is INotifyPropertyChanged source) source.PropertyChanged -= OnPropertyChanged;
                Errors.Dispose();
            }
            base.Dispose(disposing);
        }

        protected override void OnCreateControl()
        {
            Build();
            base.OnCreateControl();
        }

        internal IEnumerable<BaseRow> All() => Flatten(Rows);

        static IEnumerable<BaseRow> Flatten(IEnumerable<BaseRow> rows) =>
            rows.SelectMany(r => new[] { r }.Concat(Flatten(r.ChildRows)));

        void Build()
        {
            if (built) return;
            built = true;
            SuspendLayout();
            Attach(Rows, 0);
            ResumeLayout();
            RefreshEditor();
        }

        void Attach(IEnumerable<BaseRow> rows, int depth)
        {
            foreach (var row in rows)
            {
                row.Grid = this;
                row.Head = new Label
                {
                    Text = row.Properties.Caption,
                    TextAlign = ContentAlignment.MiddleLeft,
                    AutoEllipsis = true,
                    BackColor = SystemColors.Control,
                    Padding = new Padding(4 + 12 * depth, 0, 0, 0),
                };
                Controls.Add(row.Head);
                if (row is EditorRow editorRow)
                {
                    Controls.Add(editorRow.CreateEditor());
                    editorRow.Editor.TabIndex = Controls.Count;
                    Errors.SetIconAlignment(editorRow.Editor, ErrorIconAlignment.MiddleLeft);
                }
                else
                {
                    row.Head.Name = row.Name;
                    row.Head.Font = new Font(Font, FontStyle.Bold);
                    row.Head.BackColor = SystemColors.ControlDark;
                }
                Attach(row.ChildRows, depth + 1);
            }
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            if (!built) return;
            int y = AutoScrollPosition.Y, width = ClientSize.Width;
            // Mono counts a shown scroll bar in ClientSize; .NET does not.
            if (Height < PreferredHeight) width = Math.Min(width, Width - SystemInformation.VerticalScrollBarWidth);
            int split = width * 2 / 5;
            foreach (var row in All())
            {
                var editorRow = row as EditorRow;
                // A row in error leaves room left of its editor for the error icon.
                row.Head.SetBounds(0, y, editorRow == null ? width : split - (editorRow.Error == null ? 1 : 20), RowHeight);
                editorRow?.Editor.SetBounds(split, y, width - split, RowHeight);
                y += RowHeight + 1;
            }
            var min = new Size(0, y - AutoScrollPosition.Y);
            if (AutoScrollMinSize != min) AutoScrollMinSize = min;
        }

        int PreferredHeight => All().Count() * (RowHeight + 1);

        public override Size GetPreferredSize(Size proposedSize) => new Size(proposedSize.Width, PreferredHeight);

        // Pending edits are posted first; the grid stays invalid while a row shows an error.
        protected override void OnValidating(CancelEventArgs e)
        {
            PostEditor();
            if (All().OfType<EditorRow>().Any(r => r.Error != null)) e.Cancel = true;
            base.OnValidating(e);
        }

        internal void Activate(EditorRow row)
        {
            if (FocusedRow == row) return;
            FocusedRow = row;
            ShownEditor?.Invoke(this, EventArgs.Empty);
        }

        internal void Deactivate(EditorRow row)
        {
            row.Post();
            if (row.Error == null) row.Show(false);
            if (FocusedRow == row) FocusedRow = null;
        }

        // Changes may come from any thread; they are shown on the thread that created the grid.
        void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (Thread.CurrentThread != uiThread && uiContext != null)
            {
                uiContext.Post(_ => OnPropertyChanged(sender, e), null);
                return;
            }
            if (sender != selected || IsDisposed) return;
            foreach (var row in All().OfType<EditorRow>())
                if (row != PostingRow && (string.IsNullOrEmpty(e.PropertyName) || row.Properties.FieldName == e.PropertyName))
                    row.Show(false);
        }

        internal PropertyInfo Property(string name)
        {
            if (selected == null || string.IsNullOrEmpty(name)) return null;
            var type = selected.GetType();
            return type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                       .FirstOrDefault(p => p.Name == name && p.GetIndexParameters().Length == 0)
                   ?? type.GetInterfaces().Select(i => i.GetProperty(name)).FirstOrDefault(p => p != null);
        }

        // Converts a value (text, number, enum) to the given type.
        internal static object Coerce(object value, Type type)
        {
            if (value == null || type.IsInstanceOfType(value)) return value;
            type = Nullable.GetUnderlyingType(type) ?? type;
            if (value is string text)
                return type.IsEnum ? Enum.Parse(type, text, true)
                    : TypeDescriptor.GetConverter(type).ConvertFromString(null, CultureInfo.CurrentCulture, text);
            return type.IsEnum ? Enum.ToObject(type, value) : Convert.ChangeType(value, type, CultureInfo.CurrentCulture);
        }

        internal static bool Same(object a, object b)
        {
            if (Equals(a, b)) return true;
            if (a == null || b == null) return false;
            try { return Equals(Coerce(a, b.GetType()), b); }
            catch { return false; }
        }
    }
}

namespace DevExpress.XtraVerticalGrid.Rows
{
    public class RowProperties
    {
        readonly BaseRow row;
        string caption;
        bool readOnly;

        internal RowProperties(BaseRow row) => this.row = row;

        public string Caption { get => caption; set { caption = value; if (row.Head != null) row.Head.Text = value; } }
        public string FieldName { get; set; }
        public bool ReadOnly { get => readOnly; set { readOnly = value; row.ApplyReadOnly(); } }
        public RepositoryItem RowEdit { get; set; }
    }

    public abstract class BaseRow
    {
        internal PropertyGridControl Grid;
        internal Label Head;

        protected BaseRow() => Properties = new RowProperties(this);

        public string Name { get; set; }
        /// <summary>
        /// Height is ignored here; the grid lays out every row at RowHeight.
        /// </summary>
        public int Height { get; set; } = 20;
        public List<BaseRow> ChildRows { get; } = new List<BaseRow>();
        public RowProperties Properties { get; }

        internal virtual void Show(bool reload) { }
        internal virtual void ApplyReadOnly() { }
    }

    public class CategoryRow : BaseRow
    {
        /// <summary>
        /// ShowCollapseButton is ignored: a category here is a fixed header that cannot collapse,
        /// unlike DevExpress categories, which expand and collapse.
        /// </summary>
        public DefaultBoolean ShowCollapseButton { get; set; }
    }

    public class EditorRow : BaseRow
    {
        static readonly object None = new object();
        internal readonly BaseEdit Edit = new BaseEdit();
        internal Control Editor;
        internal string Error;
        List<object> values;
        string lastText = "";
        bool quiet;

        public bool IsFocused => Grid != null && Grid.FocusedRow == this;

        internal Control CreateEditor()
        {
            var item = Properties.RowEdit;
            if (item is RepositoryItemLookUpEdit)
            {
                var combo = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
                // While the list is open the selection is only browsed; it counts when the list closes.
                combo.SelectedIndexChanged += (s, e) => { if (!combo.DroppedDown) OnEdited(s, e); };
                combo.DropDownClosed += OnEdited;
                Editor = combo;
            }
            else if (item is RepositoryItemCheckEdit)
            {
                var check = new CheckBox { BackColor = SystemColors.Window, Padding = new Padding(4, 0, 0, 0) };
                check.CheckedChanged += OnEdited;
                Editor = check;
            }
            else
            {
                Editor = new TextBox();
                Editor.TextChanged += OnEdited;
            }
            Editor.Name = Editor.AccessibleName = Name;
            Editor.Enter += (s, e) => Grid.Activate(this);
            Editor.Leave += (s, e) => Grid.Deactivate(this);
            if (item != null) item.Changed += (s, e) => Show(true);
            return Editor;
        }

        void OnEdited(object sender, EventArgs e)
        {
            if (quiet) return;
            if (Editor is TextBox box && Properties.RowEdit is RepositoryItemTextEdit text &&
                text.Mask.MaskType == MaskType.RegEx && !string.IsNullOrEmpty(text.Mask.EditMask))
            {
                // Here the RegEx mask is checked only after the text has changed, keeping an
                // upper-cased match or restoring the last valid text. DevExpress masked editors
                // check input as it is typed.
                string pattern = "^(?:" + text.Mask.EditMask + ")$", upper = box.Text.ToUpperInvariant();
                if (!Regex.IsMatch(box.Text, pattern))
                {
                    int caret = box.SelectionStart, grown = box.Text.Length - lastText.Length;
                    bool fixable = Regex.IsMatch(upper, pattern);
                    SetText(fixable ? upper : lastText);
                    box.SelectionStart = fixable ? caret : Math.Max(0, caret - grown);
                    if (!fixable) return;
                }
                lastText = box.Text;
            }
            Grid.Activate(this);
            Edit.OnEditValueChanged();
        }

        void SetText(string text)
        {
            quiet = true;
            Editor.Text = lastText = text;
            quiet = false;
        }

        object Value => Editor switch
        {
            ComboBox combo => combo.SelectedIndex >= 0 && combo.SelectedIndex < values.Count ? values[combo.SelectedIndex] : None,
            CheckBox check => check.Checked,
            _ => Editor.Text,
        };

        // Shows the property's value (and, with reload, the lookup's list again) and clears any error.
        internal override void Show(bool reload)
        {
            if (Editor == null) return;
            var property = Grid.Property(Properties.FieldName);
            object value = null;
            try { value = property?.GetValue(Grid.SelectedObject); }
            catch { }
            quiet = true;
            try
            {
                switch (Editor)
                {
                    case ComboBox combo:
                        if (reload || values == null) Fill(combo);
                        combo.SelectedIndex = values.FindIndex(v => PropertyGridControl.Same(v, value));
                        break;
                    case CheckBox check:
                        check.Checked = value is true;
                        break;
                    default:
                        if (!(Editor.Focused && PropertyGridControl.Same(Editor.Text, value)))
                            SetText(Convert.ToString(value, CultureInfo.CurrentCulture));
                        break;
                }
            }
            finally { quiet = false; }
            SetError(null);
            ApplyReadOnly();
        }

        internal override void ApplyReadOnly()
        {
            if (Editor == null) return;
            bool readOnly = Properties.ReadOnly || Grid.Property(Properties.FieldName)?.GetSetMethod() == null;
            if (Editor is TextBox box) box.ReadOnly = readOnly;
            else Editor.Enabled = !readOnly;
        }

        /// <summary>
        /// Only each item's DisplayMember text is listed; the lookup's Columns, ShowHeader and
        /// Buttons are not used. DevExpress LookUpEdit shows the columns in a popup grid.
        /// </summary>
        void Fill(ComboBox combo)
        {
            var lookup = (RepositoryItemLookUpEdit)Properties.RowEdit;
            values = new List<object>();
            combo.BeginUpdate();
            combo.Items.Clear();
            if (lookup.DataSource is IEnumerable list)
                foreach (var item in list)
                {
                    values.Add(Member(item, lookup.ValueMember));
                    combo.Items.Add(Convert.ToString(Member(item, lookup.DisplayMember), CultureInfo.CurrentCulture));
                }
            combo.EndUpdate();
        }

        static object Member(object item, string name) => string.IsNullOrEmpty(name) || item == null
            ? item
            : item.GetType().GetProperty(name, BindingFlags.Public | BindingFlags.Instance)?.GetValue(item);

        // Writes the editor's value to the property; a failure is shown on the row.
        internal void Post()
        {
            var property = Grid.Property(Properties.FieldName);
            var value = Value;
            if (property == null || property.GetSetMethod() == null || Properties.ReadOnly || value == None) return;
            try
            {
                if (!PropertyGridControl.Same(value, property.GetValue(Grid.SelectedObject)))
                {
                    Grid.PostingRow = this;
                    property.SetValue(Grid.SelectedObject, PropertyGridControl.Coerce(value, property.PropertyType));
                }
                SetError(null);
            }
            catch (Exception ex)
            {
                while (ex is TargetInvocationException && ex.InnerException != null) ex = ex.InnerException;
                var message = ex.Message;
                if (ex is ArgumentException argument && argument.ParamName != null && message.Contains(Environment.NewLine))
                    message = message.Substring(0, message.LastIndexOf(Environment.NewLine, StringComparison.Ordinal));
                SetError(message);
            }
            finally { Grid.PostingRow = null; }
        }

        void SetError(string message)
        {
            Error = message;
            Grid.Errors.SetError(Editor, message ?? "");
            Editor.AccessibleDescription = message;
            Head.ForeColor = message == null ? SystemColors.ControlText : Color.Red;
            Grid.PerformLayout();
        }
    }
}

namespace DevExpress.XtraVerticalGrid.ViewInfo
{
    public class BaseRowViewInfo
    {
        internal BaseRowViewInfo(BaseRow row, Rectangle valuesRect)
        {
            Row = row;
            ValuesRect = valuesRect;
        }

        public BaseRow Row { get; }
        public Rectangle ValuesRect { get; }
    }

    public class BaseViewInfo
    {
        internal BaseViewInfo(IEnumerable<BaseRowViewInfo> rows) => RowsViewInfo = rows.ToList();
        public List<BaseRowViewInfo> RowsViewInfo { get; }
    }
}
