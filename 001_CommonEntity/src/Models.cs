/*
 * Plain data classes whose only behavior is the AirConditionData constructor's defaults.
 * HostModal_Cache ties a host ID to a RoomTypeModalCache and an optional AirConditionData.
 * HostSearchEntity, MonitorLog and Monitor_Host each carry one host's network and identity fields
 * as settable properties, and MonitorRedis extends MonitorLog with a remote endpoint. Nothing here
 * checks any value, so whoever fills these objects decides what they hold.
 */
using Common;

using Domain;

using System;
using System.Configuration;  //引入标签 用于读取XML
using System.Net;  //引入
using System.Net.Sockets;  //引入 Scoket
using System.Security.Cryptography;
using Jose;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;

namespace CommonEntity
{
    /// <summary>
    /// Each property is set independently; no constructor creates AirConditionData here, so it
    /// stays null until a caller assigns one.
    /// </summary>
    public class HostModal_Cache
    {
        public int HostID { get; set; }
        public RoomTypeModalCache Modal { get; set; }
        public Domain.DeviceType ModalType { get; set; }
        //亮度
        public int Brightness { get; set; }
        public int Status { get; set; }
        //温控信息
        public AirConditionData AirConditionData { get; set; }
        //最后更新时间
        public DateTime? UpdateTime { get; set; }
        /// <summary>
        /// Time is an int kept beside the nullable UpdateTime, and nothing here keeps the two in
        /// step.
        /// </summary>
        public int Time { get; set; }
    }

    public class AirConditionData
    {
        public int AirStatus { get; set; }
        //当前室温
        public int CurrentTemp { get; set; }
        //设置温度
        public int SettingTemp { get; set; }
        /// <summary>
        /// 风速
        /// </summary>
        //0：自动 1：高 2：中 3：低
        public int FanSpeed { get; set; }
        /// <summary>
        /// 模式
        /// </summary>
        //0：自动 1：送风 2：制冷 3：制热
        public int Mode { get; set; }
        public int Valve { get; set; }
        //最后更新时间(空调开启运行，记录时间）
        public int Time { get; set; }
        //最后更新时间
        public DateTime? UpdateTime { get; set; }

        public AirConditionData()
        {
            // A new instance starts at AirStatus 2, both temperatures at 25, and FanSpeed, Mode
            // and Valve at 0. A room with no report yet therefore still yields a complete set of
            // values.
            this.AirStatus = 2;
            FanSpeed = 0;
            Mode = 0;
            Valve = 0;
            CurrentTemp = 25;
            SettingTemp = 25;
            Time = 0;
            // UpdateTime takes local time from DateTime.Now at construction, before any device
            // data has been applied.
            this.UpdateTime = DateTime.Now;
          
            
        }
    }
    public class RoomTypeModalCache
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public string ModalAddress { get; set; }
        public int RoomTypeID { get; set; }
        public int Sort { get; set; }
        public bool ActiveIndicator { get; set; }
    }
    public class HostSearchEntity
    {
        public string HostNumber { get; set; }
        public string RoomNumber { get; set; } 
        public string DNS { get; set; }
        public string Version { get; set; }
        public string ConfigVersion { get; set; }
        public string SubnetMask { get; set; }
        public string Gateway { get; set; }
        public string Remark { get; set; }
        public DateTime? Last_Modified_Time { get; set; }
        public string IP { get; set; }
        public int Port { get; set; }
        public string MAC { get; set; }
        /// <summary>
        /// These key fields and IsAutoGetKey are plain strings and a flag, and nothing here
        /// requires them to be set together.
        /// </summary>
        public string DeviceName { get; set; }//三元组
        public bool IsAutoGetKey { get; set; }//三元组
        public string DeviceSecret { get; set; }//三元组
        public string IotId { get; set; }//三元组
        public string ProductKey { get; set; }//三元组
        public bool IsPublish { get; set; }//阿里云是否上线 
        
    }
    public  class MonitorLog
    {
        /// <summary>
        /// HotelCode is a long here but a string in Monitor_Host, and HostID is an int here but a
        /// string there, so copying between the two classes needs conversion.
        /// </summary>
        public long HotelCode { get; set; }
        public int HostID { get; set; }
        public string HostNumber { get; set; }
        public string RoomNo { get; set; }
        public string LanIP { get; set; }
        public int LanPort { get; set; }
        public string WWW_IP { get; set; }
        
        public int WWW_Port { get; set; }
        
        public string MAC { get; set; }
        public string CommandType { get; set; }
        public string SendOrReceive { get; set; }
        public string Data { get; set; }
        /// <summary>
        /// CreateTime is a string, so its format is whatever the writer supplies and it is never
        /// parsed here.
        /// </summary>
        public string CreateTime { get; set; }

      
    }

    /// <summary>
    /// Inherits every MonitorLog field and adds the remote endpoint's address and port as separate
    /// values.
    /// </summary>
    public class MonitorRedis:MonitorLog
    {

        public string RemoteEndPointIP { get; set; }
        public int RemoteEndPointPort { get; set; }

    }

    //监控主机缓存实体
    public class Monitor_Host
    {
        /// <summary>
        /// 酒店Code
        /// </summary>
        public string HotelCode { get; set; }
        /// <summary>
        /// 主机Key中的主机号
        /// </summary>
        public string Key_HostNumber { get; set; }
        /// <summary>
        /// 主机ID
        /// </summary>
        public string HostID { get; set; }
        /// <summary>
        /// 房间号
        /// </summary>
        public string RoomNumber { get; set; }
        /// <summary>
        /// MAC号
        /// </summary>
        public string MAC { get; set; }
        /// <summary>
        /// 创建时间=》获取数据时间
        /// </summary>
        public string CreateDateTime { get; set; }

    }

   
   
}
