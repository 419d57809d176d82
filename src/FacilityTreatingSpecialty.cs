using System;

namespace BMS.VistaIntegration.Data
{
	/// <summary>
	/// A treating specialty, referenced by a Patient and a ScheduledAdmission. A lookup concept that holds only an identifier and a name.
	/// </summary>
	[Serializable]
	public class FacilityTreatingSpecialty : IConcept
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
			return "FacilityTreatingSpecialty:" + Name;
		}
	}
}
