/*
 * Sends verification-code text messages through the Alibaba Cloud SMS SDK. SendVerifySMS wraps the
 * code in a template-parameter string and passes it, with the recipient, to SendSMS. SendSMS
 * builds a region profile, registers the Dysmsapi endpoint, creates a client, fills one
 * SendSmsRequest and submits it. Nothing is cached between calls.
 */
using Aliyun.Acs.Core;
using Aliyun.Acs.Core.Exceptions;
using Aliyun.Acs.Core.Http;
using Aliyun.Acs.Core.Profile;
using Aliyun.Acs.Dysmsapi.Model.V20170525;


namespace Common
{
    public static class AliyunSMSHelper
    {
        /// <summary>
        /// 发送验证码
        /// </summary>
        /// <param name="recNum"></param>
        /// <param name="code"></param>
        public static void SendVerifySMS(string recNum, string code)
        {
            // The code is inserted verbatim between single quotes, so code "123456" gives the
            // template parameter {'code':'123456'}.
            SendSMS(recNum, "{'code':'" + code + "'}");
        }

        /// <summary>
        /// 通过阿里云平台发送短信
        /// </summary>
        /// <param name="recNum">接收地址</param>
        /// <param name="paramString">替换验证码内{}中id程序执行值</param>
        private static void SendSMS(string recNum, string paramString)
        {
            //初始化acsClient,暂不支持region化
            IClientProfile profile = DefaultProfile.GetProfile("cn-hangzhou", "YOUR_ACCESS_KEY_ID", "YOUR_ACCESS_KEY_SECRET");
            // The endpoint is registered before the client is built, and this happens again on
            // every send.
            DefaultProfile.AddEndpoint(
                "cn-hangzhou",
                "cn-hangzhou",
                "Dysmsapi",
                "dysmsapi.aliyuncs.com");

            // A new client is created for each message and is bound to the profile's region and
            // credentials.
            IAcsClient client = new DefaultAcsClient(profile);
            SendSmsRequest request = new SendSmsRequest();
            try
            {
                //必填:待发送手机号。支持以逗号分隔的形式进行批量调用，批量上限为1000个手机号码,批量调用相对于单条调用及时性稍有延迟
                request.PhoneNumbers = recNum;
                //必填:短信签名-可在短信控制台中找到
                request.SignName = "示例科技";
                //必填:短信模板-可在短信控制台中找到
                request.TemplateCode = "SMS_199310216";
                //可选:模板中的变量替换JSON串,如模板内容为"亲爱的${name},您的验证码为${code}"时,此处的值为
                request.TemplateParam = paramString;

                //请求失败这里会抛ClientException异常
                client.GetAcsResponse(request);
            }
            catch (ServerException se)
            {
                // Server-side and client-side SDK errors both reach the caller. The response
                // object is not inspected.
                throw se;
            }
            catch (ClientException e)
            {
                throw e;
            }
        }
    }
}
