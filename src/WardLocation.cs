using System;

namespace BMS.VistaIntegration.Data
{
	/// <summary>
	/// A ward, referenced by a ScheduledAdmission and a HospitalLocation. A lookup concept that holds only an identifier and a name.
	/// </summary>
	[Serializable]
	public class WardLocation : IConcept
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
			return "WardLocation:" + Name;
		}
	}
}
