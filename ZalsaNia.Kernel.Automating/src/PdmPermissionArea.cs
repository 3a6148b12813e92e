using System;
using System.Runtime.Serialization;

namespace ZalsaNia.Kernel.Automating
{
    /// <summary>
    /// Specifies a permission area.
    /// </summary>
    [DataContract]
    [AvailableSinceVersion( 7, 9, 226 )]
    public enum PdmPermissionArea
    {
        /// <summary>
        /// The permission is applied to a particular object..
        /// </summary>
        [EnumMember]
        Object = 0,

        /// <summary>
        /// The permission is applied to the default folder.
        /// </summary>
        [EnumMember]
        DefaultFolder = 2,

        /// <summary>
        /// The permission is applied to the default object.
        /// </summary>
        [EnumMember]
        DefaultObject = 3,
    }
}
