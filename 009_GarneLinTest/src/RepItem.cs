namespace GarneLin.Test
{
    using System.Collections.Generic;

    /// <summary>
    /// An entry of the object repository: a window, an object or an object's item.
    /// </summary>
    public abstract class RepItem
    {
        protected string id;
        protected string name;
        private string sourceCode;

        public string Id
        {
            get { return id; }
        }

        public string Name
        {
            get { return name; }
        }

        /// <summary>
        /// Script text that refers to this item, e.g. "SeS('btnOk')".
        /// </summary>
        public string SourceCode
        {
            get { return sourceCode; }
            set { sourceCode = value; }
        }

        public abstract bool IsWindow();
    }

    public class RepWindow : RepItem
    {
        public Repository parent;

        private List<RepObject> objects = new List<RepObject>();

        public RepWindow(string name)
        {
            this.id = name;
            this.name = name;
        }

        public override bool IsWindow()
        {
            return true;
        }

        public List<RepObject> Objects
        {
            get { return objects; }
        }

        public RepObject FindObject(string objId)
        {
            foreach (RepObject obj in objects)
            {
                if (obj.Id == objId)
                {
                    return obj;
                }
            }
            return null;
        }

        public void AddObject(RepObject obj)
        {
            obj.parent = this;
            objects.Add(obj);
        }

        public RepObject[] ToArray()
        {
            return objects.ToArray();
        }
    }
}
