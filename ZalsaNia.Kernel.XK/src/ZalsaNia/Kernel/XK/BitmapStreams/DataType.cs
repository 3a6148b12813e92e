namespace ZalsaNia.Kernel.XK.BitmapStreams
{
    /// <summary>
    /// The type of the values in a row given to BitmapStream.WriteRow.
    /// </summary>
    public enum DataType
    {
        Byte,
        Float
    }
}
