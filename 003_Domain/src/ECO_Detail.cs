/*
 * Holds one row of settable virtual properties with no logic, so nothing is validated or defaulted
 * here.
 */
using System; using System.Linq; using System.Collections.Generic; namespace Domain { 
	#region        
	public class ECO_Detail
	{
		public virtual int ID { get; set; }
		public virtual int HotelID { get; set; }
		public virtual int HostID { get; set; }
		public virtual string RoomNo { get; set; }
		/// <summary>
		/// Stored as text, so any time format is unchecked.
		/// </summary>
		public virtual string TriggerTime { get; set; }
		public virtual int ECO_ID { get; set; }
		public virtual bool IsTrigger { get; set; }
	}
	#endregion  
}
