// Stand-in for the ManagedSpy library's ControlProxy: a .NET control of this process, found by its window handle, with the control's own properties.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace LanviVio.ManagedSpy
{
	public class ControlProxy : ICustomTypeDescriptor
	{
		private Control control;

		private ControlProxy(Control control)
		{
			this.control = control;
		}

		/// <summary>
		/// The proxy of the .NET control with this window handle, or null when the handle is no .NET window.
		/// </summary>
		public static ControlProxy FromHandle(IntPtr handle)
		{
			Control c = Control.FromHandle(handle);
			return c == null ? null : new ControlProxy(c);
		}

		public IntPtr Handle
		{
			get { return control.Handle; }
		}

		public ControlProxy Parent
		{
			get { return control.Parent == null ? null : new ControlProxy(control.Parent); }
		}

		public List<ControlProxy> Children
		{
			get
			{
				List<ControlProxy> children = new List<ControlProxy>();
				foreach (Control c in control.Controls)
					children.Add(new ControlProxy(c));
				return children;
			}
		}

		public string ComponentName
		{
			get { return control.Name; }
		}

		public Type ComponentType
		{
			get { return control.GetType(); }
		}

		public string TypeName
		{
			get { return control.GetType().FullName; }
		}

		#region ICustomTypeDescriptor: the control's own

		public AttributeCollection GetAttributes()
		{
			return TypeDescriptor.GetAttributes(control);
		}

		public string GetClassName()
		{
			return TypeDescriptor.GetClassName(control);
		}

		public string GetComponentName()
		{
			return control.Name;
		}

		public TypeConverter GetConverter()
		{
			return TypeDescriptor.GetConverter(control);
		}

		public EventDescriptor GetDefaultEvent()
		{
			return TypeDescriptor.GetDefaultEvent(control);
		}

		public PropertyDescriptor GetDefaultProperty()
		{
			return TypeDescriptor.GetDefaultProperty(control);
		}

		public object GetEditor(Type editorBaseType)
		{
			return TypeDescriptor.GetEditor(control, editorBaseType);
		}

		public EventDescriptorCollection GetEvents(Attribute[] attributes)
		{
			return TypeDescriptor.GetEvents(control, attributes);
		}

		public EventDescriptorCollection GetEvents()
		{
			return TypeDescriptor.GetEvents(control);
		}

		public PropertyDescriptorCollection GetProperties(Attribute[] attributes)
		{
			return TypeDescriptor.GetProperties(control, attributes);
		}

		public PropertyDescriptorCollection GetProperties()
		{
			return TypeDescriptor.GetProperties(control);
		}

		public object GetPropertyOwner(PropertyDescriptor pd)
		{
			return control;
		}

		#endregion
	}
}
