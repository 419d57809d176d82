/*
 * Holds one scheduled admission. Six string ids sit beside matching linked objects: patient,
 * provider, scheduler, ward, treating specialty and medical center division. Each pair is set
 * independently, so loaders must fill and match both. Cancellation is recorded only as a nullable
 * date and a CancelledById with no object. There is an IEN but no IEntity implementation.
 */
using System;

namespace BMS.VistaIntegration.Data
{
	[Serializable]
	public class ScheduledAdmission
	{
		private string ien;
		private string patientId;
		/// <summary>
		/// The only non-nullable date here, so an unset reservation reads as DateTime.MinValue.
		/// </summary>
		private DateTime reservationDateTime;
		/// <summary>
		/// Exposed as LengthOfStayExpected; it is null when no period is known.
		/// </summary>
		private int? treatmentPeriod;
		private string admittingDiagnosis;
		private string providerId;
		private string schedulerId;
		private string surgery;
		/// <summary>
		/// Exposed as WardLocationId, and paired with the Ward property rather than a property
		/// named WardLocation.
		/// </summary>
		private string wardId;
		private string treatingSpecialtyId;
		/// <summary>
		/// Exposed as MedicalCenterDivisionId.
		/// </summary>
		private string divisionId;
		private DateTime? dateTimeCancelled;
		private string cancelledById;
		private NewPerson scheduler;
		private Patient patient;
		private NewPerson provider;
		private MedicalCenterDivision medicalCenterDivision;
		private FacilityTreatingSpecialty treatingSpecialty;
		private WardLocation ward;

		public string IEN
		{
			get { return ien; }
			set { ien = value; }
		}
		public string PatientId
		{
			get { return patientId; }
			set { patientId = value; }
		}
		public DateTime ReservationDateTime
		{
			get { return reservationDateTime; }
			set { reservationDateTime = value; }
		}
		public int? LengthOfStayExpected
		{
			get { return treatmentPeriod; }
			set { treatmentPeriod = value; }
		}
		public string AdmittingDiagnosis
		{
			get { return admittingDiagnosis; }
			set { admittingDiagnosis = value; }
		}
		public string ProviderId
		{
			get { return providerId; }
			set { providerId = value; }
		}
		public string SchedulerId
		{
			get { return schedulerId; }
			set { schedulerId = value; }
		}
		public string Surgery
		{
			get { return surgery; }
			set { surgery = value; }
		}
		public string WardLocationId
		{
			get { return wardId; }
			set { wardId = value; }
		}
		public string TreatingSpecialtyId
		{
			get { return treatingSpecialtyId; }
			set { treatingSpecialtyId = value; }
		}
		public string MedicalCenterDivisionId
		{
			get { return divisionId; }
			set { divisionId = value; }
		}
		public DateTime? DateTimeCancelled
		{
			get { return dateTimeCancelled; }
			set { dateTimeCancelled = value; }
		}
		public string CancelledById
		{
			get { return cancelledById; }
			set { cancelledById = value; }
		}

		public NewPerson Scheduler
		{
			get {return scheduler; }
			set { scheduler = value; }
		}

		public Patient Patient
		{
			get {return patient; }
			set { patient = value; }
		}

		public NewPerson Provider
		{
			get { return provider; }
			set { provider = value; }
		}

		public MedicalCenterDivision MedicalCenterDivision
		{
			get {return medicalCenterDivision; }
			set { medicalCenterDivision = value; }
		}

		public FacilityTreatingSpecialty TreatingSpecialty
		{
			get { return treatingSpecialty; }
			set { treatingSpecialty = value; }
		}

		public WardLocation Ward
		{
			get { return ward; }
			set { ward = value; }
		}

		public override string ToString()
		{
			// A missing Patient prints "NULL", so ToString never dereferences null. For example,
			// IEN "42" with no patient gives "ScheduledAdmission 42 for patient NULL", and a
			// Patient with a null Name leaves the name blank.
			string patientName = ((Patient == null)?"NULL":Patient.Name);
			return String.Format("ScheduledAdmission {0} for patient {1}", IEN, patientName);
		}
	}
}
