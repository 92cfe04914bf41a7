/*
 * Hotel code and timestamp per host, the value type of DataTongJi.ONLINERCU.
 */
using Common;
using Newtonsoft.Json;
using System;

namespace CommonEntity
{
    public class RCUOnLineExtra
    {
        public DateTime CurrentDateTime { get; set; }

        public string HotelCode { get; set; }
    }
}
