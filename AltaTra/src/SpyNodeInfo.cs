using System;
using System.Drawing;

namespace AltaTra
{
	public enum SpyNodeOperationResult
	{
		None,
		Unsupported
	}

	/// <summary>
	/// Contract between a spy technology (Java, managed...) and the Spy window.
	/// </summary>
	public interface SpyNodeInfo
	{
		object ConvertToSelectable(object node);
		HWNDWrapper GetHWND(object obj);
		SpyNodeOperationResult DoOperation(object obj, string operation);
		object FindObjectUnderCursor();
		object GetChildAt(object obj, int ind);
		int GetChildrenCount(object obj);
		string[] GetObjectOperations(object obj);
		object GetParent(object obj);
		object GetPropertiesHolder(object obj);
		Rectangle GetRectangle(object obj);
		string GetSpyCaption();
		string GetSpyID();
		bool HasChildren(object obj);
		string ToString(object node);
	}
}
