/*
 * Main builds an admission graph in memory, serializes it into a MemoryStream, reads it back from
 * the start and prints the copy's description plus an IEN and label for each of its five linked
 * records.
 */
using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using BMS.VistaIntegration.Data.WaitingList;

namespace BMS.VistaIntegration.Data.Example
{
	/// <summary>
	/// Builds one scheduled admission, writes it through BinaryFormatter, reads it back and prints the copy.
	/// </summary>
	public static class Program
	{
		public static void Main()
		{
			// This one instance is linked from both the patient and the admission; BinaryFormatter
			// records it once, so the copy also shares a single specialty object.
			FacilityTreatingSpecialty specialty = new FacilityTreatingSpecialty { IEN = "12", Name = "GENERAL MEDICINE" };
			WaitingListItem item = new WaitingListItem();
			item.ScheduledAdmission = new ScheduledAdmission
			{
				IEN = "1001",
				PatientId = "7",
				ReservationDateTime = new DateTime(2026, 12, 14, 9, 0, 0),
				Patient = new Patient { IEN = "7", Name = "DOE,JANE", TreatingSpecialty = specialty },
				Scheduler = new NewPerson { IEN = "55", Name = "CLERK,ANN" },
				Ward = new WardLocation { IEN = "3", Name = "3 NORTH" },
				TreatingSpecialty = specialty,
				MedicalCenterDivision = new MedicalCenterDivision { IEN = "1", Name = "MAIN DIVISION" }
			};

			BinaryFormatter formatter = new BinaryFormatter();
			MemoryStream stream = new MemoryStream();
			formatter.Serialize(stream, item.ScheduledAdmission);
			// Serialize leaves the stream at its end, so without rewinding Deserialize would find
			// no data to read.
			stream.Position = 0;
			ScheduledAdmission copy = (ScheduledAdmission)formatter.Deserialize(stream);

			Console.WriteLine(copy);
			IEntity[] links = { copy.Patient, copy.Scheduler, copy.Ward, copy.TreatingSpecialty, copy.MedicalCenterDivision };
			foreach (IEntity link in links)
			{
				// Links that are not IConcept give null here and are printed through ToString
				// instead of Name.
				IConcept concept = link as IConcept;
				Console.WriteLine("  {0} {1}", link.IEN, concept != null ? concept.Name : link.ToString());
			}
		}
	}
}
