/*
 * Stores OAuth 2.0 grant fields for an account: code, redirect URI, and access and refresh tokens.
 */
using System; using System.Linq; using System.Collections.Generic; namespace Domain { 
	#region        
	public class SysOauth2
	{
		public virtual int ID { get; set; }
		public virtual string Code { get; set; }
		public virtual string RedirectUri { get; set; }
		public virtual string AccessToken { get; set; }
		/// <summary>
		/// A bare integer; nothing in this class combines it with CreatedDate.
		/// </summary>
		public virtual int ExpiresIn { get; set; }
		public virtual string RefreshToken { get; set; }
		public virtual DateTime CreatedDate { get; set; }
		public virtual string Account { get; set; }
	}
	#endregion  
}
