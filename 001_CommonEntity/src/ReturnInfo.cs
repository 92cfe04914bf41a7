/*
 * Response envelope and token pair. ReturnInfo carries a status code, a message and an arbitrary
 * data object back to the client. TokenData is what SignKeyCommon.GetTokenData places in data on
 * success.
 */
namespace CommonEntity
{
    public class ReturnInfo
    {
        private int _code;
        /// <summary>
        /// 创维返回给客户端的code  200 表示成功 非200失败
        /// </summary>
        public int code
        {
            get { return _code; }
            set { _code = value; }
        }
        private string _msg;
        /// <summary>
        /// 创维返回给客户端的msg 200 sucess  非200 错误消息
        /// </summary>
        public string msg
        {
            get { return _msg; }
            set { _msg = value; }
        }
        /// <summary>
        /// Typed as object so any payload fits; a reader must cast it, for example to TokenData
        /// after login.
        /// </summary>
        private object _data;
        /// <summary>
        /// 创维返回给客户端的data数据存储地方
        /// </summary>
        public object data
        {
            get { return _data; }
            set { _data = value; }
        }
    }
    public class TokenData
    {
        private string _accessToken;
        /// <summary>
        /// access_token值
        /// </summary>
        public string accessToken
        {
            get { return _accessToken; }
            set { _accessToken = value; }
        }

        private string _refreshToken;
        /// <summary>
        /// refresh_token值
        /// </summary>
        public string refreshToken
        {
            get { return _refreshToken; }
            set { _refreshToken = value; }
        }
    }
}
