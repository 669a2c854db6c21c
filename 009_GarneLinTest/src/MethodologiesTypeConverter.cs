using System.ComponentModel;
using System.Collections.Generic;

namespace GarneLin.Test
{
    /// <summary>
    /// Offers the ids of the loaded methodologies as the values of a string property.
    /// </summary>
    public class MethodologiesTypeConverter : StringConverter
    {
        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            return true;
        }

        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            List<string> ids = new List<string>();
            foreach (Methodology m in Methodology.methodologies)
            {
                ids.Add(m.MethodologyId);
            }
            return new StandardValuesCollection(ids);
        }
    }
}
