/*
 * Describes a location by IEN, name, abbreviation and telephone, and can also link to a
 * WardLocation. Its properties are plain field accessors with no validation.
 */
using System;

namespace BMS.VistaIntegration.Data
{
	[Serializable]
	public class HospitalLocation : IEntity
	{
		private string ien;
		private string name;
		private string abbreviation;
		private string telephone;
		private string wardLocationId;
		private WardLocation wardLocation;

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
		public string Abbreviation
		{
			get { return abbreviation; }
			set { abbreviation = value; }
		}
		public string Telephone
		{
			get { return telephone; }
			set { telephone = value; }
		}
		/// <summary>
		/// The id and the WardLocation object are set separately, and setting one does not update
		/// the other.
		/// </summary>
		public string WardLocationId
		{
			get { return wardLocationId; }
			set { wardLocationId = value; }
		}
		public WardLocation WardLocation
		{
			get { return wardLocation; }
			set { wardLocation = value; }
		}

		/// <summary>
		/// For example, a Name of "3 North" gives "HospitalLocation:3 North", and a null Name gives
		/// "HospitalLocation:".
		/// </summary>
		public override string ToString()
		{
			return "HospitalLocation:" + Name;
		}
	}
}
