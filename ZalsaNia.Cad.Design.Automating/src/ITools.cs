using System.Collections.Generic;
using System.ServiceModel;

using ZalsaNia.Kernel.Automating;
using ZalsaNia.Cad.Design.Automating;

namespace ZalsaNia.Cad.Design.Automating
{
	#region Service contracts
	/// <summary>
	/// Remote contract for part symmetry, mirror and derived documents, stock management, auxiliary
	/// elements and detailing inheritance; numbered variants such as GetStockManagement2 extend a
	/// signature by adding an operation, because changing a published operation contract would
	/// break existing clients.
	/// </summary>
	[AvailableSinceVersion(7, 10, 0, 0)]
	[ServiceContract]
	public interface ITools
	{
		#region Methods

			#region Queries

				/// <summary>
				/// True when the document carries symmetry; GetSymmetries then lists the symmetry
				/// elements.
				/// </summary>
				[AvailableSinceVersion(7, 10, 0, 0)]
				[OperationContract]
				bool IsSymmetrical(DocumentId inDocumentId);

				/// <summary>
				/// Returns empty array if <paramref name="inDocumentId"/> is not symmetrical
				/// </summary>
				[AvailableSinceVersion(7, 10, 0, 0)]
				[OperationContract]
				List<ElementId> GetSymmetries(DocumentId inDocumentId);

				/// <summary>
				/// If <paramref name="inElementId"/> is not a symmetry element in document, returns <see cref="SymmetryType.None"/>
				/// </summary>
				[AvailableSinceVersion(7, 10, 0, 0)]
				[OperationContract]
				SymmetryType GetSymmetryType(ElementId inElementId);

				/// <summary>
				/// Valid only for an element whose GetSymmetryType reports a plane symmetry.
				/// </summary>
				[AvailableSinceVersion(7, 10, 0, 0)]
				[OperationContract]
				void GetPlaneSymmetry(ElementId inElementId, out SmartPlane3D outPlane);

				/// <summary>
				/// Replaces the plane of an existing plane symmetry element; check its type with
				/// GetSymmetryType first.
				/// </summary>
				[AvailableSinceVersion(7, 10, 0, 0)]
				[OperationContract]
				void SetPlaneSymmetry(ElementId inElementId, SmartPlane3D inPlane);

				/// <summary>
				/// Does nothing if <paramref name="inDocumentId"/> is not a design document
				/// </summary>
				[AvailableSinceVersion(7, 10, 0, 0)]
				[OperationContract]
				ElementId CreatePlaneSymmetry(DocumentId inDocumentId, SmartPlane3D inPlane);

				/// <summary>
				/// Valid only for an element whose GetSymmetryType reports a revolution symmetry.
				/// </summary>
				[AvailableSinceVersion(7, 10, 0, 0)]
				[OperationContract]
				void GetRevolutionSymmetry(ElementId inElementId, out SmartAxis3D outAxis);

				/// <summary>
				/// Replaces the axis of an existing revolution symmetry element; check its type
				/// with GetSymmetryType first.
				/// </summary>
				[AvailableSinceVersion(7, 10, 0, 0)]
				[OperationContract]
				void SetRevolutionSymmetry(ElementId inElementId, SmartAxis3D inAxis);

				/// <summary>
				/// Does nothing if <paramref name="inDocumentId"/> is not a design document
				/// </summary>
				[AvailableSinceVersion(7, 10, 0, 0)]
				[OperationContract]
				ElementId CreateRevolutionSymmetry(DocumentId inDocumentId, SmartAxis3D inAxis);

				/// <summary>
				/// Returns a null id if <paramref name="inDocumentId"/> has no symmetrical counterpart
				/// </summary>
				[AvailableSinceVersion(7, 10, 0, 0)]
				[OperationContract]
				DocumentId SearchSymmetricalDocument(DocumentId inDocumentId);

				/// <summary>
				/// Returns a null id if <paramref name="inDocumentId"/> has no mirror counterpart
				/// </summary>
				[AvailableSinceVersion(7, 10, 0, 0)]
				[OperationContract]
				DocumentId SearchMirrorDocument(DocumentId inDocumentId);

				/// <summary>
				/// True when the document is itself a mirror; SearchMirrorDocument finds the
				/// counterpart of a document instead.
				/// </summary>
				[AvailableSinceVersion(7, 10, 0, 0)]
				[OperationContract]
				bool IsMirror(DocumentId inDocumentId);

				/// <summary>
				/// Returns a null id if <paramref name="inDocumentId"/> has no mirror counterpart
				/// </summary>
				[AvailableSinceVersion(7, 10, 0, 0)]
				[OperationContract]
				DocumentId CreateMirrorDocument(PdmObjectId inOwnerId, DocumentId inDocumentId, bool inUseDefaultTemplate);

				/// <summary>
				/// True when the document is derived from another; GetBaseDocument then returns the
				/// base document.
				/// </summary>
				[AvailableSinceVersion(7, 10, 0, 0)]
				[OperationContract]
				bool IsDerived(DocumentId inDocumentId);

				/// <summary>
				/// Returns empty id if <paramref name="inDocumentId"/> is not a derived document
				/// </summary>
				[AvailableSinceVersion(7, 10, 0, 0)]
				[OperationContract]
				DocumentId GetBaseDocument(DocumentId inDocumentId);

				/// <summary>
				/// Each boolean reports whether the derived document inherits that item from its
				/// base document; system parameters not covered by a dedicated flag are listed one
				/// by one in outOtherSystemParameters.
				/// </summary>
				[AvailableSinceVersion(7, 10, 0, 0)]
				[OperationContract]
				void GetDerivationInheritances(DocumentId inDocumentId, out bool outName, out bool outDescription, out bool outCode, out bool outPartNumber, out bool outComplementaryPartNumber, out bool outManufacturer, out bool outManufacturerPartNumber, out bool outComment, out List<ElementId> outOtherSystemParameters, out bool outNonSystemParameters, out bool outPoints, out bool outAxes, out bool outPlanes, out bool outFrames, out bool outSketches, out bool outShapes, out bool outPublishings, out bool outFunctions, out bool outSymmetries, out bool outUnsectionabilities, out bool outRepresentations, out bool outSets, out bool outCameras);

				/// <summary>
				/// Argument order must match GetDerivationInheritances exactly, since the many
				/// boolean parameters are positional and a shifted value would silently switch the
				/// wrong inheritance.
				/// </summary>
				[AvailableSinceVersion(7, 10, 0, 0)]
				[OperationContract]
				void SetDerivationInheritances(DocumentId inDocumentId, bool inName, bool inDescription, bool inCode, bool inPartNumber, bool inComplementaryPartNumber, bool inManufacturer, bool inManufacturerPartNumber, bool inComment, List<ElementId> inOtherSystemParameters, bool inNonSystemParameters, bool inPoints, bool inAxes, bool inPlanes, bool inFrames, bool inSketches, bool inShapes, bool inPublishings, bool inFunctions, bool inSymmetries, bool inUnsectionabilities, bool inRepresentations, bool inSets, bool inCameras);

				/// <summary>
				/// If <paramref name="inDocumentId"/> has no derived counterpart, returns a null id
				/// </summary>
				[AvailableSinceVersion(7, 10, 0, 0)]
				[OperationContract]
				DocumentId CreateDerivedDocument(PdmObjectId inOwnerId, DocumentId inDocumentId, bool inUseDefaultTemplate);

				/// <summary>
				/// If <paramref name="inDocumentId"/> is not a design document, returns <see cref="StockManagementType.Unclassified"/>
				/// </summary>
				[AvailableSinceVersion(7, 10, 0, 0)]
				[OperationContract]
				void GetStockManagement(DocumentId inDocumentId, out StockManagementType outType, out DocumentId outStockDocumentId, out ElementId outStockOccurrenceId, out SmartText outStockName, out SmartText outStockDescription, out SmartText outStockPartNumber, out SmartText outStockMajorRevision);

				/// <summary>
				/// If <paramref name="inDocumentId"/> is not a design document, returns <see cref="StockManagementType.Unclassified"/>
				/// </summary>
				[AvailableSinceVersion(7, 11, 0, 0)]
				[OperationContract]
				void GetStockManagement2(DocumentId inDocumentId, out StockManagementType outType, out DocumentId outStockDocumentId, out ElementId outStockOccurrenceId, out SmartText outStockName, out SmartText outStockDescription, out SmartText outStockPartNumber, out SmartText outStockMajorRevision, out SmartText outStockDimensions);

				/// <summary>
				/// If <paramref name="inDocumentId"/> is not a design document, does nothing
				/// If <see cref="StockManagementType"/> is <see cref="StockManagementType.Unclassified"/> or <see cref="StockManagementType.LinkWithDocument"/>, returns an empty <see cref="ElementId"/>
				/// If <see cref="StockManagementType"/> is <see cref="StockManagementType.Unclassified"/>, <see cref="StockManagementType.LinkWithInlineOccurrence"/>, <see cref="StockManagementType.LinkWithExternalOccurrence"/> or <see cref="StockManagementType.CylinderShapedStock"/> throws an exception
				/// </summary>
				[AvailableSinceVersion(7, 10, 0, 0)]
				[OperationContract]
				void GetStockParameters(DocumentId inDocumentId, out ElementId outStockName, out ElementId outStockDescription, out ElementId outStockPartNumber, out ElementId outStockMajorRevision);
				
				/// <summary>
				/// If <paramref name="inDocumentId"/> is not a design document, does nothing
				/// If <see cref="StockManagementType"/> is <see cref="StockManagementType.Unclassified"/> or <see cref="StockManagementType.LinkWithDocument"/>, returns an empty <see cref="ElementId"/>
				/// If <see cref="StockManagementType"/> is <see cref="StockManagementType.Unclassified"/>, <see cref="StockManagementType.LinkWithInlineOccurrence"/>, <see cref="StockManagementType.LinkWithExternalOccurrence"/> throws an exception
				/// </summary>
				[AvailableSinceVersion(7, 11, 0, 0)]
				[OperationContract]
				void GetStockParameters2(DocumentId inDocumentId, out ElementId outStockName, out ElementId outStockDescription, out ElementId outStockPartNumber, out ElementId outStockMajorRevision, out ElementId outStockDimensions);

				/// <summary>
				/// Does nothing if <paramref name="inDocumentId"/> is not a design document
				/// A stock handled by document must be given with <see cref="StockManagementType.LinkWithDocument"/>
				/// A stock handled by ZalsaNia'Design occurrence must be given with <see cref="StockManagementType.LinkWithInlineOccurrence"/>
				/// A stock handled by an occurrence in another live document must be given with <see cref="StockManagementType.LinkWithExternalOccurrence"/>
				/// Cylinder shaped stock must be given with <see cref="StockManagementType.CylinderShapedStock"/>
				/// </summary>
				[AvailableSinceVersion(7, 10, 0, 0)]
				[OperationContract]
				void SetStockManagement(DocumentId inDocumentId, StockManagementType inType, DocumentId inStockDocumentId, ElementId inStockOccurrenceId, SmartText inStockName, SmartText inStockDescription, SmartText inStockPartNumber, SmartText inStockMajorRevision);

				/// <summary>
				/// Does nothing if <paramref name="inDocumentId"/> is not a design document
				/// A stock handled by document must be given with <see cref="StockManagementType.LinkWithDocument"/>
				/// A stock handled by ZalsaNia'Design occurrence must be given with <see cref="StockManagementType.LinkWithInlineOccurrence"/>
				/// A stock handled by an occurrence in another live document must be given with <see cref="StockManagementType.LinkWithExternalOccurrence"/>
				/// Cylinder shaped stock must be given with <see cref="StockManagementType.CylinderShapedStock"/>
				/// </summary>
				[AvailableSinceVersion(7, 11, 0, 0)]
				[OperationContract]
				void SetStockManagement2(DocumentId inDocumentId, StockManagementType inType, DocumentId inStockDocumentId, ElementId inStockOccurrenceId, SmartText inStockName, SmartText inStockDescription, SmartText inStockPartNumber, SmartText inStockMajorRevision, SmartText inStockDimensions);

				/// <summary>
				/// Create a new auxiliairy element recursively from an array containing elements of an auxiliairy element. Useful to retrieve an auxiliairy element in another design document
				/// </summary>
				[AvailableSinceVersion(7, 13, 0, 0)]
				[OperationContract]
				ElementId CreateAuxiliairyElement(DocumentId inDocumentId, List<ElementId> inConstituents);

				/// <summary>
				/// Recursively inherit detailings from an element with a given document
				/// </summary>
				[AvailableSinceVersion(7, 16, 0, 0)]
				[OperationContract]
				ElementId InheritDetailingsElements(ElementId inElementToInheritDetailings, EntityCopyNameMode inEntityCopyNameMode, string inPrefixName);

				/// <summary>
				/// If <paramref name="inDocumentId"/> is not a configuration document, returns an empty id
				/// If <paramref name="inDocumentId"/> is a configuration document, returns the configuration document of the instance on which <paramref name="inDocumentId"/> is based on
				/// </summary>
				[AvailableSinceVersion(7, 17, 0, 0)]
				[OperationContract]
				DocumentId GetInstanceFamilyDocument(DocumentId inDocumentId);

			#endregion

		#endregion
	}
	#endregion
}
