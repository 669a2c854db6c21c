using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;

namespace AltaTra
{
	/// <summary>
	/// An IDE add-in: a public class with a parameterless constructor that implements this
	/// interface, in any assembly (*.dll) of the IDE's folder.
	/// </summary>
	public interface IAddIn
	{
		/// <summary>
		/// Items shown on the application menu and the ribbon.
		/// </summary>
		ExtendedItemsList OnMainMenuItems();

		/// <summary>
		/// Every command of the main window comes here first (item is the add-in's own item, or
		/// null); true means the add-in handled it.
		/// </summary>
		bool OnUserAction(string key, ExtendedItem item);
	}

	public class ExtendedItem
	{
		public string Key;
		public string Caption;
		public Image Image;
		public Image Image32;
		/// <summary>
		/// Place in the application menu and in the ribbon group; negative: appended.
		/// </summary>
		public int Position = -1;
		public int RibbonTab;
		public int RibbonGroup;
	}

	public class ExtendedItemsList : List<ExtendedItem>
	{
	}

	/// <summary>
	/// The add-ins found by InitAddIns, asked in the order found.
	/// </summary>
	public static class AddIn
	{
		private static List<IAddIn> addIns = new List<IAddIn>();

		public static void InitAddIns()
		{
			addIns.Clear();
			foreach (string file in Directory.GetFiles(Util.BinPath, "*.dll"))
			{
				try
				{
					Assembly asm = Assembly.LoadFrom(file);
					if (asm == typeof(IAddIn).Assembly || !Array.Exists(asm.GetReferencedAssemblies(), n => n.Name == typeof(IAddIn).Assembly.GetName().Name))
						continue;
					foreach (Type t in asm.GetExportedTypes())
					{
						if (typeof(IAddIn).IsAssignableFrom(t) && !t.IsAbstract && t.GetConstructor(Type.EmptyTypes) != null)
							addIns.Add((IAddIn)Activator.CreateInstance(t));
					}
				}
				catch (Exception)
				{
				}
			}
		}

		public static ExtendedItemsList OnMainMenuItems()
		{
			ExtendedItemsList items = new ExtendedItemsList();
			foreach (IAddIn addIn in addIns)
				items.AddRange(addIn.OnMainMenuItems());
			return items;
		}

		public static bool OnUserAction(string key, ExtendedItem item)
		{
			foreach (IAddIn addIn in addIns)
			{
				if (addIn.OnUserAction(key, item))
					return true;
			}
			return false;
		}
	}
}
