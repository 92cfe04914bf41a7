/*
 * Holds the TCL login reply: an error number and message, plus the token data that SendData reads.
 */
namespace CommonEntity {
    public class TCLToken {
        public int errno { get; set; }
        public string errmsg { get; set; }
        public TCLTokenData data { get; set; }
    }
    public class TCLTokenData {
        public string access_token { get; set; }
        public long expires_in { get; set; }
        public long deadline { get; set; }
        public string refresh_token { get; set; }
    }
}
