/*
 * Records one air-conditioning alert: hotel code, host number and device address locate the unit,
 * the set and current temperatures are whole numbers, and UpdateDateTime stamps the reading. Every
 * property just reads and writes its field, with no checks.
 */
using System;

namespace CommonEntity
{
    /// <summary>
    /// Being a struct, it is copied on assignment, so setting a property on a copy leaves the
    /// original unchanged. A default instance holds null strings, zeros and DateTime.MinValue.
    /// </summary>
    public struct AirConditionAlert
    {
        private string _HotelCode;

        public string HotelCode
        {
            get { return _HotelCode; }
            set { _HotelCode = value; }
        }
        private string _HostNumber;

        public string HostNumber
        {
            get { return _HostNumber; }
            set { _HostNumber = value; }
        }
        private string _DeviceAddress;

        public string DeviceAddress
        {
            get { return _DeviceAddress; }
            set { _DeviceAddress = value; }
        }
        private int _SetTemperature;

        public int SetTemperature
        {
            get { return _SetTemperature; }
            set { _SetTemperature = value; }
        }
        private int _CurrentTemperature;

        public int CurrentTemperature
        {
            get { return _CurrentTemperature; }
            set { _CurrentTemperature = value; }
        }
        private DateTime _UpdateDateTime;

        public DateTime UpdateDateTime
        {
            get { return _UpdateDateTime; }
            set { _UpdateDateTime = value; }
        }
       

    }
}
