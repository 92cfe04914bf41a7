using System; using System.Linq; using System.Collections.Generic; namespace Domain { 
	#region        
	/// <summary>
	/// Settings of one hotel, including push URLs, TV control, property-system sync and the FCS
	/// link. Deletion is logical through IsDeleted, so a deleted hotel's row and its settings stay
	/// stored.
	/// </summary>
	public class SysHotel
	{
		public virtual int ID { get; set; }
		public virtual string Code { get; set; }
		public virtual string Name { get; set; }
		public virtual string EName { get; set; }
		public virtual string TWName { get; set; }
		public virtual string Contact { get; set; }
		public virtual string Phone { get; set; }
		public virtual string Address { get; set; }
		public virtual int Sort { get; set; }
		public virtual string Remark { get; set; }
		/// <summary>
		/// Nullable, so "no parent" is null and stays distinct from 0, unlike the other int fields
		/// here.
		/// </summary>
		public virtual int? ParentID { get; set; }
		/// <summary>
		/// ActiveIndicator, Status, IsApprove and IsDeleted are separate fields; none is derived
		/// from another here, so setting one leaves the others unchanged.
		/// </summary>
		public virtual bool ActiveIndicator { get; set; }
		public virtual string CreatedBy { get; set; }
		/// <summary>
		/// CreatedDate and ModifiedDate are non-nullable, so an unset value reads as
		/// DateTime.MinValue rather than null.
		/// </summary>
		public virtual DateTime CreatedDate { get; set; }
		public virtual string ModifiedBy { get; set; }
		public virtual DateTime ModifiedDate { get; set; }
		/// <summary>
		/// 微信账户配对码
		/// </summary>
		public virtual string WXValidate { get; set; }
		public virtual string LogoPath { get; set; }
		/// <summary>
		/// 饭店的自定义样式备用；2014-03-06改为饭店的设置参数，用于取钥匙是否需要检查收银
		/// </summary>
		public virtual string Styles { get; set; }
		public virtual string AssociatedAccount { get; set; }
		public virtual bool IsAutoGetKey { get; set; }
		public virtual string WelcomeSpeech { get; set; }
		public virtual string WelcomeBGM { get; set; }
		public virtual string GoodbyeSpeech { get; set; }
		public virtual string DomainUrl { get; set; }
		/// <summary>
		/// Non-nullable; a hotel saved without one carries DateTime.MinValue, which sorts before
		/// any real date.
		/// </summary>
		public virtual DateTime ValidateDate { get; set; }
		/// <summary>
		/// 当主机有风扇时，会不断尝试发送指令给默认ip(192.168.1.50:5000)的电视或其它设备
		/// </summary>
		public virtual string TVControlUrl { get; set; }
		/// <summary>
		/// 为了保证消息来源的安全性，饭店向系统提交消息时需附带此token
		/// </summary>
		public virtual string TVControlToken { get; set; }

		/// <summary>
		/// Set independently of IsPushPMSData below; the two flags are not tied to each other here.
		/// </summary>
		public virtual bool IsSyncPMS { get; set; }
		/// <summary>
		/// 设备状态推送url
		/// </summary>
		public virtual string DeviceStatusPushURL { get; set; }
		/// <summary>
		/// 故障推送URL
		/// </summary>
		public virtual string FaultPushURL { get; set; }
		/// <summary>
		/// 此属性用于动态匹配集团
		/// </summary>
		public virtual SysHotelGroup SysHotelGroup { get; set; }
		/// <summary>
		/// 集团名称
		/// </summary>
		public virtual string SysHotelGroupName { get; set; }
		/// <summary>
		/// 省份
		/// </summary>
		public virtual string ProvinceCode { get; set; }
		/// <summary>
		/// 城市
		/// </summary>
		public virtual string CityCode { get; set; }
		/// <summary>
		/// 区县
		/// </summary>
		public virtual string CountyCode { get; set; }

		/// <summary>
		/// 饭店状态
		/// </summary>
		public virtual int Status { get; set; }

		public virtual bool IsApprove { get; set; }
		/// <summary>
		/// Nullable, unlike ModifiedDate, so null can mark a record that was never stamped.
		/// </summary>
		public virtual DateTime? Last_Modified_Time { get; set; }

		/// <summary>
		/// 上电叫醒关闭小度电器
		/// </summary>
		public virtual bool IsVoincePowerOn { get; set; }

        /// <summary>
        /// 掉电，断开WiFi，重新连接小度
        /// </summary>
        public virtual bool IsPowerOffResetXiaoDu { get; set; }

        /// <summary>
        /// 是否删除饭店，逻辑删除饭店
        /// </summary>
        public virtual bool IsDeleted { get; set; }

        /// <summary>
        /// 饭店开关房开始时间(哪个小时算做当天第一小时)
        /// </summary>
        public virtual int StartDayTime { get; set; }
        /// <summary>
        /// 饭店开关房截至时间(哪个小时算做当天最后一小时)
        /// </summary>
        public virtual int EndDayTime { get; set; }

        #region  纬德住宿管理系统对接

        /// <summary>
        /// 是否推送房态到纬德服务器
        /// </summary>
        public virtual bool FCSPushEnable { get; set; }

        /// <summary>
        /// Part of the FCS settings grouped in this region, alongside FCSLoginUrl and the login
        /// credentials below.
        /// </summary>
        public virtual string FCS_PropertyID { get; set; }

        /// <summary>
        /// 纬德登录URL
        /// </summary>
        public virtual string FCSLoginUrl { get; set; }

        /// <summary>
        /// 纬德登录帐户
        /// </summary>
        public virtual string FCSLoginUserName { get; set; }

        /// <summary>
        /// 纬德登录密码
        /// </summary>
        public virtual string FCSLoginPassWord { get; set; }


        /// <summary>
        /// 维保报修
        /// </summary>
        public virtual string FCS_Carbon_UUID { get; set; }

        /// <summary>
        /// 紧急报警
        /// </summary>
        public virtual string FCS_SOS_UUID { get; set; }

        /// <summary>
        /// 投诉
        /// </summary>
        public virtual string FCS_TouSu_UUID { get; set; }

        /// <summary>
        /// 清洁物料
        /// </summary>
        public virtual string FCS_Clean_UUID { get; set; }

        /// <summary>
        /// 递送用品
        /// </summary>
        public virtual string FCS_TiSongWuPin { get; set; }

        /// <summary>
        /// 设备离线
        /// </summary>
        public virtual string FCS_RCU_Device_Offline { get; set; }

        /// <summary>
        /// RCU 离线
        /// </summary>
        public virtual string FCS_RCU_Offline { get; set; }

        /// <summary>
        ///  RCU 上线
        /// </summary>
        public virtual string FCS_RCU_Online { get; set; }


        /// <summary>
        /// 门磁 关闭
        /// </summary>
        public virtual string FCS_MenCi_Close { get; set; }
        /// <summary>
        /// 门磁 打开
        /// </summary>
        public virtual string FCS_MenCi_Open { get; set; }

        #endregion


        /// <summary>
        /// 使用创维电视控制
        /// </summary>
        public virtual bool IsUseSkyworthTV { get; set; }

        /// <summary>
        /// 是否使用TCL电视
        /// </summary>
        public virtual bool IsUseTCLTV { get; set; }


        /// <summary>
        /// 投诉回复客房数据(短信模板JSON)
        /// </summary>
        public virtual string TouSuResponseData { get; set; }


        /// <summary>
        /// 创维电视authCode
        /// </summary>
        public virtual string SkyworthTVauthCode { get; set; }

        /// <summary>
        /// 是否使用千里马
        /// </summary>
        public virtual bool IsUseQianLiMa { get; set; }

        /// <summary>
        /// 是否推送开关房PMS数据
        /// *只记录备注到pms
        /// </summary>
        public virtual bool IsPushPMSData { get; set; }




        /// <summary>
        /// 是否使用最新版协议。
        /// false： 02，03，04
        /// true ： 10，11，12
        /// </summary>
        public virtual bool IsNewVersionProtocol { get; set; }


        /// <summary>
        /// 和通管理系统编号
        /// </summary>
        public virtual string HeTongNumber { get; set; }

        /// <summary>
        /// 卡米客ETVtoTV备餐推送
        /// 详情参考：饭店管理-客房管理-备餐指令
        /// </summary>
        public virtual string ETV_HotelID { get; set; }


        #region 开关房的四个按键控制
        /// <summary>
        /// 0x33, 0x01, 0x02, 0x00;
        /// </summary>
        public virtual int SwitchRoomStatus_PowerOff2 { get; set; }
        /// <summary>
        /// 0x33, 0x01, 0x04, 0x00;
        /// </summary>
        public virtual int SwitchRoomStatus_PowerOff4 { get; set; }
        /// <summary>
        /// 0x33, 0x01, 0x08, 0x00;
        /// </summary>
        public virtual int SwitchRoomStatus_PowerOff8 { get; set; }
        /// <summary>
        /// 0x33, 0x01, 0x10, 0x00;
        /// </summary>
        public virtual int SwitchRoomStatus_PowerOff16 { get; set; }
        #endregion
    }

	#endregion  
}
