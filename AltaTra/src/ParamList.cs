using System;
using System.Collections.Generic;

namespace AltaTra
{
	/// <summary>
	/// A named list of parameters (saved with a test's methodology options).
	/// </summary>
	public class ParamList
	{
		public string Name = "";
		public List<ObjectParam> Params = new List<ObjectParam>();

		public ParamList()
		{
		}

		public ParamList(string name)
		{
			Name = name;
		}

		public void Append(ObjectParam param)
		{
			Params.Add(param);
		}
	}
}
