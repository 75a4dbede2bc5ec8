// Shared inner parts of the stand-ins for the vendor editors (Infragistics control suite): a
// date box (DateTimePicker that can also hold no date) and a value combo (ComboBox of
// ValueListItems). Written from the callers in src/.
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win
{
    /// <summary>A DateTimePicker whose value may be empty (null / DBNull), as the date editors allow.</summary>
    internal class DateBox : DateTimePicker
    {
        bool empty;
        string format;
        internal event EventHandler ValueObjectChanged;
        internal DateBox() { Format = DateTimePickerFormat.Short; }
        internal string DisplayFormat
        {
            get => format;
            set { format = value; ApplyFormat(); }
        }
        void ApplyFormat()
        {
            if (empty) { Format = DateTimePickerFormat.Custom; CustomFormat = " "; }
            else if (!string.IsNullOrEmpty(format)) { Format = DateTimePickerFormat.Custom; CustomFormat = format; }
            else Format = DateTimePickerFormat.Short;
        }
        internal object ValueObject
        {
            get => empty ? null : (object)Value;
            set
            {
                bool wasEmpty = empty; var old = Value;
                if (value == null || value is DBNull || (value is string s && s.Trim().Length == 0)) empty = true;
                else
                {
                    var d = value is DateTime dt ? dt : Convert.ToDateTime(value);
                    // Dates outside MinDate and MaxDate are clamped to them here, whereas setting
                    // DateTimePicker.Value directly to such a date throws
                    // ArgumentOutOfRangeException.
                    if (d < MinDate) d = MinDate; if (d > MaxDate) d = MaxDate;
                    empty = false;
                    suppress = true; try { Value = d; } finally { suppress = false; }
                }
                ApplyFormat();
                if (wasEmpty != empty || (!empty && old != Value)) ValueObjectChanged?.Invoke(this, EventArgs.Empty);
            }
        }
        bool suppress;
        protected override void OnValueChanged(EventArgs e)
        {
            base.OnValueChanged(e);
            if (suppress) return;
            if (empty) { empty = false; ApplyFormat(); }
            ValueObjectChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>A ComboBox that lists ValueListItems (data value + display text).</summary>
    internal class ValueCombo : ComboBox
    {
        internal ValueCombo() { DropDownStyle = ComboBoxStyle.DropDown; }
        internal void Fill(System.Collections.Generic.IEnumerable<ValueListItem> items)
        {
            var sel = SelectedItem;
            var text = Text;
            BeginUpdate();
            try
            {
                Items.Clear();
                foreach (var i in items) Items.Add(i);
            }
            finally { EndUpdate(); }
            if (sel != null && Items.Contains(sel)) SelectedItem = sel;
            else if (DropDownStyle != ComboBoxStyle.DropDownList) Text = text;
        }
        internal ValueListItem FindValue(object value)
        {
            foreach (ValueListItem i in Items) if (ValueList.SameValue(i.DataValue, value)) return i;
            return null;
        }
        internal ValueListItem FindText(string text)
        {
            foreach (ValueListItem i in Items) if (string.Equals(i.DisplayText, text, StringComparison.CurrentCultureIgnoreCase)) return i;
            return null;
        }
    }

    internal static class BindingItems
    {
        /// <summary>The (value, text) items of a bound list, as a ValueMember/DisplayMember pair names them.</summary>
        internal static System.Collections.Generic.List<ValueListItem> From(object dataSource, string dataMember, string valueMember, string displayMember)
        {
            var res = new System.Collections.Generic.List<ValueListItem>();
            if (dataSource == null) return res;
            IList list;
            if (dataSource is System.Data.DataSet ds && string.IsNullOrEmpty(dataMember)) list = ds.Tables.Count > 0 ? ds.Tables[0].DefaultView : null;
            else list = ListBindingHelper.GetList(dataSource, dataMember ?? "") as IList;
            if (list == null) return res;
            var props = ListBindingHelper.GetListItemProperties(list);
            var vp = string.IsNullOrEmpty(valueMember) ? null : props.Find(valueMember, true);
            var dp = string.IsNullOrEmpty(displayMember) ? null : props.Find(displayMember, true);
            foreach (var o in list)
            {
                var v = vp != null ? vp.GetValue(o) : o;
                var d = dp != null ? dp.GetValue(o) : v;
                res.Add(new ValueListItem(v, d == null || d is DBNull ? "" : d.ToString()) { Tag = o });
            }
            return res;
        }
    }
}
