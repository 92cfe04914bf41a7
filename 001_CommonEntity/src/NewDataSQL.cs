/*
 * Asks a separate service over HTTP to regenerate host numbers for a hotel, POSTing the hotel ID
 * and code with RestSharp.
 */
using RestSharp;

namespace CommonEntity
{
    /// <summary>
    /// 新版本主机重新生成数据
    /// </summary>
    public class NewDataSQL
    {
        public static string BaseUrl = "http://localhost:7000/"; //Services服务地址

        /// <summary>
        /// 重新生成主机ID
        /// </summary>
        public static void GenericHOSTNUMBER(string HotelID,string Code)
        {
            var client = new RestClient(BaseUrl);
            var request = new RestRequest(Method.POST);
            request.Resource = "api/Values/GenericHOSTNUMBER";
            request.AddParameter("HotelID", HotelID);
            request.AddParameter("HotelCode", Code);
            // The request starts asynchronously and the callback ignores the response, so the
            // method returns at once and reports neither success nor failure.
            client.ExecuteAsync(request, response =>
            {
               
            });
        }
    }
}
