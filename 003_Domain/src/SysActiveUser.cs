/*
 * Tracks one active user session, keyed by a long ID: account name, login IP and session ID, each
 * held in a virtual pass-through property with no checks.
 */
namespace Domain
{
    public class SysActiveUser
    {
        private long id;
        public virtual long ID { get { return this.id; } set { this.id = value; } }
        private string account;
        public virtual string Account { get { return this.account; } set { this.account = value; } }
        private string loginIP;
        public virtual string LoginIP { get { return this.loginIP; } set { this.loginIP = value; } }
        private string sessionID;
        public virtual string SessionID { get { return this.sessionID; } set { this.sessionID = value; } }
    }
}
