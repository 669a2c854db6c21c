using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;

namespace GarneLin.Test
{
    /// <summary>
    /// A test parameter, passed to the player as "-eval:Variable='DefaultValue'" unless it is an output.
    /// </summary>
    public class TestParam
    {
        private string name = "";
        private string variable = "";
        private string defaultValue = "";
        private string description = "";
        private bool isOutput = false;
        private bool ask = false;
        private StringList possibleValues = new StringList();

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public string Variable
        {
            get { return variable; }
            set { variable = value; }
        }

        public string DefaultValue
        {
            get { return defaultValue; }
            set { defaultValue = value; }
        }

        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        public bool IsOutput
        {
            get { return isOutput; }
            set { isOutput = value; }
        }

        public bool Ask
        {
            get { return ask; }
            set { ask = value; }
        }

        public StringList PossibleValues
        {
            get { return possibleValues; }
            set { possibleValues = value; }
        }

        public override string ToString()
        {
            return name;
        }
    }

    public class TestParamList : List<TestParam>
    {
        public TestParam GetParamByName(string name)
        {
            return Find(delegate(TestParam p) { return p.Name == name; });
        }

        public TestParam GetParamByVariableName(string variable)
        {
            return Find(delegate(TestParam p) { return p.Variable == variable; });
        }
    }

    /// <summary>
    /// Shows each parameter of a TestParamList as a sub-property holding its default value.
    /// </summary>
    public class TestParamListPropertyGridAdapterConverter : ExpandableObjectConverter
    {
        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(string) && value is TestParamList)
            {
                return "(" + (value as TestParamList).Count + " parameters)";
            }
            return base.ConvertTo(context, culture, value, destinationType);
        }

        public override PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, Attribute[] attributes)
        {
            PropertyDescriptorCollection props = new PropertyDescriptorCollection(null);
            TestParamList list = value as TestParamList;
            if (list != null)
            {
                foreach (TestParam param in list)
                {
                    props.Add(new TestParamPropertyDescriptor(param, context != null ? context.Instance as Test : null));
                }
            }
            return props;
        }

        class TestParamPropertyDescriptor : PropertyDescriptor
        {
            private TestParam param;
            private Test test;

            public TestParamPropertyDescriptor(TestParam param, Test test)
                : base(param.Name, null)
            {
                this.param = param;
                this.test = test;
            }

            public override string Description
            {
                get { return param.Description; }
            }

            public override Type ComponentType
            {
                get { return typeof(TestParamList); }
            }

            public override bool IsReadOnly
            {
                get { return false; }
            }

            public override Type PropertyType
            {
                get { return typeof(string); }
            }

            public override object GetValue(object component)
            {
                return param.DefaultValue;
            }

            public override void SetValue(object component, object value)
            {
                param.DefaultValue = "" + value;
                if (test != null)
                    test.IsModified = true;
            }

            public override bool CanResetValue(object component)
            {
                return false;
            }

            public override void ResetValue(object component)
            {
            }

            public override bool ShouldSerializeValue(object component)
            {
                return false;
            }
        }
    }
}
