/*
 * Carries only an IEN and a Name. It is used as the linked type for people on orders, patients and
 * admissions.
 */
using System;

namespace BMS.VistaIntegration.Data
{
	[Serializable]
	public class NewPerson : IEntity
	{
		private string ien;
		private string name;

		public string IEN
		{
			get { return ien; }
			set { ien = value; }
		}
		public string Name
		{
			get { return name; }
			set { name = value; }
		}

		public override string ToString()
		{
			return "NewPerson:" + Name;
		}
	}
}
