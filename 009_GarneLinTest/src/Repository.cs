/*
 * Repository entries for objects and their sub-items, each taking its id and name through fields
 * inherited from RepItem and carrying a free-form flavor string that defaults to "Generic". Also
 * declares the named string and integer list types that FlexDictionary's typed getters cast to.
 */
namespace GarneLin.Test
{
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using log4net;
    using System.Reflection;

    
    public class RepObject : RepItem
    {
        /// <summary>
        /// Back reference to the owning window; the constructor does not set it.
        /// </summary>
        public RepWindow parent;

        private object entity;
        private string flavor = "Generic";

        /// <summary>
        /// Created together with the object and exposed without a setter, so callers add and remove
        /// items in place.
        /// </summary>
        private List<RepObjectItem> items = new List<RepObjectItem>();

        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        public RepObject(string id, string name)
        {
            this.id = id;
            this.name = name;
        }
        /// <summary>
        /// Both objects and their items answer false here.
        /// </summary>
        public override bool IsWindow()
        {
            return false;
        }

        /// <summary>
        /// This object may be of any type, based on the flavor
        /// </summary>
        public object Entity
        {
            get { return entity; }
            set { entity = value; }
        }
        public string Flavor
        {
            get { return flavor; }
            set { flavor = value; }
        }

        public List<RepObjectItem> Items
        {
            get { return items; }
        }
    }

    public class RepObjectItem : RepItem
    {
        private string flavor = "Generic";

        public RepObjectItem(string id, string name, string flavor)
        {
            this.id = id;
            this.name = name;
            this.flavor = flavor;
        }
        public override bool IsWindow()
        {
            return false;
        }
        public string Flavor
        {
            get { return flavor; }
            set { flavor = value; }
        }
    }
    /// <summary>
    /// Colection of strings
    /// </summary>
    public class StringList : List<string>{
    }
    /// <summary>
    /// Collection of integers
    /// </summary>
    public class IntList : List<int>
    {
    }
}
