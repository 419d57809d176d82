/*
 * Each test builds objects in memory and checks them with xUnit asserts. Two tests send a graph
 * through RoundTrip, which serializes it into a MemoryStream and reads it back, then compare the
 * copy field by field. The others check the IEN and Name read through IConcept and IEntity, and
 * the text that ToString returns.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using Xunit;

namespace BMS.VistaIntegration.Data.Tests
{
	/// <summary>
	/// Tests of the data library: binary round trips, the shared interfaces and the descriptions.
	/// </summary>
	public class DataTests
	{
		/// <summary>
		/// Serializes graph with BinaryFormatter, rewinds the stream and deserializes it, returning
		/// a new object graph of the same type; every type reached in the graph must be
		/// serializable or Serialize throws.
		/// </summary>
		private static T RoundTrip<T>(T graph)
		{
			BinaryFormatter formatter = new BinaryFormatter();
			MemoryStream stream = new MemoryStream();
			formatter.Serialize(stream, graph);
			stream.Position = 0;
			return (T)formatter.Deserialize(stream);
		}

		[Fact]
		public void ScheduledAdmissionGraphRoundTrips()
		{
			// Most nested objects leave IEN unset, and the asserts read nested names so they check
			// that the whole graph survives, not only the top object.
			ScheduledAdmission copy = RoundTrip(new ScheduledAdmission
			{
				IEN = "1001",
				PatientId = "7",
				ReservationDateTime = new DateTime(2026, 12, 14, 9, 0, 0),
				LengthOfStayExpected = 5,
				Patient = new Patient
				{
					Name = "DOE,JANE",
					TreatingSpecialty = new FacilityTreatingSpecialty { Name = "CARDIOLOGY" },
					AttendingPhysician = new NewPerson { Name = "SMITH,JOHN" }
				},
				Scheduler = new NewPerson { Name = "CLERK,ANN" },
				Provider = new NewPerson { Name = "JONES,BOB" },
				Ward = new WardLocation { IEN = "3", Name = "3 NORTH" },
				TreatingSpecialty = new FacilityTreatingSpecialty { Name = "GENERAL MEDICINE" },
				MedicalCenterDivision = new MedicalCenterDivision { Name = "MAIN DIVISION" }
			});

			Assert.Equal("1001", copy.IEN);
			Assert.Equal("7", copy.PatientId);
			Assert.Equal(new DateTime(2026, 12, 14, 9, 0, 0), copy.ReservationDateTime);
			Assert.Equal(5, copy.LengthOfStayExpected);
			Assert.Equal("CARDIOLOGY", copy.Patient.TreatingSpecialty.Name);
			Assert.Equal("SMITH,JOHN", copy.Patient.AttendingPhysician.Name);
			Assert.Equal("CLERK,ANN", copy.Scheduler.Name);
			Assert.Equal("JONES,BOB", copy.Provider.Name);
			Assert.Equal("3", copy.Ward.IEN);
			Assert.Equal("3 NORTH", copy.Ward.Name);
			Assert.Equal("GENERAL MEDICINE", copy.TreatingSpecialty.Name);
			Assert.Equal("MAIN DIVISION", copy.MedicalCenterDivision.Name);
			// No cancellation time was set, so the copy must still hold null there.
			Assert.Null(copy.DateTimeCancelled);
		}

		[Fact]
		public void OrderGraphRoundTripsAndKeepsSharedReferences()
		{
			// The same NewPerson goes in as both Provider and SignedBy, so the Assert.Same at the
			// end checks that deserialization keeps one shared instance rather than two equal
			// copies.
			NewPerson doctor = new NewPerson { IEN = "40", Name = "JONES,BOB" };
			OrderAction copy = RoundTrip(new OrderAction
			{
				OrderId = "900",
				Provider = doctor,
				SignedBy = doctor,
				Order = new Order
				{
					IEN = "900",
					Patient = new Patient { Name = "DOE,JANE" },
					OrderStatus = new OrderStatus { Name = "ACTIVE" },
					HospitalLocation = new HospitalLocation { Name = "CLINIC", WardLocation = new WardLocation { Name = "3 NORTH" } },
					OrderOrderableItemIds = new List<string> { "11", "12" }
				}
			});

			Assert.Equal("900", copy.Order.IEN);
			Assert.Equal("DOE,JANE", copy.Order.Patient.Name);
			Assert.Equal("ACTIVE", copy.Order.OrderStatus.Name);
			Assert.Equal("3 NORTH", copy.Order.HospitalLocation.WardLocation.Name);
			// Assert.Equal compares the list with the array element by element, in order.
			Assert.Equal(new[] { "11", "12" }, copy.Order.OrderOrderableItemIds);
			Assert.Equal("JONES,BOB", copy.Provider.Name);
			Assert.Same(copy.Provider, copy.SignedBy);
		}

		[Fact]
		public void SharedInterfacesReadIenAndName()
		{
			IConcept[] concepts =
			{
				new MasMovementTransactionType { IEN = "1", Name = "ADMISSION" },
				new OrderableItem { IEN = "2", Name = "CBC" },
				new WardLocation { IEN = "3", Name = "3 NORTH" },
				new FacilityTreatingSpecialty { IEN = "4", Name = "CARDIOLOGY" },
				new MedicalCenterDivision { IEN = "5", Name = "MAIN DIVISION" },
				new OrderStatus { IEN = "6", Name = "ACTIVE" }
			};
			// Concat appends four plain entities to the six concepts, so entities holds IENs "1"
			// through "10" in that order, matching Enumerable.Range(1, 10) below.
			IEntity[] entities = concepts.Concat(new IEntity[]
			{
				new AdmittedPatient { IEN = "7" },
				new HospitalLocation { IEN = "8" },
				new NewPerson { IEN = "9" },
				new Patient { IEN = "10" }
			}).ToArray();

			Assert.Equal(new[] { "ADMISSION", "CBC", "3 NORTH", "CARDIOLOGY", "MAIN DIVISION", "ACTIVE" }, concepts.Select(c => c.Name));
			Assert.Equal(Enumerable.Range(1, 10).Select(i => i.ToString()), entities.Select(e => e.IEN));
		}

		[Fact]
		public void DescriptionsNameTheirRecords()
		{
			ScheduledAdmission admission = new ScheduledAdmission { IEN = "1001", PatientId = "7" };
			// With Patient unset the description shows NULL in place of the patient name; once a
			// Patient is attached the same call shows its Name.
			Assert.Equal("ScheduledAdmission 1001 for patient NULL", admission.ToString());
			admission.Patient = new Patient { Name = "DOE,JANE" };
			Assert.Equal("ScheduledAdmission 1001 for patient DOE,JANE", admission.ToString());
			Assert.Equal("Order 900", new Order { IEN = "900" }.ToString());
		}
	}
}
