namespace Domain
{
    /// <summary>
    /// These members have no explicit values: RoomTemp is 0 and SettingTemp is 1. Inserting a
    /// member renumbers the ones after it.
    /// </summary>
    public enum TempType
    {
        /// <summary>
        /// 房内温度
        /// </summary>
        RoomTemp,
        /// <summary>
        /// 设定温度
        /// </summary>
        SettingTemp
    }
}
