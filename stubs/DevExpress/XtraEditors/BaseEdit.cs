// Stand-in for DevExpress WinForms (not served): the editor base; each editor hosts a WinForms control and keeps its value in EditValue.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>An editor: a Control hosting one WinForms control (Inner); EditValue is the value, shown through Properties.</summary>
    public class BaseEdit : Control
    {
        object editValue;
        readonly RepositoryItem properties;
        protected internal Control Inner;
        internal bool Updating;

        public BaseEdit()
        {
            // The designer binds editors with formatting on (Binding(..., true)), which Mono's
            // Binding drops; the Format event, raised just before the binding shows the data
            // source's value, marks that showing. Mono shows a null source value in a plain
            // property (Tag) as DBNull and writes that back, which a string property refuses, so
            // the validation fails and the form refuses to close; .NET writes null there.
            DataBindings.CollectionChanged += (s, e) =>
            {
                if (e.Action != CollectionChangeAction.Add || !(e.Element is Binding b)) return;
                b.FormattingEnabled = true;
                b.Format += (o, a) => showingData = true;
                b.Parse += (o, a) => { if (a.Value is DBNull) a.Value = null; };
                if (b.DataSourceNullValue is DBNull) b.DataSourceNullValue = null;
            };
            properties = CreateRepositoryItem();
            properties.OwnerEdit = this;
            Inner = CreateInner();
            Inner.Dock = DockStyle.Fill;
            Controls.Add(Inner);
            Inner.KeyDown += (s, e) => OnKeyDown(e);
            Inner.KeyUp += (s, e) => OnKeyUp(e);
            Inner.KeyPress += (s, e) => OnKeyPress(e);
            Inner.Click += (s, e) => OnClick(e);
            Inner.DoubleClick += (s, e) => OnDoubleClick(e);
            Inner.MouseUp += (s, e) => OnMouseUp(e);
            properties.Appearance.Bind(Inner);
            Size = DefaultEditSize;
        }

        protected virtual Size DefaultEditSize => new Size(100, 20);
        protected virtual RepositoryItem CreateRepositoryItem() => new RepositoryItem();
        protected virtual Control CreateInner() => new Label();

        public RepositoryItem Properties => properties;

        /// <summary>True while a binding shows the data source's value (set by its Format event).</summary>
        bool showingData;

        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;

        /// <summary>
        /// DBNull is kept as null. Mono's Binding hands an empty source value over as DBNull, and
        /// writes an empty editor back as the binding's DataSourceNullValue (DBNull unless set),
        /// which a string or Nullable property refuses, so an empty bound editor would cancel its
        /// validation and hold the focus; .NET writes null there, as the bindings here do.
        /// </summary>
        [Bindable(true)]
        public virtual object EditValue { get => editValue; set => SetEditValue(value is DBNull ? null : value, true); }

        /// <summary>Sets the value (asking EditValueChanging first); updateDisplay is false when the value comes from the user's typing.</summary>
        internal bool SetEditValue(object value, bool updateDisplay)
        {
            if (showingData)
            {
                // The data source's value is shown even when a handler of the value events throws:
                // .NET's formatting binding takes the exception to its BindingComplete event and
                // later writes back only values the user changed, while Mono's would write the
                // old, unshown value back to the data source (and refuse to let the form close).
                showingData = false;
                try { return SetEditValue(value, updateDisplay); }
                catch (Exception) { editValue = value; RefreshDisplay(); throw; }
            }
            if (Equals(editValue, value)) { if (updateDisplay) RefreshDisplay(); return true; }
            var e = new ChangingEventArgs(editValue, value);
            properties.RaiseEditValueChanging(this, e);
            EditValueChanging?.Invoke(this, e);
            if (e.Cancel) { RefreshDisplay(); return false; }
            editValue = e.NewValue;
            IsModified = true;
            if (updateDisplay) RefreshDisplay();
            OnEditValueChanged();
            return true;
        }

        protected virtual void OnEditValueChanged()
        {
            properties.RaiseEditValueChanged(this, EventArgs.Empty);
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }

        internal void RefreshDisplay()
        {
            if (Updating) return;
            Updating = true;
            try { UpdateDisplay(); } finally { Updating = false; }
        }

        /// <summary>Shows EditValue in the hosted control.</summary>
        protected virtual void UpdateDisplay() { Inner.Text = properties.GetDisplayText(editValue); }

        /// <summary>Called when a setting of Properties changes.</summary>
        internal virtual void OnPropertiesChanged() { properties.Appearance.ApplyTo(Inner); RefreshDisplay(); }

        public override string Text { get => properties.GetDisplayText(editValue); set => EditValue = value; }

        public bool IsModified { get; set; }
        public bool EnterMoveNextControl { get; set; }
        public IDXMenuManager MenuManager { get; set; }
        public string ToolTip { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public bool ReadOnly { get => properties.ReadOnly; set => properties.ReadOnly = value; }
        public BorderStyles BorderStyle { get => properties.BorderStyle; set => properties.BorderStyle = value; }

        public new bool Focus() => Inner.CanFocus ? Inner.Focus() : base.Focus();
        public new void Select() => Inner.Select();

        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); if (Inner.CanFocus) Inner.Focus(); }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (!e.Handled && EnterMoveNextControl && e.KeyCode == Keys.Enter && Parent != null)
            {
                Parent.SelectNextControl(this, true, true, true, true);
                e.Handled = true;
            }
        }

        protected override void OnEnabledChanged(EventArgs e) { base.OnEnabledChanged(e); RefreshDisplay(); }
    }
}
