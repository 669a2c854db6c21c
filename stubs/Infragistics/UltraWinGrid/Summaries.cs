// Stand-in for Infragistics: band summaries (count, minimum, custom calculators) and the values they give for a set of rows.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Infragistics.Win.UltraWinGrid
{
    public class SummarySettings
    {
        internal SummarySettings(UltraGridBand band, SummaryType type, ICustomSummaryCalculator calculator, UltraGridColumn sourceColumn, SummaryPosition position, UltraGridColumn positionColumn)
        {
            Band = band;
            SummaryType = type;
            CustomSummaryCalculator = calculator;
            SourceColumn = sourceColumn;
            SummaryPosition = position;
            SummaryPositionColumn = positionColumn;
            Appearance = new Appearance();
            Lines = 1;
        }

        public UltraGridBand Band { get; private set; }
        public SummaryType SummaryType { get; private set; }
        public ICustomSummaryCalculator CustomSummaryCalculator { get; private set; }
        public UltraGridColumn SourceColumn { get; private set; }
        public UltraGridColumn SummaryPositionColumn { get; private set; }
        public SummaryPosition SummaryPosition { get; set; }
        public Appearance Appearance { get; private set; }
        public string DisplayFormat { get; set; }
        public int Lines { get; set; }

        // Runs the summary over the rows that pass the filter.
        internal object Calculate(RowsCollection rows)
        {
            List<UltraGridRow> visible = rows.VisibleRows();
            switch (SummaryType)
            {
                case SummaryType.Custom:
                    CustomSummaryCalculator.BeginCustomSummary(this, rows);
                    foreach (UltraGridRow r in visible)
                        CustomSummaryCalculator.AggregateCustomSummary(this, r);
                    return CustomSummaryCalculator.EndCustomSummary(this, rows);
                case SummaryType.Count:
                    return visible.Count;
                case SummaryType.Minimum:
                case SummaryType.Maximum:
                    object best = null;
                    foreach (UltraGridRow r in visible)
                    {
                        object v = r.GetCellValue(SourceColumn);
                        if (v == null || v is DBNull)
                            continue;
                        int c = best == null ? 0 : RowsCollection.Compare(v, best);
                        if (best == null || (SummaryType == SummaryType.Minimum ? c < 0 : c > 0))
                            best = v;
                    }
                    return best;
                default:
                    throw new NotSupportedException("Summary type " + SummaryType);
            }
        }

        internal string Format(object value)
        {
            string format = DisplayFormat ?? (SummaryType == SummaryType.Custom ? "{0}" : SummaryType + " = {0}");
            return string.Format(format, value);
        }
    }

    public class SummarySettingsCollection : IEnumerable<SummarySettings>
    {
        private readonly UltraGridBand band;
        private readonly List<SummarySettings> list = new List<SummarySettings>();

        internal SummarySettingsCollection(UltraGridBand band)
        {
            this.band = band;
        }

        public int Count { get { return list.Count; } }
        public SummarySettings this[int index] { get { return list[index]; } }

        public SummarySettings Add(SummaryType summaryType, ICustomSummaryCalculator customSummaryCalculator, UltraGridColumn sourceColumn, SummaryPosition summaryPosition, UltraGridColumn summaryPositionColumn)
        {
            SummarySettings s = new SummarySettings(band, summaryType, customSummaryCalculator, sourceColumn, summaryPosition, summaryPositionColumn);
            list.Add(s);
            Changed();
            return s;
        }

        public void RemoveAt(int index)
        {
            list.RemoveAt(index);
            Changed();
        }

        public void Clear()
        {
            list.Clear();
            Changed();
        }

        private void Changed()
        {
            if (band.LayoutInternal != null)
                band.LayoutInternal.OnDisplayChanged();
        }

        public IEnumerator<SummarySettings> GetEnumerator() { return list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return list.GetEnumerator(); }
    }

    public class SummaryValue
    {
        internal SummaryValue(SummarySettings settings, RowsCollection rows)
        {
            SummarySettings = settings;
            Rows = rows;
            Value = settings.Calculate(rows);
            SummaryText = settings.Format(Value);
        }

        public SummarySettings SummarySettings { get; private set; }
        public RowsCollection Rows { get; private set; }
        public object Value { get; private set; }
        public string SummaryText { get; private set; }
    }

    // The summaries of one rows collection, worked out when read.
    public class SummaryValuesCollection : IEnumerable<SummaryValue>
    {
        private readonly List<SummaryValue> values = new List<SummaryValue>();

        internal SummaryValuesCollection(RowsCollection rows)
        {
            if (rows.Band != null)
                foreach (SummarySettings s in rows.Band.Summaries)
                    values.Add(new SummaryValue(s, rows));
        }

        public int Count { get { return values.Count; } }
        public SummaryValue this[int index] { get { return values[index]; } }

        public IEnumerator<SummaryValue> GetEnumerator() { return values.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return values.GetEnumerator(); }
    }
}
