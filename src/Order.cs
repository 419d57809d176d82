/*
 * Holds one order, mostly as string ids paired with optional resolved objects: PatientId with
 * Patient, StatusId with OrderStatus, and HospitalLocationId with HospitalLocation. The two halves
 * of each pair are independent fields, so whoever loads the order must fill both and keep them
 * consistent. ReferralPatientId and DisplayGroupId have no object counterpart. Order has an IEN
 * but does not implement IEntity, so it cannot be passed where an IEntity is required.
 */
using System;
using System.Collections.Generic;

namespace BMS.VistaIntegration.Data
{
	[Serializable]
	public class Order
	{
		private string ien;
		private string orderNumber;
		private string patientId;
		/// <summary>
		/// All four dates are nullable and stay null until assigned; nothing orders them against
		/// each other (start before stop, for example).
		/// </summary>
		private DateTime? lastActivityDate;
		private string referralPatientId;
		private DateTime? dcDate;
		private string hospitalLocationId;
		private DateTime? startDate;
		private DateTime? stopDate;
		private string statusId;
		/// <summary>
		/// This list is null until a list is assigned. The getter returns the stored instance, so
		/// adding to it changes this order directly.
		/// </summary>
		private List<string> orderOrderableItemIds;
		private string displayGroupId;
		private Patient patient;
		private OrderStatus orderStatus;
		private HospitalLocation hospitalLocation;

		public string IEN
		{
			get { return ien; }
			set { ien = value; }
		}
		public string OrderNumber
		{
			get { return orderNumber; }
			set { orderNumber = value; }
		}
		public string PatientId
		{
			get { return patientId; }
			set { patientId = value; }
		}
		public string ReferralPatientId
		{
			get { return referralPatientId; }
			set { referralPatientId = value; }
		}
		public DateTime? LastActivityDate
		{
			get { return lastActivityDate; }
			set { lastActivityDate = value; }
		}
		public DateTime? DC_Date
		{
			get { return dcDate; }
			set { dcDate = value; }
		}
		public string HospitalLocationId
		{
			get { return hospitalLocationId; }
			set { hospitalLocationId = value; }
		}
		public DateTime? StartDate
		{
			get { return startDate; }
			set { startDate = value; }
		}
		public DateTime? StopDate
		{
			get { return stopDate; }
			set { stopDate = value; }
		}
		public string StatusId
		{
			get { return statusId; }
			set { statusId = value; }
		}
		public string DisplayGroupId
		{
			get { return displayGroupId; }
			set { displayGroupId = value; }
		}
		public List<string> OrderOrderableItemIds
		{
			get { return orderOrderableItemIds; }
			set { orderOrderableItemIds = value; }
		}

		public Patient Patient
		{
			get {return patient; }
			set { patient = value; }
		}

		public OrderStatus OrderStatus
		{
			get { return orderStatus; }
			set { orderStatus = value; }
		}

		public HospitalLocation HospitalLocation
		{
			get { return hospitalLocation; }
			set { hospitalLocation = value; }
		}

		/// <summary>
		/// For example, an IEN of "1234" gives "Order 1234", and a null IEN gives "Order ".
		/// </summary>
		public override string ToString()
		{
			return String.Format("Order {0}", IEN);
		}
	}
}
