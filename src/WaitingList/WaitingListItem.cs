/*
 * Wraps a single ScheduledAdmission reference, which is stored as given and may be null.
 */
namespace BMS.VistaIntegration.Data.WaitingList
{
	public class WaitingListItem
	{
		private ScheduledAdmission scheduledAdmission;

		public ScheduledAdmission ScheduledAdmission
		{
			get { return scheduledAdmission; }
			set { scheduledAdmission = value; }
		}
	}
}
