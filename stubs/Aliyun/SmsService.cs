// Stand-in for the Aliyun SDK (Aliyun.Acs.Core and Aliyun.Acs.Dysmsapi) and the Aliyun SMS
// service behind it. It holds only the members that Common.AliyunSMSHelper calls; instead of
// sending a text message it checks the request and writes one line to standard output.
using System;
using Aliyun.Acs.Core.Exceptions;
using Aliyun.Acs.Core.Http;
using Aliyun.Acs.Core.Profile;
using Aliyun.Acs.Dysmsapi.Model.V20170525;

namespace Aliyun.Acs.Core.Profile
{
    public interface IClientProfile
    {
        string RegionId { get; }
    }

    public class DefaultProfile : IClientProfile
    {
        public string RegionId { get; private set; }

        public static IClientProfile GetProfile(string regionId, string accessKeyId, string secret)
        {
            return new DefaultProfile { RegionId = regionId };
        }

        /// <summary>
        /// The stand-in delivers locally, so no endpoint is needed.
        /// </summary>
        public static void AddEndpoint(string endpointName, string regionId, string product, string domain)
        {
        }
    }
}

namespace Aliyun.Acs.Core.Http
{
    /// <summary>
    /// Base of the requests that a client sends.
    /// </summary>
    public abstract class HttpRequest
    {
    }
}

namespace Aliyun.Acs.Core.Exceptions
{
    public class ClientException : Exception
    {
        public ClientException(string message) : base(message)
        {
        }
    }

    public class ServerException : Exception
    {
        public ServerException(string message) : base(message)
        {
        }
    }
}

namespace Aliyun.Acs.Core
{
    public interface IAcsClient
    {
        SendSmsResponse GetAcsResponse(SendSmsRequest request);
    }

    public class DefaultAcsClient : IAcsClient
    {
        private readonly IClientProfile profile;

        public DefaultAcsClient(IClientProfile profile)
        {
            this.profile = profile;
        }

        /// <summary>
        /// Refuses a request without phone number, sign name or template code; otherwise delivers
        /// the message as one line on standard output.
        /// </summary>
        public SendSmsResponse GetAcsResponse(SendSmsRequest request)
        {
            if (string.IsNullOrEmpty(request.PhoneNumbers) || string.IsNullOrEmpty(request.SignName) || string.IsNullOrEmpty(request.TemplateCode))
            {
                throw new ClientException("MissingParameter: PhoneNumbers, SignName and TemplateCode are required");
            }
            Console.WriteLine("SMS " + profile.RegionId + " to " + request.PhoneNumbers + " sign " + request.SignName + " template " + request.TemplateCode + " params " + request.TemplateParam);
            return new SendSmsResponse { Code = "OK", BizId = Guid.NewGuid().ToString("N") };
        }
    }
}

namespace Aliyun.Acs.Dysmsapi.Model.V20170525
{
    public class SendSmsRequest : HttpRequest
    {
        public string PhoneNumbers { get; set; }
        public string SignName { get; set; }
        public string TemplateCode { get; set; }
        public string TemplateParam { get; set; }
    }

    public class SendSmsResponse
    {
        public string Code { get; set; }
        public string BizId { get; set; }
    }
}
