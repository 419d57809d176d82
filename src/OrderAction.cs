/*
 * Records one action taken on an order: when it was ordered, who signed it and who verified it,
 * and its release and signature status. Each person appears twice, once as a string id and once as
 * a NewPerson: provider, signer, verifying nurse and verifying clerk. The order itself is likewise
 * kept as both OrderId and Order. The class has no IEN and does not implement IEntity.
 */
using System;

namespace BMS.VistaIntegration.Data
{
	[Serializable]
	public class OrderAction
	{
		private string orderId;
		/// <summary>
		/// Unlike the other dates, this one is not nullable, so an unset action reports
		/// DateTime.MinValue rather than null.
		/// </summary>
		private DateTime dateTimeOrdered;
		private string providerId;
		private string orderText;
		private DateTime? dateTimeSigned;
		private DateTime? dateTimeNurseVerified;
		private string verifyingNurseId;
		private DateTime? dateTimeClerkVerified;
		private string verifyingClerkId;
		private DateTime? releaseDateTime;
		/// <summary>
		/// Both status values are free strings; no allowed set is enforced here.
		/// </summary>
		private string releaseStatus;
		private string signedById;
		/// <summary>
		/// Setting Order does not update OrderId, and the reverse is also true.
		/// </summary>
		private Order order;
		private NewPerson verifyingClerk;
		private NewPerson verifyingNurse;
		private NewPerson signedBy;
		private NewPerson provider;
		private string signatureStatus;

		public string OrderId
		{
			get { return orderId; }
			set { orderId = value; }
		}
		public DateTime DateTimeOrdered
		{
			get { return dateTimeOrdered; }
			set { dateTimeOrdered = value; }
		}
		public string ProviderId
		{
			get { return providerId; }
			set { providerId = value; }
		}
		public DateTime? DateTimeSigned
		{
			get { return dateTimeSigned; }
			set { dateTimeSigned = value; }
		}
		public DateTime? DateTimeNurseVerified
		{
			get { return dateTimeNurseVerified; }
			set { dateTimeNurseVerified = value; }
		}
		public string VerifyingNurseId
		{
			get { return verifyingNurseId; }
			set { verifyingNurseId = value; }
		}
		public DateTime? DateTimeClerkVerified
		{
			get { return dateTimeClerkVerified; }
			set { dateTimeClerkVerified = value; }
		}
		public string VerifyingClerkId
		{
			get { return verifyingClerkId; }
			set { verifyingClerkId = value; }
		}
		public DateTime? ReleaseDateTime
		{
			get { return releaseDateTime; }
			set { releaseDateTime = value; }
		}
		public string ReleaseStatus
		{
			get { return releaseStatus; }
			set { releaseStatus = value; }
		}
		public string OrderText
		{
			get { return orderText; }
			set { orderText = value; }
		}
		public string SignedById
		{
			get { return signedById; }
			set { signedById = value; }
		}

		public Order Order
		{
			get { return order; }
			set { order = value; }
		}

		public NewPerson VerifyingClerk
		{
			get { return verifyingClerk; }
			set { verifyingClerk = value; }
		}

		public NewPerson VerifyingNurse
		{
			get { return verifyingNurse; }
			set { verifyingNurse = value; }
		}

		public NewPerson SignedBy
		{
			get { return signedBy; }
			set { signedBy = value; }
		}

		public NewPerson Provider
		{
			get { return provider; }
			set { provider = value; }
		}

		public string SignatureStatus
		{
			get { return signatureStatus; }
			set { signatureStatus = value; }
		}

		public override string ToString()
		{
			// DateTimeOrdered is formatted with the current culture, so the text varies by
			// machine; an unset date shows as DateTime.MinValue.
			return String.Format("OrderAction {0} for Order {1}", DateTimeOrdered, OrderId);
		}
	}
}
