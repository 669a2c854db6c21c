// Stand-in for Infragistics: ValueList and its items (a data value with the text shown for it).
using System;

namespace Infragistics.Win
{
    public class ValueList
    {
        private readonly ValueListItemsCollection valueListItems = new ValueListItemsCollection();

        public ValueList()
        {
        }

        public ValueList(int contextID)
        {
        }

        public ValueListItemsCollection ValueListItems { get { return valueListItems; } }
    }

    public class ValueListItem
    {
        public ValueListItem()
        {
        }

        public ValueListItem(object dataValue, string displayText)
        {
            DataValue = dataValue;
            DisplayText = displayText;
        }

        public object DataValue { get; set; }

        public string DisplayText { get; set; }

        public override string ToString()
        {
            return DisplayText ?? (DataValue != null ? DataValue.ToString() : string.Empty);
        }
    }

    public class ValueListItemsCollection : KeyedSubObjectsCollection<ValueListItem>
    {
        public ValueListItem Add(object dataValue, string displayText)
        {
            return Add(new ValueListItem(dataValue, displayText));
        }

        public ValueListItem Add(object dataValue)
        {
            return Add(new ValueListItem(dataValue, dataValue != null ? dataValue.ToString() : null));
        }

        public ValueListItem Add(ValueListItem item)
        {
            return base.Add(item);
        }

        protected override string GetKey(ValueListItem item)
        {
            return item.DisplayText;
        }
    }
}
