using System.Collections.Generic;
using System.ServiceModel;
using ZalsaNia.Kernel.Automating;

namespace ZalsaNia.Cad.Design.Automating
{
	/// <summary>
	/// Describes WCF services used to handle representations.
	/// </summary>
	/// 
	[ServiceContract]
	[AvailableSinceVersion(7, 7, 201, 100)]
	public interface IRepresentations
	{
		#region Representations management

		/// <summary>
		/// Gets the list of all the representations of an assembly document.
		/// </summary>
		///
		/// <param name="inDocumentId">The ID of document of assembly type (storable in a .TopAsm file).</param>
		/// <returns>The element IDs of representations of assembly. These elements are of representation type (TypeName = "ZalsaNia.Cad.Design.Representation4").</returns>
		///
		/// <exception cref="UnsuitableDocumentException">If the document is not an assembly document.</exception>
		///
		[OperationContract]
		[AvailableSinceVersion(7, 7, 201, 100)]
		List<ElementId> GetRepresentations(DocumentId inDocumentId);

		/// <summary>
		/// Gets the current representation of an assembly document.
		/// </summary>
		///
		/// <param name="inDocumentId">The ID of document of assembly type (storable in a .TopAsm file).</param>
		/// <returns>The element ID of representation of assembly. This element is of representation type (TypeName = "ZalsaNia.Cad.Design.Representation4").</returns>
		///
		/// <exception cref="UnsuitableDocumentException">If the document is not an assembly document.</exception>
		///
		[OperationContract]
		[AvailableSinceVersion(7, 7, 201, 100)]
		ElementId GetCurrentRepresentation(DocumentId inDocumentId);

		/// <summary>
		/// Sets the current representation of an assembly document.
		/// </summary>
		///
		/// <param name="inElementId">The ID of element of representation type of assembly.</param>
		///
		/// <exception cref="Kernel.Automating.AutomatingException">If the element is not of representation type (TypeName = "ZalsaNia.Cad.Design.Representation4").</exception>
		///
		[OperationContract]
		[AvailableSinceVersion(7, 10, 0, 0)]
		void SetCurrentRepresentation(ElementId inElementId);

		/// <summary>
		/// Gets the detailed representation of an assembly document.
		/// </summary>
		///
		/// <param name="inDocumentId">The ID of document of assembly type (storable in a .TopAsm file).</param>
		/// <returns>The element ID of representation of assembly. This element is of representation type (TypeName = "ZalsaNia.Cad.Design.Representation4").</returns>
		///
		/// <exception cref="UnsuitableDocumentException">If the document is not an assembly document.</exception>
		///
		[OperationContract]
		[AvailableSinceVersion(7, 7, 201, 100)]
		ElementId GetDetailedRepresentation(DocumentId inDocumentId);

		/// <summary>
		/// Gets the design representation of an assembly document.
		/// </summary>
		///
		/// <param name="inDocumentId">The ID of document of assembly type (storable in a .TopAsm file).</param>
		/// <returns>The element ID of representation of assembly. This element is of representation type (TypeName = "ZalsaNia.Cad.Design.Representation4").</returns>
		///
		/// <exception cref="UnsuitableDocumentException">If the document is not an assembly document.</exception>
		///
		[OperationContract]
		[AvailableSinceVersion(7, 7, 201, 100)]
		ElementId GetDesignRepresentation(DocumentId inDocumentId);

		/// <summary>
		/// Gets the simplified representation of an assembly document.
		/// </summary>
		///
		/// <param name="inDocumentId">The ID of document of assembly type (storable in a .TopAsm file).</param>
		/// <returns>The element ID of representation of assembly. This element is of representation type (TypeName = "ZalsaNia.Cad.Design.Representation4").</returns>
		///
		/// <exception cref="UnsuitableDocumentException">If the document is not an assembly document.</exception>
		///
		[OperationContract]
		[AvailableSinceVersion(7, 7, 201, 100)]
		ElementId GetSimplifiedRepresentation(DocumentId inDocumentId);

		/// <summary>
		/// Creates a simplified representation of an assembly document.
		/// </summary>
		///
		/// <param name="inDocumentId">The ID of document of assembly type (storable in a .TopAsm file).</param>
		/// <returns>The element ID of new representation of assembly. This element is of representation type (TypeName = "ZalsaNia.Cad.Design.Representation4").</returns>
		///
		/// <exception cref="UnsuitableDocumentException">If the document is not an assembly document.</exception>
		///
		[OperationContract]
		[AvailableSinceVersion(7, 7, 201, 100)]
		ElementId CreateSimplifiedRepresentation(DocumentId inDocumentId);

		/// <summary>
		/// Creates a new representation of an assembly document.
		/// </summary>
		///
		/// <param name="inDocumentId">The ID of document of assembly type (storable in a .TopAsm file).</param>
		/// <returns>The element ID of new representation of assembly. This element is of representation type (TypeName = "ZalsaNia.Cad.Design.Representation4").</returns>
		///
		/// <exception cref="UnsuitableDocumentException">If the document is not an assembly document.</exception>
		///
		[OperationContract]
		[AvailableSinceVersion(7, 10, 300, 120)]
		ElementId CreateRepresentation(DocumentId inDocumentId);

		#endregion Representations management

		#region Representation constituents management

		/// <summary>
		/// Gets all the constituent of a representation.
		/// </summary>
		/// <param name="inElementId">The ID of element of representation type.</param>
		/// <returns>The constituent ids of the representation. These are element IDs of assembly features that corresponds to the constituents of the representation.</returns>
		///
		/// <exception cref="Kernel.Automating.AutomatingException">If the element is not of representation type (TypeName = "ZalsaNia.Cad.Design.Representation4").</exception>
		///
		[OperationContract]
		[AvailableSinceVersion(7, 7, 201, 100)]
		List<ElementId> GetRepresentationConstituents(ElementId inElementId);

		/// <summary>
		/// Adds a new constituent to the representation.
		/// </summary>
		/// <param name="inElementId">The ID of element of representation type.</param>
		/// <param name="inConstituentId">The constituent ids of the representation. It is an element ID of features that corresponds to the constituent of the representation.</param>
		///
		/// <exception cref="Kernel.Automating.AutomatingException">If element is not of representation type (TypeName = "ZalsaNia.Cad.Design.Representation4").</exception>
		///
		[OperationContract]
		[AvailableSinceVersion(7, 7, 201, 100)]
		void AddRepresentationConstituent(ElementId inElementId, ElementId inConstituentId);

		/// <summary>
		/// Removes a constituent to the representation.
		/// </summary>
		/// <param name="inElementId">The ID of element of representation type.</param>
		/// <param name="inConstituentId">The constituent ids of the representation. It is an element ID of features that corresponds to the constituent of the representation.</param>
		///
		/// <exception cref="Kernel.Automating.AutomatingException">If element is not of representation type (TypeName = "ZalsaNia.Cad.Design.Representation4").</exception>
		///
		[OperationContract]
		[AvailableSinceVersion(7, 7, 201, 100)]
		void RemoveRepresentationConstituent(ElementId inElementId, ElementId inConstituentId);

		#endregion Representation constituents management
	}
}
