/*
 * Holds one patient's identity and admission details. TreatingSpecialtyId is paired with a
 * TreatingSpecialty object, while AttendingPhysician is held only as a NewPerson with no id field.
 * Setters store values as given, with no validation or cross-field syncing.
 */
using System;

namespace BMS.VistaIntegration.Data
{
	[Serializable]
	public class Patient : IEntity
	{
		private string ien;
		private string name;
		/// <summary>
		/// Nullable char; it stays null until assigned, and no allowed letters are enforced here.
		/// </summary>
		private char? sex;
		/// <summary>
		/// Not nullable, so an unset date of birth reads as DateTime.MinValue instead of null.
		/// </summary>
		private DateTime dateOfBirth;
		private string socialSecurityNumber;
		private string name1u4n;
		private string treatingSpecialtyId;
		private string admittingDiagnosis;
		/// <summary>
		/// The ServiceConnectedPercentage property is backed by this field. It is nullable, and
		/// nothing here limits its range.
		/// </summary>
		private int? scPercent;
		private FacilityTreatingSpecialty treatingSpecialty;
		private NewPerson attendingPhysician;
		private DateTime? dateEnteredIntoFile;
		/// <summary>
		/// The same kind of admission IEN string that AdmittedPatient carries.
		/// </summary>
		private string admissionIen;
		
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
		public char? Sex
		{
			get { return sex; }
			set { sex = value; }
		}
		public DateTime DateOfBirth
		{
			get { return dateOfBirth; }
			set { dateOfBirth = value; }
		}
		public string SocialSecurityNumber
		{
			get { return socialSecurityNumber; }
			set { socialSecurityNumber = value; }
		}
		public string Name1U4N
		{
			get { return name1u4n; }
			set { name1u4n = value; }
		}
		public string TreatingSpecialtyId
		{
			get { return treatingSpecialtyId; }
			set { treatingSpecialtyId = value; }
		}
		public string AdmittingDiagnosis
		{
			get { return admittingDiagnosis; }
			set { admittingDiagnosis = value; }
		}
		public int? ServiceConnectedPercentage
		{
			get { return scPercent; }
			set { scPercent = value; }
		}
		public FacilityTreatingSpecialty TreatingSpecialty
		{
			get { return treatingSpecialty; }
			set { treatingSpecialty = value; }
		}
		public NewPerson AttendingPhysician
		{
			get { return attendingPhysician; }
			set { attendingPhysician = value; }
		}
		public DateTime? DateEnteredIntoFile
		{
			get { return dateEnteredIntoFile; }
			set { dateEnteredIntoFile = value; }
		}
		public string AdmissionIen
		{
			get { return admissionIen; }
			set { admissionIen = value; }
		}

		public override string ToString()
		{
			return "Patient:" + Name;
		}
	}
}
