using System.Collections.Generic;

namespace GarneLin.Test
{
    public class NameValue
    {
        private string name = "";
        private string value = "";

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public string Value
        {
            get { return value; }
            set { this.value = value; }
        }

        public override string ToString()
        {
            return name + "=" + value;
        }
    }

    public class NameValueList : List<NameValue>
    {
    }
}
