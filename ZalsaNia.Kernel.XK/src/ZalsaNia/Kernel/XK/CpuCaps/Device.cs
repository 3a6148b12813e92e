namespace ZalsaNia.Kernel.XK.CpuCaps
{
    /// <summary>
    /// Device (optimization capabilities of this processor) detection.
    /// </summary>
    public static class Device
    {
        /// <summary>
        /// Starts null; one value is shared across the whole AppDomain.
        /// </summary>
        static object cache;
    }
}
