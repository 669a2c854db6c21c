using System;
using System.ComponentModel;
using System.Reflection;
using System.Text;

using AltaTra;
using LanviVio.ManagedSpy;

namespace ManagedWrapper
{
	/// <summary>
	/// The .NET counterpart of JavaWrapper: .NET windows and controls through ManagedSpy's ControlProxy.
	/// </summary>
	public class ManagedWrapper
	{
		/// <summary>
		/// Return ControlProxy given an object, usually
		/// either an existing ControlProxy, an accessible object,
		/// an HWND wrapper or a window handle.
		/// </summary>
		public ControlProxy GetManagedObject(Object obj)
		{
			if (obj is ControlProxy)
				return obj as ControlProxy;
			else if (obj is HWNDWrapper)
				return ControlProxy.FromHandle((obj as HWNDWrapper).Handle);
			else if (obj is AacWrapper)
				return ControlProxy.FromHandle((obj as AacWrapper).HWND.Handle);
			else if (obj is Int32)
				return ControlProxy.FromHandle((IntPtr)((int)obj));
			return null;
		}

		public HWNDWrapper GetHWND(ControlProxy cp)
		{
			if (cp == null)
				return null;
			return new HWNDWrapper(cp.Handle);
		}

		public String GetComponentName(ControlProxy cp)
		{
			if (cp == null)
				return "";
			return cp.ComponentName;
		}

		public String GetClassName(ControlProxy cp)
		{
			if (cp == null)
				return "";
			return cp.GetClassName();
		}

		public String GetTypeName(ControlProxy cp)
		{
			if (cp == null)
				return "";
			return cp.TypeName;
		}

		public Int32 GetChildrenCount(ControlProxy cp)
		{
			if (cp == null)
				return 0;
			return cp.Children.Count;
		}

		public ControlProxy GetChildAt(ControlProxy cp, Int32 ind)
		{
			if (cp == null || ind < 0 || ind >= cp.Children.Count)
				return null;
			return cp.Children[ind];
		}

		public ControlProxy GetParent(ControlProxy cp)
		{
			if (cp == null)
				return null;
			return cp.Parent;
		}

		private String DumpWidgetImpl(ControlProxy cp, string indent)
		{
			StringBuilder str = new StringBuilder("");

			str.Append(indent + GetComponentName(cp) + "\t"
				 + GetTypeName(cp) + "\r\n");

			foreach (PropertyDescriptor pd in TypeDescriptor.GetProperties(cp))
			{
				str.Append(indent + "\t" + pd.Name + "\t"
					+ pd.GetValue(cp) + "\r\n");
			}

			// get all its child
			Int32 count = GetChildrenCount(cp);
			for (int Ind = 0; Ind < count; Ind++)
			{
				ControlProxy current = GetChildAt(cp, Ind);
				str.Append(indent + "\t" + Ind + "\r\n");
				str.Append(DumpWidgetImpl(current, indent + "\t"));
			}
			return str.ToString();
		}

		public string DumpWidget(ControlProxy cp)
		{
			if (cp == null)
				return "";
			return DumpWidgetImpl(cp, "");
		}

		public string GetReflectionData(ControlProxy cp)
		{
			if (cp == null)
				return "";

			BindingFlags flags = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static
				| BindingFlags.Public | BindingFlags.NonPublic;
			StringBuilder buffer = new StringBuilder("");
			String indent = "";

			for (Type type = cp.ComponentType; type != null; type = type.BaseType)
			{
				buffer.Append(indent + type.FullName + "\r\n");
				foreach (FieldInfo field in type.GetFields(flags))
					buffer.Append(indent + "field:\t" + field.Name + "\t" + field + "\r\n");
				foreach (MethodInfo method in type.GetMethods(flags))
					buffer.Append(indent + "method:\t" + method.Name + "\t" + method + "\r\n");
				indent += "\t";
			}
			return buffer.ToString();
		}
	}
}
