/*
 * Pairs each of five integer fault fields for a host with its own DateTime, holding values only;
 * no code here sets or checks them.
 */
using System; using System.Linq; using System.Collections.Generic; namespace Domain { 
	#region        
	public class HostFaults
	{
		public virtual int ID { get; set; }
		public virtual int HostID { get; set; }
		public virtual string Address { get; set; }
		public virtual int AbnormalStatus { get; set; }
		/// <summary>
		/// DateTime fields are non-nullable, so an unset date reads as DateTime.MinValue.
		/// </summary>
		public virtual DateTime StatusDate { get; set; }
		public virtual int AbnormalElectricQty { get; set; }
		public virtual DateTime ElectricQtyDate { get; set; }
		public virtual int Abnormal3 { get; set; }
		public virtual DateTime Abnormal3Date { get; set; }
		public virtual int Abnormal4 { get; set; }
		public virtual DateTime Abnormal4Date { get; set; }
		public virtual int Abnormal5 { get; set; }
		public virtual DateTime Abnormal5Date { get; set; }
	}
	#endregion  
}
