using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace ZalsaNia.Kernel.Automating
{
  /// <summary>
  /// <para>
  /// Describes the application.
  /// </para>
  /// </summary>
  /// <remarks>
  /// <para>
  /// When required to perform a modification, host should call the method _StartModification_
  /// and then is required to call _EndModification_ to declare the end of the modification.
  /// </para>
  /// <para>
  /// To handle undo/redo, modifications must be enclosed in a transaction.
  /// </para>
  /// <para>
  /// Not using transaction will not allow host to inform user the action is difficult to undo (in particular with file modification).
  /// </para>
  /// </remarks>
  [ServiceContract]
  [AvailableSinceVersion(7, 6, 0, 0)]
  public interface IApplication
  {
    /// <summary>
    /// <para>
    /// ZalsaNia version.
    /// </para>
    /// <para>
    /// In the form XXXYYY returns XXX.
    /// </para>
    /// </summary>
    /// <value>
    /// <para>
    /// The version.
    /// </para>
    /// </value>
    [AvailableSinceVersion(7, 6, 0, 0)]
    Int32 Version
    {
      // Each accessor marked OperationContract is its own remote operation. Every read below costs
      // a round trip through the channel and can fail with a communication exception. This value
      // cannot change while the host runs, so read it once.
      [OperationContract]
      get;
    }

    /// <summary>
    /// <para>
    /// Gets the name of the command currently run.
    /// </para>
    /// </summary>
    /// <value>
    /// <para>
    /// The name of the currently run command (eventually a parameter command), <c>null</c> if the host does not support this capacity.
    /// </para>
    /// </value>
    [AvailableSinceVersion(7, 6, 0, 0)]
    String ActiveCommandName
    {
      // The value is only a snapshot. The active command can change between this call and the
      // next, so do not rely on it across several calls.
      [OperationContract]
      get;
    }

    /// <summary>
    /// <para>
    /// Gets the full name of the command currently run in auto-choose mode.
    /// </para>
    /// </summary>
    /// <remarks>
    /// <para>
    /// _Group.SubGroup.Command_, <c>null</c> if the host does not support this capacity.
    /// </para>
    /// </remarks>
    /// <value>
    /// <para>
    /// The full name of the currently run command, <c>null</c> if the host does not support this capacity.
    /// </para>
    /// </value>
    [AvailableSinceVersion(7, 12, 0, 0)]
    String ActiveCommandFullName
    {
      // This member was added in a later version than most of the contract. The null result covers
      // a host that lacks the capacity. On a host without the operation the call faults instead of
      // returning null.
      [OperationContract]
      get;
    }

    /// <summary>
    /// <para>
    /// Gets or sets the name of the printer currently used.
    /// </para>
    /// </summary>
    /// <value>
    /// <para>
    /// The name of the currently used printer, <c>null</c> if the host does not support this capacity.
    /// </para>
    /// </value>
    [AvailableSinceVersion(7, 6, 0, 0)]
    String CurrentPrinterName
    {
      // Getter and setter are separate operations. Setting the printer changes which formats
      // PaperFormats lists, so re-read PaperFormats and CurrentPaperFormat afterwards.
      [OperationContract]
      get;
			// The setter returns nothing, so read the getter back to confirm the change.
			[OperationContract]
      set;
    }

    /// <summary>
    /// <para>
    /// Gets the list of printer names.
    /// </para>
    /// </summary>
    /// <value>
    /// <para>
    /// The list of printer names supported by host, <c>null</c> if the host does not support this capacity.
    /// </para>
    /// </value>
    [AvailableSinceVersion(7, 6, 0, 0)]
    List<String> PrinterNames
    {
      // The list arrives as a serialized copy, and editing it changes nothing on the host. Null
      // means the capacity is unsupported.
      [OperationContract]
      get;
    }

    /// <summary>
    /// <para>
    /// Gets or sets the printer paper currently used.
    /// </para>
    /// </summary>
    /// <value>
    /// <para>
    /// The chosen selected paper format, <c>null</c> if there is none chosen or if the engine
    /// or if there is currently no built-in format and that the current paper is not one of the available
    /// formats.
    /// </para>
    /// </value>
    [AvailableSinceVersion(7, 6, 0, 0)]
    String CurrentPaperFormat
    {
      // A null read has several causes (no format chosen, or a current paper outside the built-in
      // formats), so null alone does not show that the capacity is missing.
      [OperationContract]
      get;
			// Valid names come from PaperFormats for the current printer. Set the printer first,
			// then the format.
			[OperationContract]
      set;
    }

    /// <summary>
    /// <para>
    /// Gets the list of the names of available built-in paper formats suitable to the current printer.
    /// </para>
    /// </summary>
    /// <value>
    /// <para>
    /// One or more compatible paper formats, an empty list if there is non, <c>null</c> if the host does not support this capacity.
    /// </para>
    /// </value>
    [AvailableSinceVersion(7, 6, 0, 0)]
    List<String> PaperFormats
    {
      // Three outcomes to tell apart: a non-empty list, an empty list when the printer has no
      // built-in format, and null when the host lacks the capacity.
      [OperationContract]
      get;
    }

    /// <summary>
    /// <para>
    /// Gets or sets the currently chosen paper source.
    /// </para>
    /// </summary>
    /// <value>
    /// <para>
    /// The name of the chosen paper source, <c>null</c> if there is none chosen or if the host
    /// is not currently using a printer that must choose its paper source from a known list.
    /// </para>
    /// </value>
    [AvailableSinceVersion(7, 6, 0, 0)]
    String CurrentPaperSource
    {
      // Null also appears when the current printer does not choose its source from a known list,
      // so check PaperSources before treating null as unsupported.
      [OperationContract]
      get;
			// Valid names come from PaperSources. As with the other setters, read back to confirm.
			[OperationContract]
      set;
    }

    /// <summary>
    /// <para>
    /// Gets the list of paper sources.
    /// </para>
    /// </summary>
    /// <value>
    /// <para>
    /// The list of paper sources, <c>null</c> if the host does not support this capacity.
    /// </para>
    /// </value>
    [AvailableSinceVersion(7, 6, 0, 0)]
    List<String> PaperSources
    {
      // The list arrives as a serialized copy, and editing it changes nothing on the host. Null
      // means the capacity is unsupported.
      [OperationContract]
      get;
    }

    /// <summary>
    /// <para>
    /// Gets the number of exporters managed by engine.
    /// </para>
    /// </summary>
    /// <value>
    /// <para>
    /// The number of registered exporters.
    /// </para>
    /// </value>
    [AvailableSinceVersion(7, 6, 0, 0)]
    Int32 ExporterCount
    {
      // Bounds the indices passed to GetExporterFileType, GetExporterOptions and IsExporterValid.
      // IsExporterValid can still reject an index below this count.
      [OperationContract]
      get;
    }

    /// <summary>
    /// <para>
    /// Gets the number of importers managed by engine.
    /// </para>
    /// </summary>
    /// <value>
    /// <para>
    /// The number of registered importers.
    /// </para>
    /// </value>
    [AvailableSinceVersion(7, 6, 0, 0)]
    Int32 ImporterCount
    {
      // Bounds the indices passed to GetImporterFileType, GetImporterOptions and IsImporterValid.
      // IsImporterValid can still reject an index below this count.
      [OperationContract]
      get;
    }

    /// <summary>
    /// <para>
    /// Gets the name of the culture in which the interface is currently displayed.
    /// </para>
    /// </summary>
    /// <value>
    /// <para>
    /// The current culture name.
    /// </para>
    /// </value>
    [AvailableSinceVersion(7, 6, 0, 0)]
    String CurrentUICultureName
    {
      // This reflects the host's interface language, which can differ from the culture of the
      // calling process.
      [OperationContract]
      get;
    }

    /// <summary>
    /// Gets a boolean value indicating if the ZalsaNia window is minimized.
    /// </summary>
    /// <value>
    /// <para>
    /// True when it is the case, otherwise False.
    /// </para>
    /// </value>
    [AvailableSinceVersion(7, 7, 0, 0)]
    Boolean IsWindowMinimized
    {
      // Minimized and maximized are read by separate calls, so the window can change state between
      // the two reads.
      [OperationContract]
      get;
    }

    /// <summary>
    /// Gets a boolean value indicating if the ZalsaNia window is maximized.
    /// </summary>
    /// <value>
    /// <para>
    /// True when it is the case, otherwise False.
    /// </para>
    /// </value>
    [AvailableSinceVersion(7, 7, 0, 0)]
    Boolean IsWindowMaximized
    {
      // MinimizeWindow, MaximizeWindow and RestoreWindow change this value. Read it after those
      // calls to confirm the new state.
      [OperationContract]
      get;
    }

    /// <summary>
    /// Gets the process identifier of the engine instance.
    /// </summary>
    /// <value>
    /// Is 0 when engine is not running as a process.
    /// </value>
    [AvailableSinceVersion(7, 10, 0, 0)]
    Int32 ProcessId
    {
      // Lets the caller match the host to a local process. Over TCP the id belongs to the remote
      // machine and means nothing locally.
      [OperationContract]
      get;
    }

    /// <summary>
    /// <para>
    /// Declares a new modification entirely processed within the external host and connected with the given name.
    /// </para>
    /// </summary>
    /// <param name="inUndoSequenceName"> The name given to the modification (impacts the associated undo item).</param>
    /// <param name="inIsUndoSequenceGhost"> Whether the modification is a ghost, i.e. can vanish at the change of any ZalsaNia's commands (thus forbidding undo/redo).</param>
    /// <returns>
    /// <para>
    /// True if the operation is done, otherwise False.
    /// </para>
    /// </returns>
    /// <remarks>
    /// <para>
    /// Must always be called prior to perform any call to a ZalsaNia's function IF the external host intends to perform a modification affecting the state of ZalsaNia's session or documents content.
    /// </para>
    /// <para>
    /// The call MUST eventually be followed by an <see cref="EndModification"/> call that permits to update the modification into the session manager and to specify whether the modification is valid or not, i.e. whether changes can be saved or canceled.
    /// </para>
    /// <para>
    /// To handle undo/redo, a modification must be bracketed by a transaction.
    /// </para>
    /// </remarks>
    [OperationContract]
    [AvailableSinceVersion(7, 6, 0, 0)]
    Boolean StartModification
    (
      String inUndoSequenceName,
      Boolean inIsUndoSequenceGhost
    );

    /// <summary>
    /// <para>
    /// Declares that current modification can be validated and/or put in undo/redo stack.
    /// </para>
    /// </summary>
    /// <param name="inIsOk"> Whether the modification can be saved or rejected altogether.</param>
    /// <param name="inUpdates"> Whether to restore validity after the modification is done, unless if the modification is ghost (otherwise ignored).</param>
    [OperationContract]
    [AvailableSinceVersion(7, 6, 0, 0)]
    void EndModification
    (
      Boolean inIsOk,
      Boolean inUpdates
    );

    /// <summary>
    /// <para>
    /// Retrieves the description of the file format corresponding to the exporter.
    /// </para>
    /// </summary>
    /// <param name="inExporterIx"> The index of the exporter whose file format is requested.</param>
    /// <param name="outFileTypeName"> The generic file type name.</param>
    /// <param name="outFileExtensions"> The file extensions under which a file of this format can be recognized.</param>
    [OperationContract]
    [AvailableSinceVersion(7, 6, 0, 0)]
    void GetExporterFileType
    (
      Int32 inExporterIx,
      out String outFileTypeName,
      out String[] outFileExtensions
    );

    /// <summary>
    /// <para>
    /// Gets the description of the generic options of the indexed exporter.
    /// </para>
    /// </summary>
    /// <param name="inExporterIx"> The index exporter we want to retrieve the options.</param>
    [OperationContract]
    [AvailableSinceVersion(7, 8, 0, 0)]
    List<KeyValue> GetExporterOptions
    (
      Int32 inExporterIx
    );

    /// <summary>
    /// <para>
    /// Tests whether the exporter can be used.
    /// </para>
    /// </summary>
    /// <param name="inExporterIx"> The index of the exporter we want to test.</param>
    [OperationContract]
    [AvailableSinceVersion(7, 6, 0, 0)]
    Boolean IsExporterValid
    (
      Int32 inExporterIx
    );

    /// <summary>
    /// <para>
    /// Retrieves the description of the file format corresponding to the importer.
    /// </para>
    /// </summary>
    /// <param name="inImporterIx"> The index of the importer whose file format is requested.</param>
    /// <param name="outFileTypeName"> The generic file type name.</param>
    /// <param name="outFileExtensions"> The file extensions under which a file of this format can be recognized.</param>
    [OperationContract]
    [AvailableSinceVersion(7, 6, 0, 0)]
    void GetImporterFileType
    (
      Int32 inImporterIx,
      out String outFileTypeName,
      out String[] outFileExtensions
    );

    /// <summary>
    /// <para>
    /// Gets the description of the generic options of the indexed importer.
    /// </para>
    /// </summary>
    /// <param name="inImporterIx"> The index importer we want to retrieve the options.</param>
    [OperationContract]
    [AvailableSinceVersion(7, 8, 0, 0)]
    List<KeyValue> GetImporterOptions
    (
      Int32 inImporterIx
    );

    /// <summary>
    /// <para>
    /// Tests whether the importer can be used.
    /// </para>
    /// </summary>
    /// <param name="inImporterIx"> The index of the importer we want to test.</param>
    [OperationContract]
    [AvailableSinceVersion(7, 6, 0, 0)]
    Boolean IsImporterValid
    (
      Int32 inImporterIx
    );

    /// <summary>
    /// <para>
    /// Tests whether ZalsaNia' license for the given module is valid.
    /// </para>
    /// </summary>
    /// <param name="inModuleId"> The code described in _ZalsaNia.Kernel.UI.Licensing.LicenseModule_ of the desired license.</param>
    [OperationContract]
    [AvailableSinceVersion(7, 8, 303, 100)]
    Boolean IsLicenseValid
    (
      Int32 inModuleId
    );

    /// <summary>
    /// <para>
    /// Tests whether ZalsaNia' license for the given module and the given provider validated by the given public key is valid.
    /// </para>
    /// </summary>
    /// <param name="inProvider"> The name of the desired provider.</param>
    /// <param name="inPublicKey"> The public key used to validate the provider.</param>
    /// <param name="inVersionMajor"> The Major version of the desired license.</param>
    /// <param name="inVersionMinor"> The Minor version of the desired license.</param>
    /// <param name="inModuleId"> The code described in _ZalsaNia.Kernel.UI.Licensing.LicenseModule_ of the desired license.</param>
    [OperationContract]
    [AvailableSinceVersion(7, 7, 0, 0)]
    Boolean IsProviderLicenseValid
    (
      String inProvider,
      String inPublicKey,
      Int32 inVersionMajor,
      Int32 inVersionMinor,
      Int32 inModuleId
    );

    /// <summary>
    /// <para>
    /// Sends ZalsaNia's main window at the back of the pile without activating it.
    /// </para>
    /// </summary>
    [OperationContract]
    [AvailableSinceVersion(7, 7, 0, 0)]
    void MinimizeWindow();

    /// <summary>
    /// <para>
    /// Extends ZalsaNia's main window across the entire screen or use main display device.
    /// </para>
    /// </summary>
    [OperationContract]
    [AvailableSinceVersion(7, 7, 0, 0)]
    void MaximizeWindow();

    /// <summary>
    /// <para>
    /// Restores ZalsaNia's main window to its normal position and size.
    /// </para>
    /// </summary>
    [OperationContract]
    [AvailableSinceVersion(7, 7, 0, 0)]
    void RestoreWindow();

    /// <summary>
    /// <para>
    /// Brings ZalsaNia's main window to the front of the pile and activates it.
    /// </para>
    /// </summary>
    [OperationContract]
    [AvailableSinceVersion(7, 7, 0, 0)]
    void BringToFrontWindow();

    /// <summary>
    /// <para>
    /// Ends the current program.
    /// </para>
    /// </summary>
    [OperationContract]
    [AvailableSinceVersion(7, 7, 201, 160)]
    void Quit
    (
      Boolean inAsksUser,
      Boolean inSaves
    );

    /// <summary>
    /// <para>
    /// Starts journaling.
    /// </para>
    /// </summary>
    /// <param name="inFilePath"> The file in which journal is recorded. Must not be null or empty.</param>
    [OperationContract]
    [AvailableSinceVersion(7, 8, 0, 0)]
    void StartJournaling
    (
      String inFilePath
    );

    /// <summary>
    /// <para>
    /// Ends journaling.
    /// </para>
    /// <para>
    /// Not taken into account if there is no journaling.
    /// </para>
    /// </summary>
    [OperationContract]
    [AvailableSinceVersion(7, 8, 0, 0)]
    void EndJournaling();

    /// <summary>
    /// <para>
    /// Sets the elements to take into account when journal a method call.
    /// </para>
    /// </summary>
    /// <param name="inWritesHost"> Whether to write the host name element.</param>
    /// <param name="inWritesHostMember"> Whether to write the host member name element.</param>
    /// <param name="inWritesArgumentName"> Whether to write the argument names.</param>
    [OperationContract]
    [AvailableSinceVersion(7, 8, 0, 0)]
    void SetJournalingMethodCall
    (
      Boolean inWritesHost,
      Boolean inWritesHostMember,
      Boolean inWritesArgumentName
    );

    /// <summary>
    /// <para>
    /// Gets the identifier of protection key and the identifier of the network adapater added for licenses.
    /// </para>
    /// </summary>
    /// <param name="outProtectionKeyId"> The identifier of the protection key.</param>
    /// <param name="outNetworkAdaptersId"> The identifier of the network adapters.</param>
    [OperationContract]
    [AvailableSinceVersion(7, 11, 0, 0)]
    void GetMachineIds
    (
      out String outProtectionKeyId,
      out String outNetworkAdaptersId
    );

    /// <summary>
    /// <para>
    /// Searches for the translated standard value of a ZalsaNia's enumaration.
    /// </para>
    /// </summary>
    /// <param name="inProperty"> The enumeration property we want to find its translation.</param>
    /// <returns>
    /// <para>
    /// Null or empty if inProperty is null or inProperty is not defined in dataset.
    /// </para>
    /// <para>
    /// Otherwise the translated value.
    /// </para>
    /// </returns>
    [OperationContract]
    [AvailableSinceVersion(7, 12, 0, 0)]
    String SearchEnumerationLocalizedText
    (
      EnumerationProperty inProperty
    );

    /// <summary>
    /// <para>
    /// Invokes a command by its full name.
    /// </para>
    /// </summary>
    /// <param name="inFullName"> Full name of the command we want to invoke.</param>
    /// <returns>
    /// <para>
    /// True if found command associated with the given name.
    /// </para>
    /// </returns>
    [OperationContract]
    [AvailableSinceVersion(7, 12, 0, 0)]
    Boolean InvokeCommand
    (
      String inFullName
    );

    /// <summary>
    /// <para>
    /// Gets the current printer configuration.
    /// </para>
    /// </summary>
    /// <param name="outLeftMargin"> The current printer left margin.</param>
    /// <param name="outRightMargin"> The current printer right margin.</param>
    /// <param name="outTopMargin"> The current printer top margin.</param>
    /// <param name="outBottomMargin"> The current printer bottom margin.</param>
    /// <param name="outHorizontalOffset"> The current printer horizontal offset.</param>
    /// <param name="outVerticalOffset"> The current printer vertical offset.</param>
    /// <param name="outThinLineWidth"> The current printer thin line width.</param>
    /// <param name="outMediumThinLineWidth"> The current printer medium thin line width.</param>
    /// <param name="outMediumLineWidth"> The current printer medium line width.</param>
    /// <param name="outThickLineWidth"> The current printer thick line width.</param>
    /// <param name="outExtraThickLineWidth"> The current printer extra thick line width.</param>
    [OperationContract]
    [AvailableSinceVersion(7, 13, 0, 0)]
    void GetCurrentPrinterConfiguration
    (
      out Real outLeftMargin,
      out Real outRightMargin,
      out Real outTopMargin,
      out Real outBottomMargin,
      out Real outHorizontalOffset,
      out Real outVerticalOffset,
      out Real outThinLineWidth,
      out Real outMediumThinLineWidth,
      out Real outMediumLineWidth,
      out Real outThickLineWidth,
      out Real outExtraThickLineWidth
    );

    /// <summary>
    /// <para>
    /// Sets the current printer configuration.
    /// </para>
    /// </summary>
    /// <param name="inLeftMargin"> The new current printer left margin. Optional.</param>
    /// <param name="inRightMargin"> The new current printer right margin. Optional.</param>
    /// <param name="inTopMargin"> The new current printer top margin. Optional.</param>
    /// <param name="inBottomMargin"> The new current printer bottom margin. Optional.</param>
    /// <param name="inHorizontalOffset"> The new current printer horizontal offset. Optional.</param>
    /// <param name="inVerticalOffset"> The new current printer vertical offset. Optional.</param>
    /// <param name="inThinLineWidth"> The new current printer thin line width. Optional.</param>
    /// <param name="inMediumThinLineWidth"> The new current printer medium thin line width. Optional.</param>
    /// <param name="inMediumLineWidth"> The new current printer medium line width. Optional.</param>
    /// <param name="inThickLineWidth"> The new current printer thick line width. Optional.</param>
    /// <param name="inExtraThickLineWidth"> The new current printer extra thick line width. Optional.</param>
    [OperationContract]
    [AvailableSinceVersion(7, 13, 0, 0)]
    void SetCurrentPrinterConfiguration
    (
      Nullable<Real> inLeftMargin,
      Nullable<Real> inRightMargin,
      Nullable<Real> inTopMargin,
      Nullable<Real> inBottomMargin,
      Nullable<Real> inHorizontalOffset,
      Nullable<Real> inVerticalOffset,
      Nullable<Real> inThinLineWidth,
      Nullable<Real> inMediumThinLineWidth,
      Nullable<Real> inMediumLineWidth,
      Nullable<Real> inThickLineWidth,
      Nullable<Real> inExtraThickLineWidth
    );

    /// <summary>
    /// <para>
    /// Sets the silent mode.
    /// </para>
    /// <para>
    /// Silent mode allow an out host to work with a non-supported (invisible) ZalsaNia client without receiving an exception.
    /// Typically, it happens for a non supported license when host try to open a document.
    /// If silent mode is off, the opening will be aborted by an exception.
    /// If silent mode is on, the opening will continue silently.
    /// </para>
    /// </summary>
    /// <param name="inIsSilent"> The new silent mode.</param>
    [OperationContract]
    [AvailableSinceVersion(7, 15, 400, 100)]
    void SetSilentMode
    (
      Boolean inIsSilent
    );
  }
}
