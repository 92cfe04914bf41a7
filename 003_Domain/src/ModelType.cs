namespace Domain
{
    /// <summary>
    /// Manul is 0x00, so an unset ModelType reads as Manul.
    /// </summary>
    public enum ModelType
    {
        /// <summary>
        /// 手动
        /// </summary>
        Manul = 0x00,
        /// <summary>
        /// 自动
        /// </summary>
        Auto = 0x01
    }
}
