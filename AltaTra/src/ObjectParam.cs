using System;

namespace AltaTra
{
	/// <summary>
	/// A named value of a ParamList, with what the property grid shows of it.
	/// </summary>
	public class ObjectParam
	{
		public string name;
		public object value;
		public string description = "";
		public string category = "";
		private bool readOnly;

		public ObjectParam()
		{
		}

		public ObjectParam(string name, object value)
		{
			this.name = name;
			this.value = value;
		}

		public bool ReadOnly
		{
			get { return readOnly; }
			set { readOnly = value; }
		}
	}
}
