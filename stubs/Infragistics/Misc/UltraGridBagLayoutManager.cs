// Stand-in for Infragistics: UltraGridBagLayoutManager, a layout extender; controls keep the places the designer gave them.
using System.ComponentModel;

namespace Infragistics.Win.Misc
{
    public class UltraGridBagLayoutManager : Component, ISupportInitialize
    {
        public UltraGridBagLayoutManager()
        {
        }

        public UltraGridBagLayoutManager(IContainer container)
        {
            container.Add(this);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
