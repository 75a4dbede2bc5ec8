// Stands in for DevExpress.XtraGrid.Views.Base (BaseView, the focused-row and validate-row event
// args and handlers, ScrollVisibility, ShowButtonModeEnum) and DevExpress.XtraGrid.Scrolling
// (ScrollInfo) as src/ uses them. The grid work itself is in ColumnView.cs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Scrolling
{
    /// <summary>The view's scroll bars: VScrollSize is the vertical bar's width.</summary>
    public class ScrollInfo
    {
        public int VScrollSize { get { return SystemInformation.VerticalScrollBarWidth; } }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ScrollVisibility { Never, Always, Auto }
    /// <summary>
    /// Only ShowAlways is defined in this stub. DevExpress's ShowButtonModeEnum also has other
    /// button modes.
    /// </summary>
    public enum ShowButtonModeEnum { ShowAlways }

    public class FocusedRowChangedEventArgs : EventArgs
    {
        /// <summary>
        /// The previous row handle is accepted but dropped, so these args have no
        /// PrevFocusedRowHandle. DevExpress's FocusedRowChangedEventArgs exposes both handles.
        /// </summary>
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle) { FocusedRowHandle = focusedRowHandle; }
        public int FocusedRowHandle { get; }
    }
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class ValidateRowEventArgs : EventArgs
    {
        public bool Valid { get; set; } = true;
        public string ErrorText { get; set; } = "";
    }
    public delegate void ValidateRowEventHandler(object sender, ValidateRowEventArgs e);

    /// <summary>A view of a grid control's data.</summary>
    public class BaseView : Component, ISupportInitialize
    {
        private GridControl gridControl;
        protected int iniciando;

        public string Name { get; set; } = "";
        public object Tag { get; set; }

        public GridControl GridControl
        {
            get { return gridControl; }
            set
            {
                if (gridControl == value) return;
                gridControl = value;
                if (value != null && !value.ViewCollection.Contains(this)) value.ViewCollection.Add(this);
            }
        }

        internal bool IsMainView { get { return gridControl != null && gridControl.MainView == this; } }

        public void BeginInit() { iniciando++; }
        public void EndInit()
        {
            if (iniciando > 0) iniciando--;
            if (iniciando == 0) AlTerminarInicio();
        }
        protected virtual void AlTerminarInicio() { }

        public virtual void LayoutChanged() { }
        public virtual void RefreshData() { }
        public virtual void Focus() { gridControl?.Focus(); }

        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event KeyEventHandler KeyDown;
        public event KeyEventHandler KeyUp;
        public event KeyPressEventHandler KeyPress;
        public event MouseEventHandler MouseDown;
        public event MouseEventHandler MouseUp;

        internal void RaiseClick(EventArgs e) { Click?.Invoke(this, e); }
        internal void RaiseDoubleClick(EventArgs e) { DoubleClick?.Invoke(this, e); }
        internal void RaiseKeyDown(KeyEventArgs e) { KeyDown?.Invoke(this, e); }
        internal void RaiseKeyUp(KeyEventArgs e) { KeyUp?.Invoke(this, e); }
        internal void RaiseKeyPress(KeyPressEventArgs e) { KeyPress?.Invoke(this, e); }
        internal void RaiseMouseDown(MouseEventArgs e) { MouseDown?.Invoke(this, e); }
        internal void RaiseMouseUp(MouseEventArgs e) { MouseUp?.Invoke(this, e); }
    }
}
