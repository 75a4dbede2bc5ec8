// Stand-in for the vendor namespaces Infragistics.Win.UltraWinSchedule and
// .UltraWinSchedule.CalendarCombo (Infragistics control suite): the calendar combo is a date box
// whose Value may also be empty; its date buttons are stored.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;

namespace Infragistics.Win.UltraWinSchedule
{
    public class UltraCalendarCombo : Control, ISupportInitialize
    {
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); box.Focus(); }
        public event CancelEventHandler BeforeDropDown;
        readonly DateBox box = new DateBox { Dock = DockStyle.Fill };
        public UltraCalendarCombo()
        {
            Size = new Size(121, 21);
            Controls.Add(box);
            box.ValueObjectChanged += (s, e) => { ValueChanged?.Invoke(this, EventArgs.Empty); OnTextChanged(e); };
            box.KeyDown += (s, e) => OnKeyDown(e);
            // The handlers' Cancel is never read here, so the list drops down anyway; in the
            // Infragistics control, cancelling BeforeDropDown keeps it closed.
            box.DropDown += (s, e) => BeforeDropDown?.Invoke(this, new CancelEventArgs());
        }
        public event EventHandler ValueChanged;
        // dynamic: the callers both assign any object (a date, DBNull) and read the date's parts (Value.Day).
        public dynamic Value { get => box.ValueObject; set => box.ValueObject = value; }
        public override string Text { get => box.ValueObject == null ? "" : box.Text; set => box.ValueObject = value; }
        public string Format { get => box.DisplayFormat; set => box.DisplayFormat = value; }
        public bool ReadOnly { get => !box.Enabled; set => box.Enabled = !value; }
        public int NonAutoSizeHeight { get; set; }
        public CalendarCombo.DateButtonsCollection DateButtons { get; } = new CalendarCombo.DateButtonsCollection();
        public Appearance Appearance { get; set; } = new Appearance();
        public UIElementBorderStyle BorderStyle { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace Infragistics.Win.UltraWinSchedule.CalendarCombo
{
    public class DateButton
    {
        public string Caption { get; set; }
        public string Key { get; set; }
    }

    public class DateButtonsCollection : IEnumerable<DateButton>
    {
        readonly List<DateButton> l = new List<DateButton>();
        public void Add(DateButton b) => l.Add(b);
        public int Count => l.Count;
        public IEnumerator<DateButton> GetEnumerator() => l.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => l.GetEnumerator();
    }
}
