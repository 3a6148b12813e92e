using System.Runtime.Serialization;

namespace ZalsaNia.Kernel.Automating
{
  /// <summary>
  /// <para>
  /// Automation version of <see cref="ZalsaNia.Kernel.DB.Documents.Links.DocumentReferenceType"/>.
  /// </para>
  /// </summary>
  [DataContract]
  [AvailableSinceVersion(7, 17, 0, 0)]
  public enum DocumentReferenceType
  {
		/// <summary>
		/// <para>
    /// Represents a document reference the health of which must be verified when assembling the referencing document.  
    /// </para>
		/// </summary>
		[EnumMember]
    LogicalReference = 1,
		/// <summary>
		/// <para>
    /// Represents a document reference the health of which must be verified at the begin of a commands are executed.  
    /// </para>
		/// </summary>
		[EnumMember]
    TrackingReference = 2,
		/// <summary>
		/// <para>
    /// Represents a document reference the health of which must be verified before loading the referencing document.  
    /// </para>
		/// </summary>
		[EnumMember]
    DependenceReference = 3,
  }
}
