// Stand-in for the DevExpress WinForms controls, written for this program: only the members it uses.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors
{
    // The editor of a property grid row, as handed out by PropertyGridControl.ActiveEditor.
    // EditValueChanged is raised when the user changes the value.
    public class BaseEdit
    {
        public event EventHandler EditValueChanged;

        internal void OnEditValueChanged() => EditValueChanged?.Invoke(this, EventArgs.Empty);
    }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, RegEx }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder }
    public enum ButtonPredefines { Combo }

    public class EditorButton
    {
        public EditorButton(ButtonPredefines kind) => Kind = kind;
        public ButtonPredefines Kind { get; }
    }

    public class LookUpColumnInfo
    {
        public LookUpColumnInfo(string fieldName, string caption)
        {
            FieldName = fieldName;
            Caption = caption;
        }

        public string FieldName { get; }
        public string Caption { get; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public bool AutoHeight { get; set; } = true;

        // Raised when the item's data changes, so rows using it show it again.
        internal event EventHandler Changed;
        internal void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class RepositoryItemCheckEdit : RepositoryItem { }

    public class MaskProperties
    {
        public string EditMask { get; set; }
        public MaskType MaskType { get; set; }
        public char PlaceHolder { get; set; } = '_';
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        public MaskProperties Mask { get; } = new MaskProperties();
    }

    // DataSource is any IEnumerable; each item's DisplayMember property is shown and its
    // ValueMember property is the value written to the row's field.
    public class RepositoryItemLookUpEdit : RepositoryItem
    {
        object dataSource;

        public object DataSource { get => dataSource; set { dataSource = value; OnChanged(); } }
        public string DisplayMember { get; set; }
        public string ValueMember { get; set; }
        public string KeyMember { get; set; }
        public bool ShowHeader { get; set; }
        public List<EditorButton> Buttons { get; } = new List<EditorButton>();
        public List<LookUpColumnInfo> Columns { get; } = new List<LookUpColumnInfo>();
    }
}
