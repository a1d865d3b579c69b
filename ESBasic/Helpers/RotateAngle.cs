namespace ESBasic.Helpers
{
    /// <summary>
    /// 旋转角度。
    /// </summary>
    public enum RotateAngle
    {
        /// <summary>
        /// 0
        /// </summary>
        R0 = 0,
        /// <summary>
        /// 90
        /// </summary>
        R90 =90,
        /// <summary>
        /// 180
        /// </summary>
        R180 = 180,
        /// <summary>
        /// 270
        /// </summary>
        R270 = 270,

    }
}
