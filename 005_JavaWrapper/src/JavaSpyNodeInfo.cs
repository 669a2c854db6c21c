using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using AltaTra;

namespace JavaWrapper
{
	class JavaSpyNodeInfo : SpyNodeInfo
	{
		JavaWrapper jw;

		public JavaSpyNodeInfo(JavaWrapper jw) : base()
		{
			this.jw = jw;
		}
		
		public object ConvertToSelectable(object node)
		{
			return jw.GetJavaObjectRelative(node, 0, 0);
		}

		public string[] GetObjectOperations(object obj)
		{
			return new string[] {"Save To File...", " Save Type Information..."};
		}

		public SpyNodeOperationResult DoOperation(object obj, string operation)
		{
			switch(operation)
			{
				case "Save To File...":
					DoSaveToFile(obj);
					break;
				case " Save Type Information...":
					SaveTypeInformation(obj);
					break;
			}
			return SpyNodeOperationResult.None;
		}

		private void DoSaveToFile(object obj)
		{ 
			SaveFileDialog saveFileDialog = new SaveFileDialog();

			saveFileDialog.DefaultExt = "txt";
			saveFileDialog.Filter = "Text Files|*.txt|All files|*.*";
			saveFileDialog.Title = "Save Java Object Tree";
			ControlProxy cp = (ControlProxy)obj;
			saveFileDialog.FileName = jw.GetComponentName(cp) + ".txt";
 
			if (saveFileDialog.ShowDialog() == DialogResult.OK)
			{
				StreamWriter sw = File.CreateText(saveFileDialog.FileName);
				String dump = jw.DumpWidget(cp);
				sw.Write(dump);
				sw.Close();
			}
		}

		private void SaveTypeInformation(object obj)
		{ 
			SaveFileDialog saveFileDialog = new SaveFileDialog();

			saveFileDialog.DefaultExt = "txt";
			saveFileDialog.Filter = "Text Files|*.txt|All files|*.*";
			saveFileDialog.Title = "Save Type Information";
			ControlProxy cp = (ControlProxy)obj;
			saveFileDialog.FileName = jw.GetComponentType(cp) + ".txt";

			if (saveFileDialog.ShowDialog() == DialogResult.OK)
			{
				StreamWriter sw = File.CreateText(saveFileDialog.FileName);
				String dump = jw.GetReflectionData(cp);
				sw.Write(dump);
				sw.Close();
			}
		}
		
		public object FindObjectUnderCursor()
		{
			IntPtr windowHandle = IntPtr.Zero;
			Point cursorPosition = Control.MousePosition;
			windowHandle = UnManagedMethods.WindowFromPoint(cursorPosition);
			HWNDWrapper hwnd = new HWNDWrapper(windowHandle);
			return jw.GetJavaObjectAbsolute(hwnd, cursorPosition.X, cursorPosition.Y);
		}

		public object GetChildAt(object obj, int ind)
		{
			ControlProxy cp = obj as ControlProxy;
			if (cp != null)
				return jw.GetChildAt(cp, ind);
			else
				return null;
		}

		public int GetChildrenCount(object obj)
		{
			ControlProxy cp = obj as ControlProxy;
			if (cp != null)
				return jw.GetChildrenCount(cp);
			else
				return 0;
		}

		public HWNDWrapper GetHWND(object obj)
		{
			ControlProxy cp = jw.GetJavaObjectRelative(obj, 0, 0);
			if (cp != null)
				return jw.GetHWND(cp);
			else
				return null;
		}

		public object GetParent(object obj)
		{
			ControlProxy cp = obj as ControlProxy;
			if (cp != null)
				return jw.GetParent(cp);
			else 
				return null;
		}

		public object GetPropertiesHolder(object obj)
		{
			ControlProxy cp = obj as ControlProxy;
			if (cp != null)
				return cp;
			else
				return null;
		}

		public Rectangle GetRectangle(object obj)
		{
			ControlProxy cp = obj as ControlProxy;
			if (cp != null)
				return jw.GetComponentRectangle(cp);
			else
				return Rectangle.Empty;
		}

		public string GetSpyCaption()
		{
			return "Java Object";
		}

		public string GetSpyID()
		{
			return "Java";
		}

		public bool HasChildren(object obj)
		{
			ControlProxy cp = obj as ControlProxy;
			return (cp != null) && (jw.GetChildrenCount(cp) > 0);
		}

		public string ToString(object node)
		{
			ControlProxy cp = jw.GetJavaObjectRelative(node, 0, 0);
			if (cp != null)
				return (jw.GetComponentName(cp) + "[" + jw.GetComponentType(cp) + "]");
			else
				return ("?");
		}
	}

}
