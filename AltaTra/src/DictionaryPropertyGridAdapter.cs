using System;
using System.ComponentModel;

namespace AltaTra
{
	/// <summary>
	/// Shows each parameter of a ParamList as a property in a PropertyGrid.
	/// </summary>
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class DictionaryPropertyGridAdapter : ICustomTypeDescriptor
	{
		private ParamList list;

		public DictionaryPropertyGridAdapter(ParamList list)
		{
			this.list = list;
		}

		public override string ToString()
		{
			return list.Name;
		}

		public PropertyDescriptorCollection GetProperties(Attribute[] attributes)
		{
			PropertyDescriptor[] props = new PropertyDescriptor[list.Params.Count];
			for (int i = 0; i < props.Length; i++)
				props[i] = new ParamPropertyDescriptor(list.Params[i]);
			return new PropertyDescriptorCollection(props);
		}

		public PropertyDescriptorCollection GetProperties()
		{
			return GetProperties(null);
		}

		public AttributeCollection GetAttributes() { return TypeDescriptor.GetAttributes(this, true); }
		public string GetClassName() { return TypeDescriptor.GetClassName(this, true); }
		public string GetComponentName() { return TypeDescriptor.GetComponentName(this, true); }
		public TypeConverter GetConverter() { return TypeDescriptor.GetConverter(this, true); }
		public EventDescriptor GetDefaultEvent() { return TypeDescriptor.GetDefaultEvent(this, true); }
		public PropertyDescriptor GetDefaultProperty() { return null; }
		public object GetEditor(Type editorBaseType) { return TypeDescriptor.GetEditor(this, editorBaseType, true); }
		public EventDescriptorCollection GetEvents(Attribute[] attributes) { return TypeDescriptor.GetEvents(this, attributes, true); }
		public EventDescriptorCollection GetEvents() { return TypeDescriptor.GetEvents(this, true); }
		public object GetPropertyOwner(PropertyDescriptor pd) { return this; }

		private class ParamPropertyDescriptor : PropertyDescriptor
		{
			private ObjectParam param;

			public ParamPropertyDescriptor(ObjectParam param)
				: base(param.name, null)
			{
				this.param = param;
			}

			public override string Description { get { return param.description; } }
			public override string Category { get { return string.IsNullOrEmpty(param.category) ? base.Category : param.category; } }
			public override Type ComponentType { get { return typeof(DictionaryPropertyGridAdapter); } }
			public override bool IsReadOnly { get { return param.ReadOnly; } }
			public override Type PropertyType { get { return param.value != null ? param.value.GetType() : typeof(string); } }
			public override bool CanResetValue(object component) { return false; }
			public override object GetValue(object component) { return param.value; }
			public override void ResetValue(object component) { }
			public override void SetValue(object component, object value) { param.value = value; }
			public override bool ShouldSerializeValue(object component) { return false; }
		}
	}
}
