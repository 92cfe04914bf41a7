using System;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;

namespace CommonEntity
{
    /// <summary>
    /// 能耗采集ex
    /// </summary>
    public class NengHao
    {

        /// <summary>
        /// HotelCode is a long here and in NengHao4BaoJing, while the dictionaries and OnLineUser
        /// hold hotel codes as strings, so values need converting between them.
        /// </summary>
        public long HotelCode { get; set; }

        public string HostNumber { get; set; }

        public string RoomNumber { get; set; }


        public string Mac { get; set; }

        public string EndPoint { get; set; }


        public string Version { get; set; }


        /// <summary>
        /// This is a bool, but NengHao4BaoJing.IsTakeCard is an int, so the two cannot be copied
        /// across without a conversion.
        /// </summary>
        public bool IsTakeCard { get; set; }

        public int CarbonVIP { get; set; }


        public double V { get; set; }


        public double A { get; set; }

        public double P { get; set; }

        public double KW_H { get; set; }

        public double Sum_KW_H { get; set; }

        /// <summary>
        /// CreateTime is held as a long, separate from the DateTime in ReportTime.
        /// </summary>
        public long CreateTime { get; set; }


        public DateTime ReportTime { get; set; }






    }


    /// <summary>
    /// 包括其他设备里面上来的带有标记位
    /// </summary>
    public class NengHao4BaoJing
    {
        public long HotelCode { get; set; }

        public string HostNumber { get; set; }

        public string RoomNumber { get; set; }


        public string Mac { get; set; }


        /// <summary>
        /// 私网IP
        /// </summary>
        public string EndPoint { get; set; }


        public string Version { get; set; }


        public int IsTakeCard { get; set; }

        public int IsInsertCard { get; set; }
        /// <summary>
        /// 卡事件 
        /// 1 已插卡
        /// 2 拔卡
        /// 3 无卡插入
        /// </summary>
        public UInt16 CardEvent { get; set; }


        /// <summary>
        /// PMS状态 0=未知 1=外出 2=入住 3=预约
        /// </summary>
        public string PMS_Status { get; set; }


        /// <summary>
        /// 智能开关状态
        /// </summary>
        public int CarbonVIP { get; set; }

        /// <summary>
        /// 能耗报文队列
        /// </summary>
        public List<NengHao_Repeat> NengHaoList { get; set; }



        /// <summary>
        /// 创建时间
        /// </summary>
        public long CreateTime { get; set; }


        /// <summary>
        /// ReportTime is a string here but a DateTime in NengHao, so moving it between the two
        /// needs formatting or parsing.
        /// </summary>
        public string ReportTime { get; set; }

        /// <summary>
        /// Left null unless assigned, so readers must check before iterating; the same holds for
        /// NengHaoList.
        /// </summary>
        public List<DingShiReportDate> AllDeviceData { get; set; }



        /// <summary>
        /// 门锁是否成功绑定 1是2否
        /// </summary>
        public int IdentityInfo { get; set; }


        public int Bright_G { get; set; }



        /// <summary>
        /// 无线锁电量
        /// </summary>
        public int WeiXinSuo_DianLiang { get; set; }
    }



    #region 新版能耗报文

    /// <summary>
    /// Newtonsoft uses property names as JSON keys unless told otherwise, so renaming these
    /// lower-case fields changes the serialized form. pms_state uses the same 0 to 3 codes as
    /// PMS_Status, but as a number.
    /// </summary>
    public class NewVersionLog
    {


        /// <summary>
        /// 酒店id
        /// </summary>
        public string hotel_id { get; set; }




        /// <summary>
        /// 房间id
        /// </summary>
        public string room_id { get; set; }


        /// <summary>
        /// 设备id
        /// </summary>
        public string device_id { get; set; }


        /// <summary>
        /// 主机IP
        /// </summary>
        public string ip { get; set; }


        /// <summary>
        /// 0x10电源状态 
        /// </summary>
        public UInt16 power_state { get; set; }


        /// <summary>
        /// 0x11客人类型 
        /// </summary>
        public UInt16 guest_type { get; set; }



        /// <summary>
        /// 0x12是否长插电 
        /// </summary>
        public UInt16 cardless_state { get; set; }


        /// <summary>
        /// 0x13启用的功能项 
        /// </summary>
        public UInt64 service_mask { get; set; }



        /// <summary>
        /// 0x16pms状态 0=未知 1=外出 2=入住 3=预约
        /// </summary>
        public UInt16 pms_state { get; set; }



        /// <summary>
        /// 0x17节能状态 
        /// </summary>
        public UInt16 carbon_state { get; set; }



        /// <summary>
        /// 设备数量
        /// </summary>
        public int device_count { get; set; }



        /// <summary>
        /// 核心sock发递增序号
        /// </summary>
        public UInt16 comm_seq { get; set; }



        /// <summary>
        /// 电力
        /// </summary>
        public List<NengHaolog> electricity { get; set; }


        /// <summary>
        /// 空调
        /// </summary>
        public List<KongTiao> air_conditioner { get; set; }



        /// <summary>
        /// 扩展数据
        /// </summary>
        public extra_data extra { get; set; }


        /// <summary>
        /// 拔插卡状态
        /// </summary>
        public int insert_card { get; set; }


        /// <summary>
        /// 门口灯状态
        /// </summary>
        public int bright_g { get; set; }


        /// <summary>
        /// 协议小版本号
        /// </summary>
        public int version { get; set; }
    }

    #endregion

}
