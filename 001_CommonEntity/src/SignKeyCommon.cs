/*
 * Issues and checks HS256-signed JWTs with the Jose library, using one key read from app settings.
 * GetTokenData signs a JWTData as the access token, then changes aud and jti and signs it again as
 * the refresh token. TokenValidate decodes with the same key, accepts only an unexpired exp, and
 * reports the result through out parameters.
 */
using Jose;
using System;
using System.Text;
using System.Dynamic;
using Common;

namespace CommonEntity
{
    /// <summary>
    /// 创维JWT签名通用代码
    /// </summary>
    public class SignKeyCommon
    {
        /// <summary>
        /// Read once when the class is first used; if the setting is missing it is null, and
        /// Encoding.UTF8.GetBytes then throws in both methods.
        /// </summary>
        public readonly static string TeltaFen_JWTKey= System.Configuration.ConfigurationManager.AppSettings["TeltaFen_JWTKey"];
        /// <summary>
        /// 生成前端Token数据
        /// </summary>
        /// <param name="username">创维设定认定为终端MAC地址</param>
        /// <returns></returns>
        public static ReturnInfo GetTokenData(string username)
        {
            // Expiry is six months after issue, so a token issued in March expires in September;
            // both tokens share this exp.
            DateTime expDate = DateTime.Now.AddMonths(6);
            string startTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff");
            long expTime =Tools.GetCurrentTimeStamp(expDate);
            JWTData jwtdata = new JWTData();
            jwtdata.sub = "创维电视登录";
            jwtdata.exp = expTime;
            jwtdata.aud = "创维电视accesstoken";
            jwtdata.nbf = DateTime.Now.AddMinutes(3).ToString("yyyy-MM-dd HH:mm:ss.fff");
            jwtdata.iat = startTime;
            jwtdata.jti = Guid.NewGuid().ToString("N");
            jwtdata.username = username;
            byte[] keyBytes = Encoding.UTF8.GetBytes(TeltaFen_JWTKey);
            string access_token =JWT.Encode(jwtdata,keyBytes, JwsAlgorithm.HS256);
            // The same object is reused, so the refresh token differs from the access token only
            // in aud and a new jti.
            jwtdata.aud = "创维电视refresh_token";
            jwtdata.jti= Guid.NewGuid().ToString("N");
            string refresh_token = JWT.Encode(jwtdata, keyBytes, JwsAlgorithm.HS256);

            return new ReturnInfo {
                code=200,
                msg="登录成功",
                data=new TokenData {
                    accessToken= access_token,
                    refreshToken=refresh_token
                }
            };
        }
        /// <summary>
        /// 验证访问Token的合法性
        /// </summary>
        /// <param name="retoken"></param>
        /// <returns></returns>
        public static Boolean TokenValidate(string retoken,out JWTData data,out int code,out string msg)
        {
            // Outputs start as success values and an empty JWTData, so a failed check leaves data
            // non-null but blank.
            data = new JWTData();
            Boolean flag = false;
            code = 200;
            msg = "sucess";
            byte[] keyBytes = Encoding.UTF8.GetBytes(TeltaFen_JWTKey);
            JWTData _Jwtdata = null;
            // Any decode exception, such as a signature mismatch or a malformed token, leaves
            // _Jwtdata null, which is reported below as code 10021.
            try
            {
                _Jwtdata =JWT.Decode<JWTData>(retoken,keyBytes, JwsAlgorithm.HS256);
            }
            catch (Exception)
            {
                //签名不符或格式错误，按非法token处理
            }
            if (_Jwtdata != null)
            {
               // A token whose expiry equals the current time already counts as expired.
               var expTime = Tools.GetCurrentDateTime(_Jwtdata.exp);
               if (expTime> DateTime.Now)
                {
                    flag = true;
                    data = _Jwtdata;
                }
                else {
                    flag = false;
                    code =10042 ;//token过期
                    msg = "Token值已经过期";
                }
            }
            else {
                flag = false;
                code =10021;//非法token
                msg = "非法token";
                
            }
            return flag;
        }
        
    }
}
