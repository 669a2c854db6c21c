// Stand-in for Infragistics: UltraNumericEditor, an up-down box for a whole number.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    public class UltraNumericEditor : NumericUpDown
    {
        public UltraNumericEditor()
        {
            Minimum = int.MinValue;
            Maximum = int.MaxValue;
        }

        public char PromptChar { get; set; }

        public new object Value
        {
            get { return (int)base.Value; }
            set { base.Value = Convert.ToDecimal(value); }
        }

        public void SelectAll()
        {
            Select(0, Text.Length);
        }
    }
}
