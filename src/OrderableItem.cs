/*
 * Implements IConcept for an item that can be ordered, adding package name, display group id and
 * an inactivation marker. All members are plain field accessors.
 */
using System;

namespace BMS.VistaIntegration.Data
{
	[Serializable]
	public class OrderableItem : IConcept
	{
		private string ien;
		private string name;
		/// <summary>
		/// Stored as a raw string rather than a bool or date, so callers must interpret its
		/// contents themselves.
		/// </summary>
		private string inactivated;
		private string packageName;
		private string displayGroupId;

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
		public string Inactivated
		{
			get { return inactivated; }
			set { inactivated = value; }
		}
		public string PackageName
		{
			get { return packageName; }
			set { packageName = value; }
		}
		public string DisplayGroupId
		{
			get { return displayGroupId; }
			set { displayGroupId = value; }
		}

		public override string ToString()
		{
			// The prefix here is "OrderableItems:", and a null Name yields just the prefix.
			return "OrderableItems:" + Name;
		}
	}
}
