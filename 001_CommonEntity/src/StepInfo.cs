using System;



namespace CommonEntity
{
    /// <summary>
    /// 接口轮询表
    /// </summary>
    public class StepInfo
    {

        /// <summary>
        /// 报文自增id
        /// </summary>
        public Int64 EveryMessageId { get; set; }


        /// <summary>
        /// Step is a double, so values between 1 and 8 such as 2.5 can be stored, not only whole
        /// steps.
        /// </summary>
        public Int64 Monitor_0E_01 { get; set; }


        /// <summary>
        /// 酒店id
        /// </summary>
        public string HotelCode { get; set; }


        /// <summary>
        /// 主机id
        /// </summary>
        public string HostNumber { get; set; }



        /// <summary>
        /// MessageId is a string, kept apart from the numeric EveryMessageId.
        /// </summary>
        public string MessageId { get; set; }



        /// <summary>
        /// 触发时间
        /// </summary>
        public string TriggerTime { get; set; }



        /// <summary>
        /// 步骤1--8
        /// </summary>
        public double Step { get; set; }


        /// <summary>
        /// 每一步中文描述
        /// </summary>
        public string StepDescription { get; set; }


        /// <summary>
        /// Left null unless assigned.
        /// </summary>
        public byte[] Content { get; set; }
    }
}
