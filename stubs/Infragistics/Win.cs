// Stand-in for the vendor namespace Infragistics.Win (Infragistics control suite): appearance
// objects (they only store what the screens set), value lists (data value + display text) and
// the few shared helpers the screens use. Written from the callers in src/.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace Infragistics.Win
{
    /// <summary>Looks-only settings: stored, not painted.</summary>
    public class Appearance
    {
        public System.Windows.Forms.Cursor Cursor { get; set; }
        public Alpha BorderAlpha { get; set; }
        public Appearance() { }
        public Appearance(string key) { Key = key; }
        public string Key { get; set; }
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public Color BackColorDisabled { get; set; }
        public Color BackColorDisabled2 { get; set; }
        public GradientStyle BackGradientStyle { get; set; }
        public GradientAlignment BackGradientAlignment { get; set; }
        public BackHatchStyle BackHatchStyle { get; set; }
        public Color BorderColor { get; set; }
        public Color BorderColor3DBase { get; set; }
        public Color ForeColor { get; set; }
        public Color ForeColorDisabled { get; set; }
        public FontData FontData { get; } = new FontData();
        public HAlign TextHAlign { get; set; }
        public VAlign TextVAlign { get; set; }
        public string TextHAlignAsString { get => TextHAlign.ToString(); set { HAlign h; if (Enum.TryParse(value, out h)) TextHAlign = h; } }
        public string TextVAlignAsString { get => TextVAlign.ToString(); set { VAlign v; if (Enum.TryParse(value, out v)) TextVAlign = v; } }
        public TextTrimming TextTrimming { get; set; }
        public object Image { get; set; }
        public HAlign ImageHAlign { get; set; }
        public VAlign ImageVAlign { get; set; }
    }

    public class FontData
    {
        public string StrikeoutAsString { get => Strikeout.ToString(); set { DefaultableBoolean b; if (Enum.TryParse(value, out b)) Strikeout = b; } }
        public DefaultableBoolean Bold { get; set; }
        public DefaultableBoolean Italic { get; set; }
        public DefaultableBoolean Underline { get; set; }
        public DefaultableBoolean Strikeout { get; set; }
        public string BoldAsString { get => Bold.ToString(); set { DefaultableBoolean b; if (Enum.TryParse(value, out b)) Bold = b; } }
        public string ItalicAsString { get => Italic.ToString(); set { DefaultableBoolean b; if (Enum.TryParse(value, out b)) Italic = b; } }
        public string Name { get; set; }
        public float SizeInPoints { get; set; }
    }

    /// <summary>A list of data values with their display texts (for cells and combos).</summary>
    public interface IValueList
    {
        /// <summary>Display text of a data value, or null when the list does not hold it.</summary>
        string GetText(object dataValue, ref int index);
        /// <summary>The (data value, display text) pairs that the list offers.</summary>
        IList<KeyValuePair<object, string>> GetPairs();
    }

    public class ValueListItem
    {
        public System.Windows.Forms.CheckState CheckState { get; set; }
        object dataValue; string displayText;
        public ValueListItem() { }
        public ValueListItem(object dataValue) { this.dataValue = dataValue; }
        public ValueListItem(object dataValue, string displayText) { this.dataValue = dataValue; this.displayText = displayText; }
        public object DataValue { get => dataValue; set => dataValue = value; }
        public string DisplayText { get => displayText ?? (dataValue == null ? "" : dataValue.ToString()); set => displayText = value; }
        public object Tag { get; set; }
        public int Index => ValueList == null ? -1 : ValueList.ValueListItems.IndexOf(this);
        public ValueList ValueList { get; internal set; }
        public Appearance Appearance { get; set; } = new Appearance();
        public override string ToString() => DisplayText;
    }

    public class ValueListItemsCollection : IEnumerable<ValueListItem>, IList
    {
        public void AddRange(object[] range) { foreach (var o in range) { var i = o as ValueListItem ?? new ValueListItem(o); i.ValueList = owner; items.Add(i); } OnChanged(); }
        readonly List<ValueListItem> items = new List<ValueListItem>();
        readonly ValueList owner;
        internal ValueListItemsCollection(ValueList owner) { this.owner = owner; }
        public event EventHandler Changed;
        void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);
        public int Count => items.Count;
        public ValueListItem this[int index] => items[index];
        public ValueListItem Add(ValueListItem item) { item.ValueList = owner; items.Add(item); OnChanged(); return item; }
        public ValueListItem Add(object dataValue) => Add(new ValueListItem(dataValue));
        public ValueListItem Add(object dataValue, string displayText) => Add(new ValueListItem(dataValue, displayText));
        public void AddRange(ValueListItem[] range) { foreach (var i in range) { i.ValueList = owner; items.Add(i); } OnChanged(); }
        public void Insert(int index, ValueListItem item) { item.ValueList = owner; items.Insert(index, item); OnChanged(); }
        public void Remove(ValueListItem item) { items.Remove(item); OnChanged(); }
        public void RemoveAt(int index) { items.RemoveAt(index); OnChanged(); }
        public void Clear() { items.Clear(); OnChanged(); }
        public int IndexOf(ValueListItem item) => items.IndexOf(item);
        public bool Contains(ValueListItem item) => items.Contains(item);
        public IEnumerator<ValueListItem> GetEnumerator() => items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => items.GetEnumerator();
        int IList.Add(object value) { Add(value as ValueListItem ?? new ValueListItem(value)); return items.Count - 1; }
        bool IList.Contains(object value) => items.Contains(value as ValueListItem);
        int IList.IndexOf(object value) => items.IndexOf(value as ValueListItem);
        void IList.Insert(int index, object value) => Insert(index, value as ValueListItem ?? new ValueListItem(value));
        void IList.Remove(object value) => Remove(value as ValueListItem);
        bool IList.IsFixedSize => false;
        bool IList.IsReadOnly => false;
        object IList.this[int index] { get => items[index]; set => items[index] = (ValueListItem)value; }
        void ICollection.CopyTo(Array array, int index) => ((ICollection)items).CopyTo(array, index);
        bool ICollection.IsSynchronized => false;
        object ICollection.SyncRoot => items;
    }

    public class ValueList : IValueList
    {
        public Size PreferredDropDownSize { get; set; }
        public ValueList() { ValueListItems = new ValueListItemsCollection(this); }
        public ValueList(int id) : this() { }
        public ValueList(int id, string key) : this() { Key = key; }
        public string Key { get; set; }
        public object Tag { get; set; }
        public ValueListItemsCollection ValueListItems { get; }
        public ValueListSortStyle SortStyle { get; set; }
        /// <summary>
        /// DisplayStyle is only stored, and nothing here reads it to choose between text and
        /// picture.
        /// </summary>
        public ValueListDisplayStyle DisplayStyle { get; set; }
        public Appearance Appearance { get; set; } = new Appearance();
        public int SelectedIndex { get; set; } = -1;
        public ValueListItem SelectedItem { get => SelectedIndex >= 0 && SelectedIndex < ValueListItems.Count ? ValueListItems[SelectedIndex] : null; set => SelectedIndex = value == null ? -1 : ValueListItems.IndexOf(value); }

        internal static bool SameValue(object a, object b)
        {
            if (a == null || a is DBNull) return b == null || b is DBNull;
            if (b == null || b is DBNull) return false;
            if (a.Equals(b)) return true;
            try
            {
                if (a is IConvertible && b is IConvertible && !(a is string) && !(b is string))
                    return Convert.ToDecimal(a) == Convert.ToDecimal(b);
            }
            catch { }
            return string.Equals(a.ToString(), b.ToString());
        }

        string IValueList.GetText(object dataValue, ref int index)
        {
            for (int i = 0; i < ValueListItems.Count; i++)
                if (SameValue(ValueListItems[i].DataValue, dataValue)) { index = i; return ValueListItems[i].DisplayText; }
            index = -1; return null;
        }

        IList<KeyValuePair<object, string>> IValueList.GetPairs()
        {
            var l = new List<KeyValuePair<object, string>>();
            var items = new List<ValueListItem>(ValueListItems);
            // Only Ascending sorts here, by display text in the current culture; Descending and
            // the other styles keep the order the items were added in, while Infragistics sorts by
            // them.
            if (SortStyle == ValueListSortStyle.Ascending) items.Sort((x, y) => string.Compare(x.DisplayText, y.DisplayText, StringComparison.CurrentCulture));
            foreach (var i in items) l.Add(new KeyValuePair<object, string>(i.DataValue, i.DisplayText));
            return l;
        }
    }

    public class ValueListsCollection : IEnumerable<ValueList>
    {
        public void AddRange(object[] range) { foreach (var o in range) lists.Add((ValueList)o); }
        readonly List<ValueList> lists = new List<ValueList>();
        public int Count => lists.Count;
        public ValueList this[int index] => lists[index];
        public ValueList this[string key] => lists.Find(l => l.Key == key);
        public ValueList Add(string key) { var v = new ValueList(0, key); lists.Add(v); return v; }
        public ValueList Add(ValueList v) { lists.Add(v); return v; }
        public void AddRange(ValueList[] range) => lists.AddRange(range);
        public bool Exists(string key) => lists.Exists(l => l.Key == key);
        public void Remove(string key) => lists.RemoveAll(l => l.Key == key);
        public void Clear() => lists.Clear();
        public IEnumerator<ValueList> GetEnumerator() => lists.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => lists.GetEnumerator();
    }

    /// <summary>Element of the control's drawing under a point: here it only knows its control.</summary>
    public class UIElement
    {
        internal UIElement(object context) { this.context = context; }
        readonly object context;
        /// <summary>
        /// Any point gives back this same element, and Parent is always null here; Infragistics
        /// returns the innermost element under the point within a tree of elements.
        /// </summary>
        public UIElement ElementFromPoint(Point p) => this;
        public object GetContext(Type type) => type != null && context != null && type.IsInstanceOfType(context) ? context : null;
        /// <summary>
        /// The second argument is ignored here, so parent elements are never searched, unlike
        /// Infragistics when it is true.
        /// </summary>
        public object GetContext(Type type, bool checkParentElementContexts) => GetContext(type);
        public UIElement Parent => null;
    }

}
