/*
 * Claim set that SignKeyCommon signs as a JWT payload. The property names are lowercase so the
 * encoded JSON keys match the standard claim names, plus a custom username claim.
 */
namespace CommonEntity
{
    public class JWTData
    {
        private string _sub;//sub：签名主题

        public string sub
        {
            get { return _sub; }
            set { _sub = value; }
        }

        private string _iss;//iss：签名发行者
        public string iss
        {
            get { return _iss; }
            set { _iss = value; }
        }

        /// <summary>
        /// exp is the only numeric claim and the only one TokenValidate checks. It holds the value
        /// from Tools.GetCurrentTimeStamp, while the other time claims are formatted date strings.
        /// </summary>
        private long _exp;//exp：签名失效时间
        public long exp
        {
            get { return _exp; }
            set { _exp = value; }
        }

        private string _aud;//aud：签名接收者
        public string aud
        {
            get { return _aud; }
            set { _aud = value; }
        }

        private string _nbf;//nbf：签名生效时间
        public string nbf
        {
            get { return _nbf; }
            set { _nbf = value; }
        }

        private string _iat;//iat：签名生成时间
        public string iat
        {
            get { return _iat; }
            set { _iat = value; }
        }

        private string _jti;//jti：签名编号
        public string jti
        {
            get { return _jti; }
            set { _jti = value; }
        }
        private string _username;//用户名
        public string username
        {
            get { return _username; }
            set { _username = value; }
        }
    }
}
