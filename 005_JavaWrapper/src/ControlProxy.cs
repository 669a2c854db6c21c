using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Reflection;
using System.Collections;

using AltaTra;

namespace JavaWrapper
{
	public class ControlProxy : ICustomTypeDescriptor
	{
		private JavaWrapper jw = null;
		private int vmID = 0;
		private int targetObject = 0;

		private IntPtr handle = new IntPtr(0);
		private String name = "";
		private int indexInParent = -1;

		public ControlProxy()
		{
		}

		public ControlProxy(int vmID, IntPtr windowHandle, int targetObject, JavaWrapper jw)
		{
			this.vmID = vmID;
			this.handle = windowHandle;
			this.targetObject = targetObject;
			this.jw = jw;
			CacheProperties();
		}

		//
		// ECMAScript-visible Wrapper Properties
		//

		#region Wrapper Properties

		[Category("Primary"),
		ReadOnly(true)]
		public IntPtr Handle
		{
			get { return handle; }
			set { handle = value; }
		}

		[ReadOnly(true),
		Category("Primary")]
		public Int32 VmID
		{
			get { return vmID; }
			set { vmID = value; }
		}

		[ReadOnly(true),
		Category("Primary"),
		Browsable(false)]
		public Int32 TargetObject
		{
			get { return targetObject; }
			set { targetObject = value; }
		}

		[ReadOnly(true),
		Category("Primary")]
		public String Name
		{
			get { return name; }
			set { name = value; }
		}
		
		[ReadOnly(true),
		Category("Primary")]
		public int IndexInParent
		{
			get { return indexInParent; }
			set { indexInParent = value; }
		}
		#endregion // Wrapper Properties

		//
		// Static Methods
		//

		/// <summary>
		/// Returns ControlProxy given its windowHandle.  If no control is found
		/// null is returned.
		/// </summary>
		/// <param name="windowHandle">Window handle of the Java window or one of its children.</param>
		/// <param name="x">Relative Position on the Window Handle</param>
		/// <param name="y">Relative Position on the Window Handle</param>
		/// <param name="absolute">
		/// true indicates windowhandlePointer contains absolute mouse cursor position,
		/// false indicates the relative control position to root (HWND) control
		/// </param>
		/// <returns>ControlProxy or null</returns>
		static public ControlProxy FromHandle(
			IntPtr windowHandle, Int32 x, Int32 y, JavaWrapper jw, bool absolute)
		{
			IntPtr hwnd = IntPtr.Zero;
			while (windowHandle != IntPtr.Zero)
			{
				hwnd = windowHandle;
				HWNDWrapper ptrHwnd = new HWNDWrapper(hwnd);
				if (ptrHwnd.AccessibleObject.IsMainWindow)
					break;
				windowHandle = UnManagedMethods.GetParent(windowHandle);
			}
			if (absolute)
			{
				HWNDWrapper ptrHwnd = new HWNDWrapper(hwnd);
				x = x - ptrHwnd.PosX;
				y = y - ptrHwnd.PosY;
			}
			int vmID = JavaAccessBridge._getVmIDFromWindowHandle((int)hwnd);
			int targetObject = JavaAccessBridge._getComponentFromWindowHandle(vmID, (int)hwnd, x, y);
			if (targetObject == 0)
				return null;
			else
			{
				return new ControlProxy(vmID, hwnd, targetObject, jw);
			}

		}



		#region Cached Items
		public void CacheProperties()
		{
			name = jw.GetComponentName(this);
			indexInParent = jw.GetComponentIndexInParent(this);
		}
		#endregion Cached Items

		#region ICustomTypeDescriptor

		public AttributeCollection GetAttributes()
		{
			return TypeDescriptor.GetAttributes(this, true);
		}

		public string GetClassName()
		{
			return TypeDescriptor.GetClassName(this, true);
		}

		public string GetComponentName()
		{
			return TypeDescriptor.GetComponentName(this, true);
		}

		public TypeConverter GetConverter()
		{
			return TypeDescriptor.GetConverter(this, true);
		}

		public EventDescriptor GetDefaultEvent()
		{
			return TypeDescriptor.GetDefaultEvent(this, true);
		}

		public PropertyDescriptor GetDefaultProperty()
		{
			return TypeDescriptor.GetDefaultProperty(this, true);
		}

		public object GetEditor(Type editorBaseType)
		{
			return TypeDescriptor.GetEditor(this, editorBaseType, true);
		}

		public EventDescriptorCollection GetEvents(Attribute[] attributes)
		{
			return TypeDescriptor.GetEvents(this, attributes, true);
		}

		public EventDescriptorCollection GetEvents()
		{
			return TypeDescriptor.GetEvents(this, true);
		}

		public PropertyDescriptorCollection GetProperties(Attribute[] attributes)
		{
			ArrayList newProperties = new ArrayList();

			PropertyDescriptorCollection allProperties =
				TypeDescriptor.GetProperties(this, attributes, true);
			foreach (PropertyDescriptor pd in allProperties)
			{
				newProperties.Add(pd);
			}

			string[] properties = jw.GetComponentPropertyNames(this);
			foreach (string property in properties)
			{
				if (!String.IsNullOrEmpty(property))
				{
					ControlProxyPropertyDescriptor cppd =
						new ControlProxyPropertyDescriptor(property, jw);
					newProperties.Add(cppd);
				}
			}

			PropertyDescriptor[] retVal = (PropertyDescriptor[])(newProperties.ToArray(typeof(PropertyDescriptor)));
			return new PropertyDescriptorCollection(retVal);
		}

		public PropertyDescriptorCollection GetProperties()
		{
			return ((ICustomTypeDescriptor) this).GetProperties(new Attribute[] {});
		}

		public object GetPropertyOwner(PropertyDescriptor pd)
		{
			return this;
		}
		#endregion // ICustomTypeDescriptor
	}


	public class ControlProxyPropertyDescriptor : PropertyDescriptor
	{
		private string _property = "";
		private JavaWrapper _jw = null;

		public ControlProxyPropertyDescriptor(string property, JavaWrapper jw) : 
			base(property, null)
		{
			_property = property;
			_jw = jw;
		}

		public override Type PropertyType
		{
			get { return typeof(string); }
		}

		public override string Category
		{
			get { return "Secondary"; }
		}

		public override string Description
		{
			get { return "no description"; }
		}

		public override void SetValue(object component, object value)
		{
		}

		public override object GetValue(object component)
		{
			return _jw.GetComponentPropertyValue(component as ControlProxy, _property);
		}

		public override bool IsReadOnly
		{ 
			get { return true; }
		}

		public override Type ComponentType
		{
			get { return null; }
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
