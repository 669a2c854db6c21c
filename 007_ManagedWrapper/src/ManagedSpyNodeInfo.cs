/*
 * Adapts the managed-control wrapper to the SpyNodeInfo tree interface. Most members turn the
 * incoming node into a ControlProxy with GetManagedObject and forward to the wrapper for children,
 * parent, handle, rectangle and caption. When no proxy is found they return null, 0, "?" or an
 * empty rectangle. Two node operations show a save dialog and write either a widget dump or
 * reflection data to a text file. EventFilterList builds an event filter from the sorted events of
 * Control, with a catch-all first entry.
 */
using System;
using System.Collections.Generic;
using AltaTra;
using LanviVio.ManagedSpy;
using System.Windows.Forms;
using System.IO;

namespace ManagedWrapper
{
	class ManagedSpyNodeInfo :SpyNodeInfo
	{
		/// <summary>
		/// The wrapper that these members delegate to, set once in the constructor.
		/// </summary>
		private ManagedWrapper mw;

		public ManagedSpyNodeInfo(ManagedWrapper mw)
		{
			this.mw = mw;
		}

		object SpyNodeInfo.ConvertToSelectable(object node)
		{
			return mw.GetManagedObject(node);
		}

		AltaTra.HWNDWrapper SpyNodeInfo.GetHWND(object obj)
		{
			ControlProxy proxy = mw.GetManagedObject(obj);

			if (proxy != null)
				return mw.GetHWND(proxy);

			return null;
		}

		/// <summary>
		/// Matches the caption exactly against the strings from GetObjectOperations; unknown
		/// captions do nothing, and the result is Unsupported even after an operation has run.
		/// </summary>
		AltaTra.SpyNodeOperationResult SpyNodeInfo.DoOperation(object obj, string operation)
		{
			switch (operation)
			{
				case "Save To File...":
					DoSaveToFile(obj);
					break;

				case "Save Type Information...":
					SaveTypeInformation(obj);
					break;
			}

			return AltaTra.SpyNodeOperationResult.Unsupported;
		}

		object SpyNodeInfo.FindObjectUnderCursor()
		{
			IntPtr wnd = IntPtr.Zero;

			// WindowFromPoint gives the native window under the current cursor; wrapping it in
			// HWNDWrapper lets GetManagedObject resolve it like any other node.
			wnd = UnManagedMethods.WindowFromPoint(Control.MousePosition);

			HWNDWrapper wrapper = new HWNDWrapper(wnd);

			return mw.GetManagedObject(wrapper);
		}

		object SpyNodeInfo.GetChildAt(object obj, int ind)
		{
			ControlProxy proxy = mw.GetManagedObject(obj);
			if (proxy != null)
				return mw.GetChildAt(proxy, ind);
			else
				return null;
		}

		int SpyNodeInfo.GetChildrenCount(object obj)
		{
			ControlProxy proxy = mw.GetManagedObject(obj);
			if (proxy != null)
				return mw.GetChildrenCount(proxy);
			else
				return 0;
		}

		string[] SpyNodeInfo.GetObjectOperations(object obj)
		{
			// These captions must match the case labels in DoOperation exactly, or the chosen
			// operation is silently ignored.
			string[] ops = new string[2] { 
					"Save To File...",
					"Save Type Information...",
				};

			return ops;
		}

		object SpyNodeInfo.GetParent(object obj)
		{
			ControlProxy proxy = mw.GetManagedObject(obj);

			if (proxy != null)
				return mw.GetParent(proxy);
			else
				return null;

		}

		object SpyNodeInfo.GetPropertiesHolder(object obj)
		{
			return mw.GetManagedObject(obj);
		}

		System.Drawing.Rectangle SpyNodeInfo.GetRectangle(object obj)
		{
			ControlProxy proxy = mw.GetManagedObject(obj);
			if (proxy != null)
				return mw.GetHWND(proxy).Rect;
			else
				return System.Drawing.Rectangle.Empty;
		}

		string SpyNodeInfo.GetSpyCaption()
		{
			return "Managed Object";
		}

		string SpyNodeInfo.GetSpyID()
		{
			return "Managed";
		}

		bool SpyNodeInfo.HasChildren(object obj)
		{
			ControlProxy proxy = mw.GetManagedObject(obj);
			// Short-circuiting keeps GetChildrenCount from being called with a null proxy.
			return proxy != null && mw.GetChildrenCount(proxy) > 0;
			
		}

		string SpyNodeInfo.ToString(object obj)
		{
			ControlProxy proxy = mw.GetManagedObject(obj);

			// Caption is name then class in brackets, e.g. "button1[Button]".
			if (proxy != null)
				return mw.GetComponentName(proxy) + "[" + mw.GetClassName(proxy) + "]";
			else
				return "?";
		}

		private void DoSaveToFile(object obj)
		{
			SaveFileDialog dialog = new SaveFileDialog();

			dialog.DefaultExt = "txt";
			dialog.Filter = "Text Files|*.txt|All files|*.*";

			dialog.Title = "Save Managed Object Tree";

			// Casts directly, so obj must already be a ControlProxy rather than a node that
			// GetManagedObject converts.
			ControlProxy proxy = (ControlProxy)obj;
			dialog.FileName = mw.GetComponentName(proxy) + ".txt";

			if (dialog.ShowDialog() == DialogResult.OK)
			{
				// CreateText replaces any existing file at the chosen path.
				StreamWriter writer = File.CreateText(dialog.FileName);
				string text = mw.DumpWidget(proxy);
				writer.Write(text);
				writer.Close();
			}
		}

		public void SaveTypeInformation(object obj)
		{

			SaveFileDialog dialog = new SaveFileDialog();

			dialog.DefaultExt = "txt";
			dialog.Filter = "Text Files|*.txt|All files|*.*";
			dialog.Title = "Save Type Information";

			ControlProxy proxy = (ControlProxy)obj;
			dialog.FileName = mw.GetTypeName(proxy) + ".txt";

			if (dialog.ShowDialog() == DialogResult.OK)
			{
				StreamWriter writer = File.CreateText(dialog.FileName);
				string text = mw.GetReflectionData(proxy);
				writer.Write(text);
				writer.Close();
			}

		}
	}
	class EventFilterList : List<EventFilterLine>
	{
		public EventFilterList()
		{
			System.ComponentModel.EventDescriptorCollection all = System.ComponentModel.TypeDescriptor.GetEvents(typeof(Control));

			// Sort returns a new collection ordered by event name, so the result is reassigned.
			all = all.Sort();
			// Kept at index 0 so the string indexer can fall back to it.
			this.Add(new EventFilterLine("Custom Events", true));
			for (int i = 0; i < all.Count; i++)
				this.Add(new EventFilterLine(all[i].Name, true));
		}

		public EventFilterLine this[string eventName]
		{
			get
			{
				foreach (EventFilterLine line in this)
				{
					if (line.EventName == eventName)
						return line;
				}

				// Any name not in the list, including null, maps to the first entry, "Custom
				// Events".
				return base[0];
			}
		}
	}
}
