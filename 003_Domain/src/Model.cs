/*
 * Describes a named template made of temperature correction, fan settings, the values
 * InfraredDelayPO, DoorDelayPO and PullCardDelayPO, and a collection of detail rows, plus remark,
 * modification and application data. Every member is a private field behind a virtual property
 * with a plain getter and setter, so no value is checked or derived here. Details pairs with
 * ModelDetail.Model, but neither setter updates the other side, so code that builds a template
 * must set both ends itself.
 */
using System.Collections.Generic;
using System;
namespace Domain
{
    public class Model
    {
        /// <summary>
        /// 模板ID
        /// </summary>
        private int id;

        public virtual int ID
        {
            get { return id; }
            set { id = value; }
        }

        /// <summary>
        /// 模板名称
        /// </summary>
        private string name;

        public virtual string Name
        {
            get { return name; }
            set { name = value; }
        }

        /// <summary>
        /// 温度修正
        /// </summary>
        private int correctedTemp;

        public virtual int CorrectedTemp
        {
            get { return correctedTemp; }
            set { correctedTemp = value; }
        }

        /// <summary>
        /// 风机运行状态
        /// </summary>
        private bool fanRunStatus;

        public virtual bool FanRunStatus
        {
            get { return fanRunStatus; }
            set { fanRunStatus = value; }
        }

        /// <summary>
        /// 排气风机状态
        /// </summary>
        private int exhaustFanStatus;

        public virtual int ExhaustFanStatus
        {
            get { return exhaustFanStatus; }
            set { exhaustFanStatus = value; }
        }

        /// <summary>
        /// 排气风机时间
        /// </summary>
        private int exhausFanTime;

        /// <summary>
        /// The delay and time values are plain ints, and this class keeps no unit or range for
        /// them; zero and negative values are accepted as given.
        /// </summary>
        public virtual int ExhausFanTime
        {
            get { return exhausFanTime; }
            set { exhausFanTime = value; }
        }

        /// <summary>
        /// 红外延时关机
        /// </summary>
        private int infraredDelayPO;

        public virtual int InfraredDelayPO
        {
            get { return infraredDelayPO; }
            set { infraredDelayPO = value; }
        }

        /// <summary>
        /// 门磁延时关机
        /// </summary>
        private int doorDelayPO;

        public virtual int DoorDelayPO
        {
            get { return doorDelayPO; }
            set { doorDelayPO = value; }
        }

        /// <summary>
        /// 请卡延时关机
        /// </summary>
        private int pullCardDelayPO;

        public virtual int PullCardDelayPO
        {
            get { return pullCardDelayPO; }
            set { pullCardDelayPO = value; }
        }

        /// <summary>
        /// 模板明细
        /// </summary>
        private ICollection<ModelDetail> details;

        /// <summary>
        /// Details has no default, so it is null until assigned, and callers that add rows must
        /// create the collection first.
        /// </summary>
        public virtual ICollection<ModelDetail> Details
        {
            get { return details; }
            set { details = value; }
        }

        private string remark;

        public virtual string Remark
        {
            get { return remark; }
            set { remark = value; }
        }

        private DateTime modifiedDate;

        /// <summary>
        /// ModifiedDate is not nullable and starts at DateTime.MinValue, while ApplyDate is
        /// nullable and starts at null.
        /// </summary>
        public virtual DateTime ModifiedDate
        {
            get { return modifiedDate; }
            set { modifiedDate = value; }
        }

        private DateTime? applyDate;

        public virtual DateTime? ApplyDate
        {
            get { return applyDate; }
            set { applyDate = value; }
        }

        private string applyUser;

        public virtual string ApplyUser
        {
            get { return applyUser; }
            set { applyUser = value; }
        }

        private string hosts;

        /// <summary>
        /// Hosts is a single string; this class keeps no format for it and does not link it to any
        /// host objects.
        /// </summary>
        public virtual string Hosts
        {
            get { return hosts; }
            set { hosts = value; }
        }
    }
}
