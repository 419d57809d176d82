/*
 * Holds one admitted patient as flat strings, with the ward and bed kept as names rather than
 * linked objects. Each property reads and writes its field directly with no checks, so null or
 * empty values are stored as given.
 */
using System;

namespace BMS.VistaIntegration.Data
{
	[Serializable]
	public class AdmittedPatient : IEntity
	{
		private string ien;
		private string name;
		private string ssn;
		private string admissionIen;
		private string movementIen;
		private string wardName;
		private string bedName;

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
		public string SSN
		{
			get { return ssn; }
			set { ssn = value; }
		}
		/// <summary>
		/// Admission and movement IENs stay as plain strings; nothing in this class resolves them
		/// to other objects.
		/// </summary>
		public string AdmissionIen
		{
			get { return admissionIen; }
			set { admissionIen = value; }
		}
		public string MovementIen
		{
			get { return movementIen; }
			set { movementIen = value; }
		}
		public string WardName
		{
			get { return wardName; }
			set { wardName = value; }
		}
		public string BedName
		{
			get { return bedName; }
			set { bedName = value; }
		}
	}
}
