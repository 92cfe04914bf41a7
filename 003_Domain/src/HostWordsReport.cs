/*
 * Data record tying a sentence to a host and hotel, with a Type code and creation time; no logic
 * runs here.
 */
using System; using System.Linq; using System.Collections.Generic; namespace Domain { 
	#region        
	public class HostWordsReport
	{
		public virtual int ID { get; set; }
		public virtual int HostID { get; set; }
		public virtual int HotelID { get; set; }
		public virtual string ModalAddress { get; set; }
		public virtual int Type { get; set; }
		public virtual string Sentence { get; set; }
		public virtual DateTime CreatedDate { get; set; }
	}
	#endregion  
}
