using System;
using System.Collections.Generic;
using System.Drawing;
using System.ServiceModel;
using System.Runtime.Serialization;
using ZalsaNia.Kernel.Automating;
using ZalsaNia.Kernel.Automating.Generic;
using ZalsaNia.Cad.Drafting.Automating.EntityItems;
using ZalsaNia.Cad.Drafting.Automating.SurfaceFinishTools;
namespace ZalsaNia.Cad.Drafting.Automating
{
	/// <summary>
	/// Represents a host to access ZalsaNia documentation application.
	/// <para>(This feature is available since ZalsaNia 7.10)</para>
	/// <para>¦7.10¦</para>
	/// </summary>
	[AvailableSinceVersion(7, 10)]
	public class ZalsaNiaDraftingHostInstance
	{
		/// <summary>
		/// The base host is stored as given and never checked for null here. Any problem with it
		/// only shows up when Connect passes it to the channel constructors.
		/// </summary>
		private ZalsaNiaHostInstance zalsaNiaHostInstance;
		/// <summary>
		/// Builds an host linked to the specified
		/// <see cref="ZalsaNia.Kernel.Automating.ZalsaNiaHostInstance">base proxy</see>.
		/// <para>(This feature is available since ZalsaNia 7.10)</para>
		/// <para>¦7.10¦</para>
		/// </summary>
		/// <param name="inZalsaNiaHostInstance">The base host of ZalsaNia.</param>
		
		public ZalsaNiaDraftingHostInstance(ZalsaNiaHostInstance inZalsaNiaHostInstance)
		{
			// Construction opens nothing. No channel exists until Connect is called, so
			// IsConnected is false and every service property returns null right after
			// construction.
			zalsaNiaHostInstance = inZalsaNiaHostInstance;
		}
		/// <summary>
		/// Each service has its own channel field. The three fields are set together in Connect and
		/// cleared together in Disconnect.
		/// </summary>
		private HostChannel<IDraftings> draftings;
		
		/// <summary>
		/// Indicates whether this host is currently communicating with an instance
		/// of ZalsaNia.
		/// <para>(This feature is available since ZalsaNia 7.10)</para>
		/// <para>¦7.10¦</para>
		/// </summary>
		/// <returns>
		/// <c>true</c> if communication is established and opened. <c>false</c>
		/// in any other case (not connected or connection is opening, closing,
		/// being aborted or already closed).
		/// </returns>
		public bool IsConnected
		{
			get
			{
				// Only the draftings channel is tested. The property does not query the channel's
				// communication state, so it reports true as soon as Connect has assigned the
				// field and false only after Disconnect has cleared it. A channel that has faulted
				// still counts as connected here.
				return draftings != null;
			}
		}
		
		/// <summary>
		/// Accesses the <see cref="IDraftings"/> service of ZalsaNia, to handle...
		/// <para>(This feature is available since ZalsaNia 7.10)</para>
		/// <para>¦7.10¦</para>
		/// </summary>
		/// <remarks>
		/// This instance is not <c>null</c> only if
		/// <see cref="IsConnected"/> is <c>true</c>.
		/// </remarks>
		public IDraftings Draftings
		{
			get
			{
				// A null service is returned when not connected, rather than an exception being
				// thrown. Callers must therefore test the result, or IsConnected, before calling
				// through it.
				if (draftings != null)
					return draftings.Service;
				else
					return null;
			}
		}
		private HostChannel<ITables> tables;
		
		/// <summary>
		/// Accesses the <see cref="ITables"/> service of ZalsaNia, to handle...
		/// <para>(This feature is available since ZalsaNia 7.16)</para>
		/// <para>¦7.16¦</para>
		/// </summary>
		/// <remarks>
		/// This instance is not <c>null</c> only if
		/// <see cref="IsConnected"/> is <c>true</c>.
		/// </remarks>
		public ITables Tables
		{
			get
			{
				// Same null-when-disconnected rule as Draftings. This field is tested on its own,
				// so in principle this property can return null while IsConnected is true, if
				// tables was never assigned.
				if (tables != null)
					return tables.Service;
				else
					return null;
			}
		}
		private HostChannel<IAnnotations> annotations;
		
		/// <summary>
		/// Accesses the <see cref="IAnnotations"/> service of ZalsaNia, to handle...
		/// <para>(This feature is available since ZalsaNia 7.17)</para>
		/// <para>¦7.17¦</para>
		/// </summary>
		/// <remarks>
		/// This instance is not <c>null</c> only if
		/// <see cref="IsConnected"/> is <c>true</c>.
		/// </remarks>
		public IAnnotations Annotations
		{
			get
			{
				// Same null-when-disconnected rule, tested on the annotations field alone,
				// independent of IsConnected.
				if (annotations != null)
					return annotations.Service;
				else
					return null;
			}
		}
		/// <summary>
		/// Starts communication with ZalsaNia. This function will attempt to find any running instance of ZalsaNia,
		/// running in the same user context.
		/// A context named "ZalsaNia.Cad.Drafting.Automating" is used : it means that calling <see cref="Connect"/> will fail if another client initialized
		/// such a context and is still alive. You may load several host proxies (for instance when several
		/// contexts were created within the same ZalsaNia instance), but the context must be different; avoid also calling
		/// <see cref="Connect"/> several times on the same datatype, with a different T, as they all shared the
		/// same instance context. Use <see cref="Disconnect"/> to close the context and allow other host proxies
		/// to be created.
		/// <para>(This feature is available since ZalsaNia 7.10)</para>
		/// <para>¦7.10¦</para>
		/// </summary>
		/// <exception cref="ApplicationException">
		/// A connection with ZalsaNia could not be established for some reason.
		/// </exception>
		public void Connect()
		{
			// Connect builds the three channels one after another with no rollback. If creating
			// the tables or annotations channel throws, draftings is already assigned, so
			// IsConnected reports true and Disconnect skips the null tables or annotations
			// field. Each channel is constructed from the same base host instance, so
			// all three services share whatever connection state that host holds. The channels of
			// an earlier Connect are disposed first.
			Disconnect();
			draftings = new HostChannel<IDraftings>(zalsaNiaHostInstance);
			// The tables channel is opened on every Connect, even though ITables is marked as
			// available only from 7.16 while the drafting host itself is marked from 7.10. The
			// attribute records this difference, but nothing here checks it before the channel is
			// created.
			tables = new HostChannel<ITables>(zalsaNiaHostInstance);
			// The annotations channel is likewise opened unconditionally, although IAnnotations is
			// marked as available from 7.17. It is the last channel created, so it is also the one
			// most likely to be left null if an earlier constructor throws.
			annotations = new HostChannel<IAnnotations>(zalsaNiaHostInstance);
		}
		
		/// <summary>
		/// If <see cref="IsConnected"/> is <c>true</c>, and if no other host
		/// is using the same context (aka not any other ZalsaNia.Cad.Drafting.Automating
		/// instances loaded).
		/// <para>(This feature is available since ZalsaNia 7.10)</para>
		/// <para>¦7.10¦</para>
		/// </summary>
		public void Disconnect()
		{
			// The guard looks only at draftings. Tables and annotations may still be null when
			// Connect did not finish all three assignments.
			if (!IsConnected)
				return;
			// Each channel is disposed and then its field is cleared before the next one is
			// touched. Clearing the field makes the matching service property return null from
			// then on, and clearing draftings makes a second call to Disconnect return early at
			// the guard instead of disposing twice. If one Dispose throws, the channels after it
			// stay assigned and are not disposed.
			draftings.Dispose();
			// Once this field is null, IsConnected already reports false, even though the tables
			// and annotations channels below are still open until their own Dispose calls finish.
			draftings = null;
			tables?.Dispose();
			tables = null;
			annotations?.Dispose();
			annotations = null;
		}
	}
}
namespace ZalsaNia.Cad.Drafting.Automating
{
	/// <summary>
	/// Represents a host to access ZalsaNia's documentation application.
	/// <para>(This feature is available since ZalsaNia 7.6)</para>
	/// <para>¦7.6¦</para>
	/// </summary>
	[AvailableSinceVersion(7, 6)]
	public static class ZalsaNiaDraftingHost
	{
		private static ZalsaNiaDraftingHostInstance hostInstance;
		
		/// <summary>
		/// The static constructor wraps the process-wide base host once, so every caller of the
		/// static facade shares this single drafting host instance and its connection state. A
		/// Connect or Disconnect from any caller affects all of them.
		/// </summary>
		static ZalsaNiaDraftingHost()
		{
			// If ZalsaNiaHost.HostInstance throws while this runs, the type initializer fails and
			// every later use of ZalsaNiaDraftingHost throws TypeInitializationException.
			hostInstance = new ZalsaNiaDraftingHostInstance(ZalsaNiaHost.HostInstance);
		}
		
		/// <summary>
		/// Implementation for <see cref="ZalsaNiaDraftingHostInstance"/>.
		/// </summary>
		public static ZalsaNiaDraftingHostInstance HostInstance
		{
			get
			{
				// The same instance is returned on every call. It is the one created by the static
				// constructor, so connecting through it is the same as connecting through the
				// static Connect.
				return hostInstance;
			}
		}
		
		/// <summary>
		/// Implementation for <see cref="ZalsaNiaDraftingHostInstance"/>.
		/// </summary>
		public static bool IsConnected
		{
			get
			{
				// This simply forwards to the shared instance, so it carries the same rule: it is
				// based only on whether the draftings channel field has been assigned.
				return hostInstance.IsConnected;
			}
		}
		
		/// <summary>
		/// Implementation for <see cref="ZalsaNiaDraftingHostInstance"/>.
		/// </summary>
		public static IDraftings Draftings
		{
			get
			{
				return hostInstance.Draftings;
			}
		}
		
		/// <summary>
		/// Implementation for <see cref="ZalsaNiaDraftingHostInstance"/>.
		/// </summary>
		public static ITables Tables
		{
			get
			{
				return hostInstance.Tables;
			}
		}
		
		/// <summary>
		/// Implementation for <see cref="ZalsaNiaDraftingHostInstance"/>.
		/// </summary>
		public static IAnnotations Annotations
		{
			get
			{
				return hostInstance.Annotations;
			}
		}
		
		/// <summary>
		/// Implementation for <see cref="ZalsaNiaDraftingHostInstance"/>.
		/// </summary>
		public static void Connect()
		{
			// Connect is not guarded against repeat calls. A second call disposes the earlier
			// channels and replaces the three channel fields with new ones.
			hostInstance.Connect();
		}
		
		/// <summary>
		/// Implementation for <see cref="ZalsaNiaDraftingHostInstance"/>.
		/// </summary>
		public static void Disconnect()
		{
			// Disconnect on the shared instance returns early when nothing is connected, so
			// repeated calls do nothing after the first.
			hostInstance.Disconnect();
		}
	}
}
namespace ZalsaNia.Cad.Drafting.Automating
{
	/// <summary>
	/// Provides access to the drafting tables in a document.
	/// <para>(This feature is available since ZalsaNia 7.10)</para>
	/// <para>¦7.10¦</para>
	/// </summary>
	[ServiceContract]
	[AvailableSinceVersion(7, 10)]
	public interface IDraftings
	{
		/// <summary>
		/// Tests if a given document is a drafting. If false then this document is a master.
		/// <para>(This feature is available since ZalsaNia 7.10)</para>
		/// <para>¦7.10¦</para>
		/// </summary>
		/// <param name="inDocumentId">
		/// Id of the document to test.
		/// </param>
		[OperationContract]
		[AvailableSinceVersion(7, 10)]
		bool IsDrafting(DocumentId inDocumentId);
		
		/// <summary>
		/// Get the parameter associated to the scale factor of a drafting document.
		/// The fact that this parameter is null also indicate that the drafting document is not up to date, since this.
		/// <para>(This feature is available since ZalsaNia 7.10)</para>
		/// <para>¦7.10¦</para>
		/// </summary>
		/// <param name="inDocumentId">
		/// Id of the drafting document from which to get the scale factor parameter.
		/// </param>
		[OperationContract]
		[AvailableSinceVersion(7, 10)]
		ElementId GetScaleFactorParameter(DocumentId inDocumentId);
		
		/// <summary>
		/// Get the value of the parameter associated to the scale factor of the drafting document.
		/// <para>(This feature is available since ZalsaNia 7.15.400)</para>
		/// <para>¦7.15.400¦</para>
		/// </summary>
		/// <param name="inDocumentId">
		/// Id of the drafting document from which to get the value of the scale factor.
		/// </param>
		/// <returns>
		/// The value of the scale factor parameter.
		/// </returns>
		[OperationContract]
		[AvailableSinceVersion(7, 15, 400, 240)]
		double GetScaleFactorParameterValue(DocumentId inDocumentId);
		
		/// <summary>
		/// Set the value of the parameter associated to the scale factor of the drafting document.
		/// <para>(This feature is available since ZalsaNia 7.15.400)</para>
		/// <para>¦7.15.400¦</para>
		/// </summary>
		/// <param name="inDocumentId">
		/// Id of the drafting document on which to set the value of the parameter.
		/// </param>
		/// <param name="inAbsoluteValue">
		/// New value of the scale factor.
		/// </param>
		[OperationContract]
		[AvailableSinceVersion(7, 15, 400, 240)]
		void SetScaleFactorParameterValue(DocumentId inDocumentId, double inAbsoluteValue);
		
		/// <summary>
		/// Prints a drafting document (Note that Print and MultiplePrint methods will fail on master or drawing tile documents as these types of document can't be printed).
		/// <para>(This feature is available since ZalsaNia 7.10)</para>
		/// <para>¦7.10¦</para>
		/// </summary>
		/// <param name="inDocumentId">
		/// Id of the drafting document to print.
		/// </param>
		/// <param name="inMode">
		/// How the drawings in the document should be printed.
		/// </param>
		/// <param name="inColorMapping">
		/// How ZalsaNia's colors should be converted during print.
		/// </param>
		/// <param name="inResolution">
		/// Printer's horizontal resolution in dots per inch, use the
		/// default resolution if set to 0.
		/// </param>
		/// <param name="inFromPage">
		/// First page to be printed (numbers start at 1).
		/// </param>
		/// <param name="inToPage">
		/// Last page to print (set to 0 to select the last one).
		/// </param>
		[OperationContract]
		[AvailableSinceVersion(7, 10)]
		void Print(DocumentId inDocumentId, PrintMode inMode, PrintColorMapping inColorMapping, int inResolution, int inFromPage, int inToPage);
		
		/// <summary>
		/// Print multiple drafting documents (Note that Print and MultiplePrint methods will fail on master or drawing tile documents as these types of document can't be printed).
		/// <para>(This feature is available since ZalsaNia 7.10)</para>
		/// <para>¦7.10¦</para>
		/// </summary>
		/// <param name="inDocumentIds">
		/// List of the drafting documents to print.
		/// </param>
		/// <param name="inMode">
		/// How the drawings in the document should be printed.
		/// </param>
		/// <param name="inColorMapping">
		/// How ZalsaNia's colors should be converted during print.
		/// </param>
		/// <param name="inResolution">
		/// Printer's horizontal resolution in dots per inch, use the
		/// default resolution if set to 0.
		/// </param>
		[OperationContract]
		[AvailableSinceVersion(7, 10)]
		void MultiplePrint(List<DocumentId> inDocumentIds, PrintMode inMode, PrintColorMapping inColorMapping, int inResolution);
		
		/// <summary>
		/// Creates a new drafting document.
		/// <para>(This feature is available since ZalsaNia 7.10)</para>
		/// <para>¦7.10¦</para>
		/// </summary>
		/// <param name="inContainerId">
		/// Id of the container in which the new document will be created
		/// </param>
		/// <param name="inTemplateId">
		/// Id of the template that will be use to create the new document
		/// </param>
		/// <param name="inSourceId">
		/// Id of the part, master or other document, understood by the
		/// template, that will be the source of the new drafting
		/// </param>
		/// <returns>
		/// Id of the created document or null id if no file has been created.
		/// </returns>
		[OperationContract]
		[AvailableSinceVersion(7, 10)]
		PdmObjectId CreateDocument(PdmObjectId inContainerId, DocumentId inTemplateId, DocumentId inSourceId);
		
		/// <summary>
		/// Get the projection mode used to locate drafting projections.
		/// <para>(This feature is available since ZalsaNia 7.10)</para>
		/// <para>¦7.10¦</para>
		/// </summary>
		/// <param name="inDocumentId">
		/// ID of the drafting document from which to get the projection mode.
		/// </param>
		/// <returns>
		/// The projection mode.
		/// </returns>
		[OperationContract]
		[AvailableSinceVersion(7, 10)]
		ProjectionMode GetProjectionMode(DocumentId inDocumentId);
		
		/// <summary>
		/// Set the projection mode used to locate drafting projections.
		/// <para>(This feature is available since ZalsaNia 7.10)</para>
		/// <para>¦7.10¦</para>
		/// </summary>
		/// <param name="inDocumentId">
		/// ID of the drafting document on which to set the projection mode.
		/// </param>
		/// <param name="inProjectionMode">
		/// ProjectionMode.
		/// </param>
		[OperationContract]
		[AvailableSinceVersion(7, 10)]
		void SetProjectionMode(DocumentId inDocumentId, ProjectionMode inProjectionMode);
	}
}
namespace ZalsaNia.Cad.Drafting.Automating
{
	/// <summary>
	/// Indicates the category of a drafting annotation.
	/// <para>(This feature is available since ZalsaNia 7.17)</para>
	/// <para>¦7.17¦</para>
	/// </summary>
	[DataContract]
	[AvailableSinceVersion(7, 17)]
	public enum AnnotationType
	{
		/// <summary>
		/// Unclassified.
		/// <para>(This feature is available since ZalsaNia 7.17)</para>
		/// <para>¦7.17¦</para>
		/// </summary>
		[EnumMember] Unclassified = -1,
		/// <summary>
		/// Incorrect annotation type.
		/// <para>(This feature is available since ZalsaNia 7.17)</para>
		/// <para>¦7.17¦</para>
		/// </summary>
		[EnumMember] None = 0,
		/// <summary>
		/// The annotation is a linear dimension.
		/// <para>(This feature is available since ZalsaNia 7.17)</para>
		/// <para>¦7.17¦</para>
		/// </summary>
		[EnumMember] LinearDimension = 1,
		/// <summary>
		/// The annotation is an angular dimension.
		/// <para>(This feature is available since ZalsaNia 7.17)</para>
		/// <para>¦7.17¦</para>
		/// </summary>
		[EnumMember] AngularDimension = 2,
		/// <summary>
		/// The annotation is a circle dimension.
		/// <para>(This feature is available since ZalsaNia 7.17)</para>
		/// <para>¦7.17¦</para>
		/// </summary>
		[EnumMember] CircleDimension = 3,
		/// <summary>
		/// The annotation is a coordinate dimension.
		/// <para>(This feature is available since ZalsaNia 7.17)</para>
		/// <para>¦7.17¦</para>
		/// </summary>
		[EnumMember] CoordinateDimension = 4,
		/// <summary>
		/// The annotation is a curvature dimension.
		/// <para>(This feature is available since ZalsaNia 7.17)</para>
		/// <para>¦7.17¦</para>
		/// </summary>
		[EnumMember] CurvatureDimension = 5,
		/// <summary>
		/// The annotation is a surface finish.
		/// <para>(This feature is available since ZalsaNia 7.17)</para>
		/// <para>¦7.17¦</para>
		/// </summary>
		[EnumMember] SurfaceFinish = 6,
		/// <summary>
		/// The annotation is a drilling note.
		/// <para>(This feature is available since ZalsaNia 7.17)</para>
		/// <para>¦7.17¦</para>
		/// </summary>
		[EnumMember] DrillingNote = 7,
		/// <summary>
		/// The annotation is a chamfer dimension.
		/// <para>(This feature is available since ZalsaNia 7.17)</para>
		/// <para>¦7.17¦</para>
		/// </summary>
		[EnumMember] ChamferDimension = 8,
		/// <summary>
		/// The annotation is a cone note.
		/// <para>(This feature is available since ZalsaNia 7.17)</para>
		/// <para>¦7.17¦</para>
		/// </summary>
		[EnumMember] ConeNote = 9,
		/// <summary>
		/// The annotation is an edge state.
		/// <para>(This feature is available since ZalsaNia 7.17)</para>
		/// <para>¦7.17¦</para>
		/// </summary>
		[EnumMember] EdgeState = 10,
		/// <summary>
		/// The annotation is an arc length dimension.
		/// <para>(This feature is available since ZalsaNia 7.17)</para>
		/// <para>¦7.17¦</para>
		/// </summary>
		[EnumMember] ArcLengthDimension = 11,
	}
}
namespace ZalsaNia.Cad.Drafting.Automating
{
	/// <summary>
	/// Indicates the category of a draft table cell.
	/// <para>(This feature is available since ZalsaNia 7.14.300.140)</para>
	/// <para>¦7.14.300.140¦</para>
	/// </summary>
	[DataContract]
	[AvailableSinceVersion(7, 14, 300, 140)]
	public enum CellType
	{
		/// <summary>
		/// Unclassified.
		/// <para>(This feature is available since ZalsaNia 7.14.300.140)</para>
		/// <para>¦7.14.300.140¦</para>
		/// </summary>
		[EnumMember] Unclassified = -1,
		/// <summary>
		/// Incorrect cell type.
		/// <para>(This feature is available since ZalsaNia 7.14.300.140)</para>
		/// <para>¦7.14.300.140¦</para>
		/// </summary>
		[EnumMember] None = 0,
		/// <summary>
		/// The cell is a normal cell.
		/// <para>(This feature is available since ZalsaNia 7.14.300.140)</para>
		/// <para>¦7.14.300.140¦</para>
		/// </summary>
		[EnumMember] Normal = 1,
		/// <summary>
		/// The cell is a merge cell.
		/// <para>(This feature is available since ZalsaNia 7.14.300.140)</para>
		/// <para>¦7.14.300.140¦</para>
		/// </summary>
		[EnumMember] Merge = 2,
		/// <summary>
		/// The cell is a split cell.
		/// <para>(This feature is available since ZalsaNia 7.14.300.140)</para>
		/// <para>¦7.14.300.140¦</para>
		/// </summary>
		[EnumMember] Split = 3,
	}
}
namespace ZalsaNia.Cad.Drafting.Automating
{
	/// <summary>
	/// Indicates the type of value inside a draft table cell.
	/// <para>(This feature is available since ZalsaNia 7.14.300.140)</para>
	/// <para>¦7.14.300.140¦</para>
	/// </summary>
	[DataContract]
	[AvailableSinceVersion(7, 14, 300, 140)]
	public enum CellValueType
	{
		/// <summary>
		/// Unclassified.
		/// <para>(This feature is available since ZalsaNia 7.14.300.140)</para>
		/// <para>¦7.14.300.140¦</para>
		/// </summary>
		[EnumMember] Unclassified = -1,
		/// <summary>
		/// Incorrect cell value type.
		/// <para>(This feature is available since ZalsaNia 7.14.300.140)</para>
		/// <para>¦7.14.300.140¦</para>
		/// </summary>
		[EnumMember] None = 0,
		/// <summary>
		/// The cell value is text (<see cref="ITables.GetDraftTableCellText"/>).
		/// <para>(This feature is available since ZalsaNia 7.14.300.140)</para>
		/// <para>¦7.14.300.140¦</para>
		/// </summary>
		[EnumMember] Text = 1,
		/// <summary>
		/// The cell value is a parameter (<see cref="ITables.GetDraftTableCellParameter"/>).
		/// <para>(This feature is available since ZalsaNia 7.14.300.140)</para>
		/// <para>¦7.14.300.140¦</para>
		/// </summary>
		[EnumMember] Parameter = 2,
		/// <summary>
		/// The cell value is an image (<see cref="ITables.GetDraftTableCellImage"/>).
		/// <para>(This feature is available since ZalsaNia 7.14.300.140)</para>
		/// <para>¦7.14.300.140¦</para>
		/// </summary>
		[EnumMember] Image = 3,
		/// <summary>
		/// The cell value is an element (<see cref="ITables.GetDraftTableCellElement"/>).
		/// <para>(This feature is available since ZalsaNia 7.17)</para>
		/// <para>¦7.17¦</para>
		/// </summary>
		[EnumMember] Element = 4,
		/// <summary>
		/// The cell value is an element item (<see cref="ITables.GetDraftTableCellElementItem"/>).
		/// <para>(This feature is available since ZalsaNia 7.17)</para>
		/// <para>¦7.17¦</para>
		/// </summary>
		[EnumMember] ElementItem = 5,
	}
}
namespace ZalsaNia.Cad.Drafting.Automating
{
	/// <summary>
	/// Indicates the category of a drafting coordinate dimension item.
	/// <para>(This feature is available since ZalsaNia 7.17)</para>
	/// <para>¦7.17¦</para>
	/// </summary>
	[DataContract]
	[AvailableSinceVersion(7, 17)]
	public enum CoordinateDimensionItemType
	{
		/// <summary>
		/// Unclassified
		/// <para>(This feature is available since ZalsaNia 7.17)</para>
		/// <para>¦7.17¦</para>
		/// </summary>
		[EnumMember] Unclassified = -1,
		/// <summary>
		/// Incorrect annotation item
		/// <para>(This feature is available since ZalsaNia 7.17)</para>
		/// <para>¦7.17¦</para>
		/// </summary>
		[EnumMember] None = 0,
		/// <summary>
		/// The annotation item is the first geometry passed through.
		/// <para>(This feature is available since ZalsaNia 7.17)</para>
		/// <para>¦7.17¦</para>
		/// </summary>
		[EnumMember] FirstGeometry = 1,
		/// <summary>
		/// The annotation item is the second geometry passed through.
		/// <para>(This feature is available since ZalsaNia 7.17)</para>
		/// <para>¦7.17¦</para>
		/// </summary>
		[EnumMember] SecondGeometry = 2,
		/// <summary>
		/// The annotation item is the alignment.
		/// <para>(This feature is available since ZalsaNia 7.17)</para>
		/// <para>¦7.17¦</para>
		/// </summary>
		[EnumMember] Alignment = 3,
		/// <summary>
		/// The annotation item is the value.
		/// <para>(This feature is available since ZalsaNia 7.17)</para>
		/// <para>¦7.17¦</para>
		/// </summary>
		[EnumMember] Value = 4,
	}
}
namespace ZalsaNia.Cad.Drafting.Automating
{
	/// <summary>
	/// Provides access to the annotations in drafting tile document.
	/// <para>(This feature is available since ZalsaNia 7.17)</para>
	/// <para>¦7.17¦</para>
	/// </summary>
	[ServiceContract]
	[AvailableSinceVersion(7, 17)]
	public interface IAnnotations
	{
		/// <summary>
		/// Gets the type of a drafting annotation.
		/// <para>(This feature is available since ZalsaNia 7.17)</para>
		/// <para>¦7.17¦</para>
		/// </summary>
		/// <param name="inElementId">
		/// The id of the annotation (attribute id of a drafting [Element]).
		/// </param>
		[OperationContract]
		[AvailableSinceVersion(7, 17)]
		AnnotationType GetAnnotationType(ElementId inElementId);
		
		/// <summary>
		/// Gets the tolerance frame count in a geometric tolerance.
		/// <para>(This feature is available since ZalsaNia 7.17)</para>
		/// <para>¦7.17¦</para>
		/// </summary>
		/// <param name="inGeometricTolerance">
		/// The id of the geometric tolerance (attribute id of a drafting [Element]).
		/// </param>
		[OperationContract]
		[AvailableSinceVersion(7, 17)]
		int GetGeometricToleranceTolerancesFrameCount(ElementId inGeometricTolerance);
		
		/// <summary>
		/// Gets the tolerance symbol type in a geometric tolerance tolerance frame.
		/// <para>(This feature is available since ZalsaNia 7.17)</para>
		/// <para>¦7.17¦</para>
		/// </summary>
		/// <param name="inGeometricTolerance">
		/// The id of the geometric tolerance (attribute id of a drafting [Element]).
		/// </param>
		/// <param name="inToleranceFrameIndex">
		/// The index of the tolerance frame.
		/// </param>
		[OperationContract]
		[AvailableSinceVersion(7, 17)]
		ToleranceSymbolType? GetGeometricToleranceFrameToleranceSymbolType(ElementId inGeometricTolerance, int inToleranceFrameIndex);
		
		/// <summary>
		/// Gets the zone type in a geometric tolerance tolerance frame.
		/// <para>(This feature is available since ZalsaNia 7.17)</para>
		/// <para>¦7.17¦</para>
		/// </summary>
		/// <param name="inGeometricTolerance">
		/// The id of the geometric tolerance (attribute id of a drafting [Element]).
		/// </param>
		/// <param name="inToleranceFrameIndex">
		/// The index of the tolerance frame.
		/// </param>
		[OperationContract]
		[AvailableSinceVersion(7, 17)]
		ToleranceZoneType GetGeometricToleranceFrameToleranceZoneType(ElementId inGeometricTolerance, int inToleranceFrameIndex);
		
		/// <summary>
		/// Gets the tolerance value and unit in a geometric tolerance tolerance frame.
		/// <para>(This feature is available since ZalsaNia 7.17)</para>
		/// <para>¦7.17¦</para>
		/// </summary>
		/// <param name="inGeometricTolerance">
		/// The id of the geometric tolerance (attribute id of a drafting [Element]).
		/// </param>
		/// <param name="inToleranceFrameIndex">
		/// The index of the tolerance frame.
		/// </param>
		[OperationContract]
		[AvailableSinceVersion(7, 17)]
		Real GetGeometricToleranceFrameToleranceValue(ElementId inGeometricTolerance, int inToleranceFrameIndex);
		
		/// <summary>
		/// Gets the on tolerance value modifier type in a geometric tolerance tolerance frame.
		/// <para>(This feature is available since ZalsaNia 7.17)</para>
		/// <para>¦7.17¦</para>
		/// </summary>
		/// <param name="inGeometricTolerance">
		/// The id of the geometric tolerance (attribute id of a drafting [Element]).
		/// </param>
		/// <param name="inToleranceFrameIndex">
		/// The index of the tolerance frame.
		/// </param>
		[OperationContract]
		[AvailableSinceVersion(7, 17)]
		ModifierType GetGeometricToleranceFrameModifierType(ElementId inGeometricTolerance, int inToleranceFrameIndex);
		
		/// <summary>
		/// Gets the on other tolerance values modifier type in a geometric tolerance tolerance frame.
		/// <para>(This feature is available since ZalsaNia 7.17)</para>
		/// <para>¦7.17¦</para>
		/// </summary>
		/// <param name="inGeometricTolerance">
		/// The id of the geometric tolerance (attribute id of a drafting [Element]).
		/// </param>
		/// <param name="inToleranceFrameIndex">
		/// The index of the tolerance frame.
		/// </param>
		[OperationContract]
		[AvailableSinceVersion(7, 17)]
		ModifierType GetGeometricToleranceFrameOtherModifierType(ElementId inGeometricTolerance, int inToleranceFrameIndex);
		
		/// <summary>
		/// Gets the datum feature system count in a geometric tolerance tolerance frame.
		/// <para>(This feature is available since ZalsaNia 7.17)</para>
		/// <para>¦7.17¦</para>
		/// </summary>
		/// <param name="inGeometricTolerance">
		/// The id of the geometric tolerance (attribute id of a drafting [Element]).
		/// </param>
		/// <param name="inToleranceFrameIndex">
		/// The index of the tolerance frame.
		/// </param>
		[OperationContract]
		[AvailableSinceVersion(7, 17)]
		int GetGeometricToleranceFrameDatumFeatureSystemCount(ElementId inGeometricTolerance, int inToleranceFrameIndex);
		
		/// <summary>
		/// Gets the count of (datum system) group of datums in a geometric tolerance tolerance frame.
		/// <para>(This feature is available since ZalsaNia 7.17)</para>
		/// <para>¦7.17¦</para>
		/// </summary>
		/// <param name="inGeometricTolerance">
		/// The id of the geometric tolerance (attribute id of a drafting [Element]).
		/// </param>
		/// <param name="inToleranceFrameIndex">
		/// The index of the tolerance frame.
		/// </param>
		/// <param name="inDatumSystemGroupIndex">
		/// The index of the datum system group.
		/// </param>
		[OperationContract]
		[AvailableSinceVersion(7, 17)]
		int GetGeometricToleranceFrameGroupDatumFeatureCount(ElementId inGeometricTolerance, int inToleranceFrameIndex, int inDatumSystemGroupIndex);
		
		/// <summary>
		/// Gets the the datum system group string values in a geometric tolerance tolerance frame.
		/// <para>(This feature is available since ZalsaNia 7.17)</para>
		/// <para>¦7.17¦</para>
		/// </summary>
		/// <param name="inGeometricTolerance">
		/// The id of the geometric tolerance (attribute id of a drafting [Element]).
		/// </param>
		/// <param name="inToleranceFrameIndex">
		/// The index of the tolerance frame.
		/// </param>
		/// <param name="inDatumSystemGroupIndex">
		/// The index of the datum system group.
		/// </param>
		/// <param name="inGroupOfDatumIndex">
		/// The index of the group of datum.
		/// </param>
		/// <param name="outText">
		/// The out list of string strings.
		/// </param>
		/// <param name="outModifiers">
		/// The out list modifiers.
		/// </param>
		[OperationContract]
		[AvailableSinceVersion(7, 17)]
		void GetGeometricToleranceDatumSystemGroupValues(ElementId inGeometricTolerance, int inToleranceFrameIndex, int inDatumSystemGroupIndex, int inGroupOfDatumIndex, out List<string> outText, out List<ModifierType> outModifiers);
		
		/// <summary>
		/// Gets the category of a surface finish annotation item.
		/// <para>(This feature is available since ZalsaNia 7.17)</para>
		/// <para>¦7.17¦</para>
		/// </summary>
		/// <param name="inElementItemId">
		/// The id of the surface finish annotation (SurfaceFinishItem).
		/// </param>
		[OperationContract]
		[AvailableSinceVersion(7, 17)]
		SurfaceFinishItemType GetSurfaceFinishItemType(ElementItemId inElementItemId);
		
		/// <summary>
		/// Gets the category of a surface finish annotation item value.
		/// <para>(This feature is available since ZalsaNia 7.17)</para>
		/// <para>¦7.17¦</para>
		/// </summary>
		/// <param name="inElementItemId">
		/// The id of the surface finish annotation (SurfaceFinishItem).
		/// </param>
		[OperationContract]
		[AvailableSinceVersion(7, 17)]
		SurfaceFinishItemValueType GetSurfaceFinishItemValueType(ElementItemId inElementItemId);
		
		/// <summary>
		/// Gets the value of a surface finish annotation item symbol.
		/// <para>(This feature is available since ZalsaNia 7.17)</para>
		/// <para>¦7.17¦</para>
		/// </summary>
		/// <param name="inElementItemId">
		/// The id of the surface finish annotation (SurfaceFinishItem).
		/// </param>
		[OperationContract]
		[AvailableSinceVersion(7, 17)]
		SurfaceFinishSymbolType GetSurfaceFinishItemSymbolValue(ElementItemId inElementItemId);
		
		/// <summary>
		/// Gets the value of a surface finish annotation item stria orientation.
		/// <para>(This feature is available since ZalsaNia 7.17)</para>
		/// <para>¦7.17¦</para>
		/// </summary>
		/// <param name="inElementItemId">
		/// The id of the surface finish annotation (SurfaceFinishItem).
		/// </param>
		[OperationContract]
		[AvailableSinceVersion(7, 17)]
		SurfaceFinishStriaOrientation GetSurfaceFinishItemStriaOrientationValue(ElementItemId inElementItemId);
		
		/// <summary>
		/// Gets the value of a surface finish annotation item string.
		/// <para>(This feature is available since ZalsaNia 7.17)</para>
		/// <para>¦7.17¦</para>
		/// </summary>
		/// <param name="inElementItemId">
		/// The id of the surface finish annotation (SurfaceFinishItem).
		/// </param>
		[OperationContract]
		[AvailableSinceVersion(7, 17)]
		string GetSurfaceFinishItemTextValue(ElementItemId inElementItemId);
	}
}
namespace ZalsaNia.Cad.Drafting.Automating
{
	/// <summary>
	/// Provides access to the tables in drafting tile document.
	/// <para>(This feature is available since ZalsaNia 7.16)</para>
	/// <para>¦7.16¦</para>
	/// </summary>
	[ServiceContract]
	[AvailableSinceVersion(7, 16)]
	public interface ITables
	{
		/// <summary>
		/// Get the list of draft tables in a given drafting document.
		/// <para>(This feature is available since ZalsaNia 7.14.300.140)</para>
		/// <para>¦7.14.300.140¦</para>
		/// </summary>
		/// <param name="inDocumentId">
		/// Id of the drafting document from which to get the list of draft tables.
		/// </param>
		[OperationContract]
		[AvailableSinceVersion(7, 14, 300, 140)]
		List<ElementId> GetDraftTables(DocumentId inDocumentId);
		
		/// <summary>
		/// Get the type of a draft table.
		/// <para>(This feature is available since ZalsaNia 7.14.300.140)</para>
		/// <para>¦7.14.300.140¦</para>
		/// </summary>
		/// <param name="inElementId">
		/// Id of the draft table to get the type.
		/// </param>
		[OperationContract]
		[AvailableSinceVersion(7, 14, 300, 140)]
		TableType GetDraftTableType(ElementId inElementId);
		
		/// <summary>
		/// Gets the row count in a draft table.
		/// <para>(This feature is available since ZalsaNia 7.14.300.140)</para>
		/// <para>¦7.14.300.140¦</para>
		/// </summary>
		/// <param name="inElementId">
		/// Id of the draft table to get the row count.
		/// </param>
		[OperationContract]
		[AvailableSinceVersion(7, 14, 300, 140)]
		int GetDraftTableRowCount(ElementId inElementId);
		
		/// <summary>
		/// Gets the column count in a draft table.
		/// <para>(This feature is available since ZalsaNia 7.14.300.140)</para>
		/// <para>¦7.14.300.140¦</para>
		/// </summary>
		/// <param name="inElementId">
		/// Id of the draft table to get the column count.
		/// </param>
		[OperationContract]
		[AvailableSinceVersion(7, 14, 300, 140)]
		int GetDraftTableColumnCount(ElementId inElementId);
		
		/// <summary>
		/// Gets the cell type in a draft table.
		/// <para>(This feature is available since ZalsaNia 7.14.300.140)</para>
		/// <para>¦7.14.300.140¦</para>
		/// </summary>
		/// <param name="inElementId">
		/// Id of the draft table to get the cell type.
		/// </param>
		/// <param name="inColumnIdx">
		/// The index of the cell in the table.
		/// </param>
		/// <param name="inRowIdx">
		/// The index of the row in the table.
		/// </param>
		[OperationContract]
		[AvailableSinceVersion(7, 14, 300, 140)]
		CellType GetDraftTableCellType(ElementId inElementId, int inColumnIdx, int inRowIdx);
		
		/// <summary>
		/// Gets the cell column count in a draft table.
		/// <para>(This feature is available since ZalsaNia 7.14.300.140)</para>
		/// <para>¦7.14.300.140¦</para>
		/// </summary>
		/// <param name="inElementId">
		/// Id of the draft table to get the total cell column count.
		/// </param>
		/// <param name="inColumnIdx">
		/// The index of the cell in the table.
		/// </param>
		/// <param name="inRowIdx">
		/// The index of the row in the table.
		/// </param>
		[OperationContract]
		[AvailableSinceVersion(7, 14, 300, 140)]
		int GetDraftTableSplitCellColumnCount(ElementId inElementId, int inColumnIdx, int inRowIdx);
		
		/// <summary>
		/// Gets the cell value type in a draft table.
		/// <para>(This feature is available since ZalsaNia 7.14.300.140)</para>
		/// <para>¦7.14.300.140¦</para>
		/// </summary>
		/// <param name="inElementId">
		/// Id of the draft table to get the cell value type.
		/// </param>
		/// <param name="inColumnIdx">
		/// The index of the cell in the table.
		/// </param>
		/// <param name="inRowIdx">
		/// The index of the row in the table.
		/// </param>
		[OperationContract]
		[AvailableSinceVersion(7, 14, 300, 140)]
		CellValueType GetDraftTableCellValueType(ElementId inElementId, int inColumnIdx, int inRowIdx, int inSplitColumnIdxIdx);
		
		/// <summary>
		/// Gets the cell value text in a draft table.
		/// <para>(This feature is available since ZalsaNia 7.14.300.140)</para>
		/// <para>¦7.14.300.140¦</para>
		/// </summary>
		/// <param name="inElementId">
		/// Id of the draft table to get the cell value text.
		/// </param>
		/// <param name="inColumnIdx">
		/// The index of the cell in the table.
		/// </param>
		/// <param name="inRowIdx">
		/// The index of the row in the table.
		/// </param>
		[OperationContract]
		[AvailableSinceVersion(7, 14, 300, 140)]
		string GetDraftTableCellText(ElementId inElementId, int inColumnIdx, int inRowIdx, int inSplitColumnIdx);
		
		/// <summary>
		/// Gets the cell value parameter in a draft table.
		/// <para>(This feature is available since ZalsaNia 7.14.300.140)</para>
		/// <para>¦7.14.300.140¦</para>
		/// </summary>
		/// <param name="inElementId">
		/// Id of the draft table to get the cell value parameter.
		/// </param>
		/// <param name="inColumnIdx">
		/// The index of the cell in the table.
		/// </param>
		/// <param name="inRowIdx">
		/// The index of the row in the table.
		/// </param>
		[OperationContract]
		[AvailableSinceVersion(7, 14, 300, 140)]
		SmartText GetDraftTableCellParameter(ElementId inElementId, int inColumnIdx, int inRowIdx, int inSplitColumnIdx);
		
		/// <summary>
		/// Gets the cell value image in a draft table.
		/// <para>(This feature is available since ZalsaNia 7.14.300.140)</para>
		/// <para>¦7.14.300.140¦</para>
		/// </summary>
		/// <param name="inElementId">
		/// Id of the draft table to get the cell value parameter.
		/// </param>
		/// <param name="inColumnIdx">
		/// The index of the cell in the table.
		/// </param>
		/// <param name="inRowIdx">
		/// The index of the row in the table.
		/// </param>
		[OperationContract]
		[AvailableSinceVersion(7, 14, 300, 140)]
		Bitmap GetDraftTableCellImage(ElementId inElementId, int inColumnIdx, int inRowIdx, int inSplitColumnIdx);
		
		/// <summary>
		/// Gets the cell value element in a draft table.
		/// <para>(This feature is available since ZalsaNia 7.17)</para>
		/// <para>¦7.17¦</para>
		/// </summary>
		/// <param name="inElementId">
		/// Id of the draft table to get the cell value element.
		/// </param>
		/// <param name="inColumnIdx">
		/// The index of the cell in the table.
		/// </param>
		/// <param name="inRowIdx">
		/// The index of the row in the table.
		/// </param>
		[OperationContract]
		[AvailableSinceVersion(7, 17)]
		ElementId GetDraftTableCellElement(ElementId inElementId, int inColumnIdx, int inRowIdx, int inSplitColumnIdx);
		
		/// <summary>
		/// Gets the cell value element item in a draft table.
		/// <para>(This feature is available since ZalsaNia 7.17)</para>
		/// <para>¦7.17¦</para>
		/// </summary>
		/// <param name="inElementId">
		/// Id of the draft table to get the cell value element item.
		/// </param>
		/// <param name="inColumnIdx">
		/// The index of the cell in the table.
		/// </param>
		/// <param name="inRowIdx">
		/// The index of the row in the table.
		/// </param>
		[OperationContract]
		[AvailableSinceVersion(7, 17)]
		ElementItemId GetDraftTableCellElementItem(ElementId inElementId, int inColumnIdx, int inRowIdx, int inSplitColumnIdx);
		
		/// <summary>
		/// Exports the value of a draft table cell to a string.
		/// <para>(This feature is available since ZalsaNia 7.17)</para>
		/// <para>¦7.17¦</para>
		/// </summary>
		/// <param name="inElementId">
		/// Id of the draft table.
		/// </param>
		/// <param name="inColumnIdx">
		/// The index of the cell in the table.
		/// </param>
		/// <param name="inRowIdx">
		/// The index of the row in the table
		/// </param>
		/// <param name="inSeparator">
		/// Separator chain.
		/// </param>
		[OperationContract]
		[AvailableSinceVersion(7, 17)]
		string ExportDraftTableCellValue(ElementId inElementId, int inColumnIdx, int inRowIdx, int inSplitColumnIdx, string inSeparator);
		
		/// <summary>
		/// Sets the cell value text in a draft table.
		/// <para>(This feature is available since ZalsaNia 7.14.300.140)</para>
		/// <para>¦7.14.300.140¦</para>
		/// </summary>
		/// <param name="inElementId">
		/// Id of the draft table to set the cell value text.
		/// </param>
		/// <param name="inColumnIdx">
		/// The index of the cell in the table.
		/// </param>
		/// <param name="inRowIdx">
		/// The index of the row in the table.
		/// </param>
		/// <param name="inValue">
		/// The value.
		/// </param>
		[OperationContract]
		[AvailableSinceVersion(7, 14, 300, 140)]
		void SetDraftTableCellText(ElementId inElementId, int inColumnIdx, int inRowIdx, int inSplitColumnIdx, string inValue);
		
		/// <summary>
		/// Sets the cell value parameter in a draft table.
		/// <para>(This feature is available since ZalsaNia 7.14.300.140)</para>
		/// <para>¦7.14.300.140¦</para>
		/// </summary>
		/// <param name="inElementId">
		/// Id of the draft table to set the cell value parameter.
		/// </param>
		/// <param name="inColumnIdx">
		/// The index of the cell in the table.
		/// </param>
		/// <param name="inRowIdx">
		/// The index of the row in the table.
		/// </param>
		/// <param name="inValue">
		/// The value.
		/// </param>
		[OperationContract]
		[AvailableSinceVersion(7, 14, 300, 140)]
		void SetDraftTableCellParameter(ElementId inElementId, int inColumnIdx, int inRowIdx, int inSplitColumnIdx, SmartText inValue);
		
		/// <summary>
		/// Sets the cell value image from a bitmap in a draft table.
		/// <para>(This feature is available since ZalsaNia 7.14.300.140)</para>
		/// <para>¦7.14.300.140¦</para>
		/// </summary>
		/// <param name="inElementId">
		/// Id of the draft table to set the cell value image.
		/// </param>
		/// <param name="inColumnIdx">
		/// The index of the cell in the table.
		/// </param>
		/// <param name="inRowIdx">
		/// The index of the row in the table.
		/// </param>
		/// <param name="inBitmap">
		/// The image bitmap.
		/// </param>
		[OperationContract]
		[AvailableSinceVersion(7, 14, 300, 140)]
		void SetDraftTableCellImageFromBitmap(ElementId inElementId, int inColumnIdx, int inRowIdx, int inSplitColumnIdx, Bitmap inBitmap);
		
		/// <summary>
		/// Sets the cell value image from a path in a draft table.
		/// <para>(This feature is available since ZalsaNia 7.14.300.140)</para>
		/// <para>¦7.14.300.140¦</para>
		/// </summary>
		/// <param name="inElementId">
		/// Id of the draft table to set the cell value image.
		/// </param>
		/// <param name="inColumnIdx">
		/// The index of the cell in the table.
		/// </param>
		/// <param name="inRowIdx">
		/// The index of the row in the table.
		/// </param>
		/// <param name="inPath">
		/// The file path.
		/// </param>
		[OperationContract]
		[AvailableSinceVersion(7, 14, 300, 140)]
		void SetDraftTableCellImageFromPath(ElementId inElementId, int inColumnIdx, int inRowIdx, int inSplitColumnIdx, string inPath);
	}
}
namespace ZalsaNia.Cad.Drafting.Automating
{
	/// <summary>
	/// Indicates the category of a annotation linear dimension.
	/// <para>(This feature is available since ZalsaNia 7.17)</para>
	/// <para>¦7.17¦</para>
	/// </summary>
	[DataContract]
	[AvailableSinceVersion(7, 17)]
	public enum LinearDimensionItemType
	{
		/// <summary>
		/// Unclassified
		/// <para>(This feature is available since ZalsaNia 7.17)</para>
		/// <para>¦7.17¦</para>
		/// </summary>
		[EnumMember] Unclassified = -1,
		/// <summary>
		/// Incorrect annotation item
		/// <para>(This feature is available since ZalsaNia 7.17)</para>
		/// <para>¦7.17¦</para>
		/// </summary>
		[EnumMember] None = 0,
		/// <summary>
		/// The annotation item is the first geometry passed through.
		/// <para>(This feature is available since ZalsaNia 7.17)</para>
		/// <para>¦7.17¦</para>
		/// </summary>
		[EnumMember] FirstGeometry = 1,
		/// <summary>
		/// The annotation item is the second geometry passed through.
		/// <para>(This feature is available since ZalsaNia 7.17)</para>
		/// <para>¦7.17¦</para>
		/// </summary>
		[EnumMember] SecondGeometry = 2,
		/// <summary>
		/// The annotation item is the alignment.
		/// <para>(This feature is available since ZalsaNia 7.17)</para>
		/// <para>¦7.17¦</para>
		/// </summary>
		[EnumMember] Alignment = 3,
		/// <summary>
		/// The annotation item is the value.
		/// <para>(This feature is available since ZalsaNia 7.17)</para>
		/// <para>¦7.17¦</para>
		/// </summary>
		[EnumMember] Value = 4,
	}
}
namespace ZalsaNia.Cad.Drafting.Automating
{
	/// <summary>
	/// Indicates the print mode.
	/// <para>(This feature is available since ZalsaNia 7.6)</para>
	/// <para>¦7.6¦</para>
	/// </summary>
	[DataContract]
	[AvailableSinceVersion(7, 6)]
	public enum PrintMode
	{
		/// <summary>
		/// Print to scale mode.
		/// <para>(This feature is available since ZalsaNia 7.6)</para>
		/// <para>¦7.6¦</para>
		/// </summary>
		[EnumMember] PrintToScale = 0,
		/// <summary>
		/// Fit paper mode.
		/// <para>(This feature is available since ZalsaNia 7.6)</para>
		/// <para>¦7.6¦</para>
		/// </summary>
		[EnumMember] FitPaper = 1,
	}
}
namespace ZalsaNia.Cad.Drafting.Automating
{
	/// <summary>
	/// Indicates the different projection modes.
	/// <para>(This feature is available since ZalsaNia 7.8.303.120)</para>
	/// <para>¦7.8.303.120¦</para>
	/// </summary>
	[DataContract]
	[AvailableSinceVersion(7, 8, 303, 120)]
	public enum ProjectionMode
	{
		/// <summary>
		/// Exact projection, drafting views are projections of real 3D faces.
		/// <para>(This feature is available since ZalsaNia 7.8.303.120)</para>
		/// <para>¦7.8.303.120¦</para>
		/// </summary>
		[EnumMember] Exact = 1,
		/// <summary>
		/// Fast projection, drafting views are based on parallel projections of the 3D geometry.
		/// <para>(This feature is available since ZalsaNia 7.8.303.120)</para>
		/// <para>¦7.8.303.120¦</para>
		/// </summary>
		[EnumMember] Fast = 2,
	}
}
namespace ZalsaNia.Cad.Drafting.Automating
{
	/// <summary>
	/// Indicates the category of a drafting table.
	/// <para>(This feature is available since ZalsaNia 7.14.300.140)</para>
	/// <para>¦7.14.300.140¦</para>
	/// </summary>
	[DataContract]
	[AvailableSinceVersion(7, 14, 300, 140)]
	public enum TableType
	{
		/// <summary>
		/// Unclassified.
		/// <para>(This feature is available since ZalsaNia 7.14.300.140)</para>
		/// <para>¦7.14.300.140¦</para>
		/// </summary>
		[EnumMember] Unclassified = -1,
		/// <summary>
		/// Incorrect table type.
		/// <para>(This feature is available since ZalsaNia 7.14.300.140)</para>
		/// <para>¦7.14.300.140¦</para>
		/// </summary>
		[EnumMember] None = 0,
		/// <summary>
		/// The table type is a draft default table.
		/// <para>(This feature is available since ZalsaNia 7.14.300.140)</para>
		/// <para>¦7.14.300.140¦</para>
		/// </summary>
		[EnumMember] Table = 1,
		/// <summary>
		/// The table type is a draft dimensions table.
		/// <para>(This feature is available since ZalsaNia 7.14.300.140)</para>
		/// <para>¦7.14.300.140¦</para>
		/// </summary>
		[EnumMember] DimensionsTable = 2,
		/// <summary>
		/// The table type is a draft coordinates table.
		/// <para>(This feature is available since ZalsaNia 7.14.300.140)</para>
		/// <para>¦7.14.300.140¦</para>
		/// </summary>
		[EnumMember] CoordinatesTable = 3,
		/// <summary>
		/// The table type is a draft index table.
		/// <para>(This feature is available since ZalsaNia 7.14.300.140)</para>
		/// <para>¦7.14.300.140¦</para>
		/// </summary>
		[EnumMember] IndexTable = 4,
		/// <summary>
		/// The table type is a drilling table.
		/// <para>(This feature is available since ZalsaNia 7.14.300.140)</para>
		/// <para>¦7.14.300.140¦</para>
		/// </summary>
		[EnumMember] DrillingTable = 5,
		/// <summary>
		/// The table type is a BoM table.
		/// <para>(This feature is available since ZalsaNia 7.14.300.140)</para>
		/// <para>¦7.14.300.140¦</para>
		/// </summary>
		[EnumMember] BomTable = 6,
		/// <summary>
		/// The table type is a bends table.
		/// <para>(This feature is available since ZalsaNia 7.14.300.140)</para>
		/// <para>¦7.14.300.140¦</para>
		/// </summary>
		[EnumMember] BendsTable = 7,
	}
}
namespace ZalsaNia.Cad.Drafting.Automating.EntityItems
{
	/// <summary>
	/// Indicates the category of a surface finish item.
	/// <para>(This feature is available since ZalsaNia 7.17)</para>
	/// <para>¦7.17¦</para>
	/// </summary>
	[DataContract]
	[AvailableSinceVersion(7, 17)]
	public enum SurfaceFinishItemType
	{
		/// <summary>
		/// Unclassified.
		/// <para>(This feature is available since ZalsaNia 7.17)</para>
		/// <para>¦7.17¦</para>
		/// </summary>
		[EnumMember] Unclassified = -1,
		/// <summary>
		/// Incorrect surface finish item type.
		/// <para>(This feature is available since ZalsaNia 7.17)</para>
		/// <para>¦7.17¦</para>
		/// </summary>
		[EnumMember] None = 0,
		/// <summary>
		/// The surface finish is the symbol lines.
		/// <para>(This feature is available since ZalsaNia 7.17)</para>
		/// <para>¦7.17¦</para>
		/// </summary>
		[EnumMember] SymbolLines = 1,
		/// <summary>
		/// The surface finish is the maximum roughness.
		/// <para>(This feature is available since ZalsaNia 7.17)</para>
		/// <para>¦7.17¦</para>
		/// </summary>
		[EnumMember] MaximumRoughness = 2,
		/// <summary>
		/// The surface finish is the minimum roughness.
		/// <para>(This feature is available since ZalsaNia 7.17)</para>
		/// <para>¦7.17¦</para>
		/// </summary>
		[EnumMember] MinimumRoughness = 3,
		/// <summary>
		/// The surface finish is the machining process.
		/// <para>(This feature is available since ZalsaNia 7.17)</para>
		/// <para>¦7.17¦</para>
		/// </summary>
		[EnumMember] MachiningProcess = 4,
		/// <summary>
		/// The surface finish is the overthickness.
		/// <para>(This feature is available since ZalsaNia 7.17)</para>
		/// <para>¦7.17¦</para>
		/// </summary>
		[EnumMember] Overthickness = 5,
		/// <summary>
		/// The surface finish is the stria orientation.
		/// <para>(This feature is available since ZalsaNia 7.17)</para>
		/// <para>¦7.17¦</para>
		/// </summary>
		[EnumMember] StriaOrientation = 6,
		/// <summary>
		/// The surface finish is the anchor lines.
		/// <para>(This feature is available since ZalsaNia 7.17)</para>
		/// <para>¦7.17¦</para>
		/// </summary>
		[EnumMember] AnchorLines = 7,
		/// <summary>
		/// The surface finish is the jis comment.
		/// <para>(This feature is available since ZalsaNia 7.17)</para>
		/// <para>¦7.17¦</para>
		/// </summary>
		[EnumMember] JisComment = 8,
		/// <summary>
		/// The surface finish is the first constraint.
		/// <para>(This feature is available since ZalsaNia 7.17)</para>
		/// <para>¦7.17¦</para>
		/// </summary>
		[EnumMember] FirstConstraint = 16,
		/// <summary>
		/// The surface finish is the second constraint.
		/// <para>(This feature is available since ZalsaNia 7.17)</para>
		/// <para>¦7.17¦</para>
		/// </summary>
		[EnumMember] SecondConstraint = 17,
		/// <summary>
		/// The surface finish is the third constraint.
		/// <para>(This feature is available since ZalsaNia 7.17)</para>
		/// <para>¦7.17¦</para>
		/// </summary>
		[EnumMember] ThirdConstraint = 18,
		/// <summary>
		/// The surface finish is the fourth constraint.
		/// <para>(This feature is available since ZalsaNia 7.17)</para>
		/// <para>¦7.17¦</para>
		/// </summary>
		[EnumMember] FourthConstraint = 19,
	}
}
namespace ZalsaNia.Cad.Drafting.Automating.SurfaceFinishTools
{
	/// <summary>
	/// Indicates the category of a surface finish item value.
	/// <para>(This feature is available since ZalsaNia 7.17)</para>
	/// <para>¦7.17¦</para>
	/// </summary>
	[DataContract]
	[AvailableSinceVersion(7, 17)]
	public enum SurfaceFinishItemValueType
	{
		/// <summary>
		/// Unclassified.
		/// <para>(This feature is available since ZalsaNia 7.17)</para>
		/// <para>¦7.17¦</para>
		/// </summary>
		[EnumMember] Unclassified = -1,
		/// <summary>
		/// Incorrect value type.
		/// <para>(This feature is available since ZalsaNia 7.17)</para>
		/// <para>¦7.17¦</para>
		/// </summary>
		[EnumMember] None = 0,
		/// <summary>
		/// The surface finish is the string type.
		/// <para>(This feature is available since ZalsaNia 7.17)</para>
		/// <para>¦7.17¦</para>
		/// </summary>
		[EnumMember] Text = 1,
		/// <summary>
		/// The surface finish is the stria orientation type.
		/// <para>(This feature is available since ZalsaNia 7.17)</para>
		/// <para>¦7.17¦</para>
		/// </summary>
		[EnumMember] StriaOrientation = 2,
		/// <summary>
		/// The surface finish is the symbol.
		/// <para>(This feature is available since ZalsaNia 7.17)</para>
		/// <para>¦7.17¦</para>
		/// </summary>
		[EnumMember] SymbolType = 3,
	}
}
namespace ZalsaNia.Cad.Drafting.Automating.SurfaceFinishTools
{
	/// <summary>
	/// Indicates the category of a surface finish stria orientation.
	/// <para>(This feature is available since ZalsaNia 7.17)</para>
	/// <para>¦7.17¦</para>
	/// </summary>
	[DataContract]
	[AvailableSinceVersion(7, 17)]
	public enum SurfaceFinishStriaOrientation
	{
		/// <summary>
		/// None.
		/// <para>(This feature is available since ZalsaNia 7.17)</para>
		/// <para>¦7.17¦</para>
		/// </summary>
		[EnumMember] None = 1,
		/// <summary>
		/// The stria orientation is parallel to the projection plane.
		/// <para>(This feature is available since ZalsaNia 7.17)</para>
		/// <para>¦7.17¦</para>
		/// </summary>
		[EnumMember] ParallelToProjectionPlane = 2,
		/// <summary>
		/// The stria orientation is perpendicular to the projection plane.
		/// <para>(This feature is available since ZalsaNia 7.17)</para>
		/// <para>¦7.17¦</para>
		/// </summary>
		[EnumMember] PerpendicularToProjectionPlane = 3,
		/// <summary>
		/// The stria orientation is in two crossed dir.
		/// <para>(This feature is available since ZalsaNia 7.17)</para>
		/// <para>¦7.17¦</para>
		/// </summary>
		[EnumMember] InTwoCrossedDirections = 4,
		/// <summary>
		/// The stria orientation is multi directional.
		/// <para>(This feature is available since ZalsaNia 7.17)</para>
		/// <para>¦7.17¦</para>
		/// </summary>
		[EnumMember] MultiDirectional = 5,
		/// <summary>
		/// The stria orientation is approximately circular.
		/// <para>(This feature is available since ZalsaNia 7.17)</para>
		/// <para>¦7.17¦</para>
		/// </summary>
		[EnumMember] ApproximatelyCircular = 6,
		/// <summary>
		/// The stria orientation is approximately radial.
		/// <para>(This feature is available since ZalsaNia 7.17)</para>
		/// <para>¦7.17¦</para>
		/// </summary>
		[EnumMember] ApproximatelyRadial = 7,
		/// <summary>
		/// The stria orientation is no specific direction.
		/// <para>(This feature is available since ZalsaNia 7.17)</para>
		/// <para>¦7.17¦</para>
		/// </summary>
		[EnumMember] NoSpecificDirection = 8,
	}
}
namespace ZalsaNia.Cad.Drafting.Automating.SurfaceFinishTools
{
	/// <summary>
	/// Indicates the category of a surface finish symbol.
	/// <para>(This feature is available since ZalsaNia 7.17)</para>
	/// <para>¦7.17¦</para>
	/// </summary>
	[DataContract]
	[AvailableSinceVersion(7, 17)]
	public enum SurfaceFinishSymbolType
	{
		/// <summary>
		/// Unclassified.
		/// <para>(This feature is available since ZalsaNia 7.17)</para>
		/// <para>¦7.17¦</para>
		/// </summary>
		[EnumMember] Unclassified = -1,
		/// <summary>
		/// None.
		/// <para>(This feature is available since ZalsaNia 7.17)</para>
		/// <para>¦7.17¦</para>
		/// </summary>
		[EnumMember] None = 0,
		/// <summary>
		/// Any process is allowed.
		/// <para>(This feature is available since ZalsaNia 7.17)</para>
		/// <para>¦7.17¦</para>
		/// </summary>
		[EnumMember] AnyProcessAllowed = 1,
		/// <summary>
		/// Material removed is required.
		/// <para>(This feature is available since ZalsaNia 7.17)</para>
		/// <para>¦7.17¦</para>
		/// </summary>
		[EnumMember] MaterialRemovalRequired = 2,
		/// <summary>
		/// No material removed.
		/// <para>(This feature is available since ZalsaNia 7.17)</para>
		/// <para>¦7.17¦</para>
		/// </summary>
		[EnumMember] NoMaterialRemoved = 3,
		/// <summary>
		/// The symbol is wave.
		/// <para>(This feature is available since ZalsaNia 7.17)</para>
		/// <para>¦7.17¦</para>
		/// </summary>
		[EnumMember] Wave = 4,
		/// <summary>
		/// The symbol is delta.
		/// <para>(This feature is available since ZalsaNia 7.17)</para>
		/// <para>¦7.17¦</para>
		/// </summary>
		[EnumMember] Delta = 5,
	}
}
