using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace ZalsaNia.Kernel.Automating
{
	/// <summary>
	/// Interface of the Elements service
	/// </summary>
	[ServiceContract]
	[AvailableSinceVersion(7, 6)]
	public interface IElements
	{
		/// <summary>
		/// Checks existency of the specified element
		/// </summary>
		/// <param name="inElementId">The id of the element</param>
		/// <returns>A boolean true if the element exists, false otherwise.</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 6)]
		bool Exists(ElementId inElementId);

		/// <summary>
		/// Gets the elements of the specified document.
		/// </summary>
		/// <param name="inDocumentId">The id of the document whose elements are desired.</param>
		/// <returns>The elements of the specified document.</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 6)]
		List<ElementId> GetElements(DocumentId inDocumentId);

		/// <summary>
		/// Gets a value indicating whether the specified element has a name.
		/// </summary>
		/// <param name="inElementId">The id of the element to test.</param>
		/// <returns>A boolean true if the element has a name, false otherwise.</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 6)]
		bool HasName(ElementId inElementId);

		/// <summary>
		/// Gets a value indicating whether the specified element has a unique name.
		/// </summary>
		/// <param name="inElementId">The id of the element to test.</param>
		/// <returns>A boolean true if the element has a unique name, false otherwise.</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 6)]
		bool HasUniqueName(ElementId inElementId);

		/// <summary>
		/// Gets a value indicating whether the specified element has a system name.
		/// </summary>
		/// <param name="inElementId">The id of the element to test.</param>
		/// <returns>A boolean true if the element has a system name, false otherwise.</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 6)]
		bool HasSystemName(ElementId inElementId);

		/// <summary>
		/// Gets the name of the specified element.
		/// </summary>
		/// <param name="inElementId">The id of the element whose name is desired.</param>
		/// <returns>The name of the element if it has one, an empty string otherwise.</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 6)]
		string GetName(ElementId inElementId);

		/// <summary>
		/// Gets the friendly name of the specified element.
		/// </summary>
		/// <param name="inElementId">The id of the element whose friendly name is desired.</param>
		/// <returns>The friendly name of the element if it has one, an empty string otherwise.</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 6)]
		string GetFriendlyName(ElementId inElementId);

		/// <summary>
		/// Gets a value indicating whether the specified element is renamable.
		/// </summary>
		/// <param name="inElementId">The id of the element to test.</param>
		/// <returns>A boolean true if the element is renamable, false otherwise.</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 6)]
		bool IsRenamable(ElementId inElementId);

		/// <summary>
		/// Sets the name of the specified element.
		/// </summary>
		/// <param name="inElementId">The id of the element whose name is to be set.</param>
		/// <param name="inName">The new name.</param>
		[OperationContract]
		[AvailableSinceVersion(7, 6)]
		void SetName(ElementId inElementId, string inName);

		/// <summary>
		/// Gets a value indicating whether the specified element is deletable.
		/// </summary>
		/// <param name="inElementId">The id of the element to test.</param>
		/// <returns>A boolean true if the element is deletable, false otherwise.</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 6)]
		bool IsDeletable(ElementId inElementId);

		/// <summary>
		/// Deletes the specified element.
		/// </summary>
		/// <param name="inElementId">The id of the element to delete.</param>
		[OperationContract]
		[AvailableSinceVersion(7, 6)]
		void Delete(ElementId inElementId);

		/// <summary>
		/// Deletes several specified element.
		/// </summary>
		/// <param name="inElementIds">The ids of the elements to delete</param>
		[OperationContract]
		[AvailableSinceVersion(7, 6)]
		void DeleteSeveral(List<ElementId> inElementIds);

		/// <summary>
		/// Gets a value indicating whether the specified element is modifiable.
		/// </summary>
		/// <param name="inElementId">The id of the element to test.</param>
		/// <returns>A boolean true if the element is modifiable, false otherwise.</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 6)]
		bool IsModifiable(ElementId inElementId);

		/// <summary>
		/// Searches for an element by its name.
		/// </summary>
		/// <param name="inDocument">The id of the document in which the element is to be searched.</param>
		/// <param name="inName">The name of the element to be searched.</param>
		/// <returns>The found element, invalid if no element found.</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 6)]
		ElementId SearchByName(DocumentId inDocument, string inName);

		/// <summary>
		/// Gets the Guid of the type of the specified element.
		/// </summary>
		/// <param name="inElementId">The id of the element whose type Guid is desired.</param>
		/// <returns>The Guid of the type of the element.</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 6)]
		Guid GetTypeGuid(ElementId inElementId);

		/// <summary>
		/// Gets the full name of the type of the specified element.
		/// </summary>
		/// <param name="inElementId">The id of the element whose type full name is desired.</param>
		/// <returns>The full name of the type of the element.</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 6)]
		string GetTypeFullName(ElementId inElementId);

		/// <summary>
		/// Gets the direct owner of the specified element.
		/// </summary>
		/// <param name="inElementId">The id of the element whose owner is desired.</param>
		/// <returns>The direct owner of the element if it has any, invalid element id otherwise.</returns>
		/// <remarks>
		/// The owner corresponds to the parent in the data structure of the document.
		/// </remarks>
		[OperationContract]
		[AvailableSinceVersion(7, 6)]
		ElementId GetOwner(ElementId inElementId);

		/// <summary>
		/// Gets the constituents of the specified element.
		/// </summary>
		/// <param name="inElementId">The id of the element whose constituents are desired.</param>
		/// <returns>The constituents of the element.</returns>
		/// <remarks>
		/// Constituents denote the direct children of an element in the data structure of the document.
		/// </remarks>
		[OperationContract]
		[AvailableSinceVersion(7, 6)]
		List<ElementId> GetConstituents(ElementId inElementId);

		/// <summary>
		/// Gets the parent of the specified element.
		/// </summary>
		/// <param name="inElementId">The id of the element whose parent is desired.</param>
		/// <returns>The parent of the element if it is a constituent of an element, invalid element id otherwise.</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 6)]
		ElementId GetParent(ElementId inElementId);

		/// <summary>
		/// Gets a value indicating whether the specified element has a description.
		/// </summary>
		/// <param name="inElementId">The id of the element to test.</param>
		/// <returns>A boolean true if the element has a description, false otherwise.</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 6)]
		bool HasDescription(ElementId inElementId);

		/// <summary>
		/// Gets the description of the specified element if it has one.
		/// </summary>
		/// <param name="inElementId">The id of the element whose description is desired.</param>
		/// <returns>The description of the element if it has one, an empty string otherwise.</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 6)]
		string GetDescription(ElementId inElementId);

		/// <summary>
		/// Sets the description of the specified element
		/// </summary>
		/// <param name="inElementId">The id of the element whose description is to be set.</param>
		/// <param name="inDescription">The description.</param>
		[OperationContract]
		[AvailableSinceVersion(7, 6)]
		void SetDescription(ElementId inElementId, string inDescription);

		/// <summary>
		/// Gets a value indicating whether the specified element has a comment.
		/// </summary>
		/// <param name="inElementId">The id of the element to test.</param>
		/// <returns>A boolean true if the element has a comment, false otherwise.</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 6)]
		bool HasComment(ElementId inElementId);

		/// <summary>
		/// Gets the comment of the specified element if it has one.
		/// </summary>
		/// <param name="inElementId">The id of the element whose comment is desired.</param>
		/// <returns>The comment of the element if it has one, an empty string otherwise.</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 6)]
		string GetComment(ElementId inElementId);

		/// <summary>
		/// Sets the comment of the specified element.
		/// </summary>
		/// <param name="inElementId">The id of the element whose comment is to be set.</param>
		/// <param name="inComment">The comment.</param>
		[OperationContract]
		[AvailableSinceVersion(7, 6)]
		void SetComment(ElementId inElementId, string inComment);

		/// <summary>
		/// Gets a value indicating whether the specified element is visible.
		/// </summary>
		/// <param name="inElementId">The id of the element to test.</param>
		/// <returns>A boolean true if the element is visible, false otherwise.</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 6)]
		bool IsVisible(ElementId inElementId);

		/// <summary>
		/// Hides the specified element.
		/// </summary>
		/// <param name="inElementId">The id of the element to hide.</param>
		[OperationContract]
		[AvailableSinceVersion(7, 6)]
		void Hide(ElementId inElementId);

		/// <summary>
		/// Shows the specified element.
		/// </summary>
		/// <param name="inElementId">The id of the element to show.</param>
		[OperationContract]
		[AvailableSinceVersion(7, 6)]
		void Show(ElementId inElementId);

		/// <summary>
		/// Gets a value indicating whether the specified element has a color.
		/// </summary>
		/// <param name="inElementId">The id of the element to test.</param>
		/// <returns>A boolean true if the element has a color, false otherwise.</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 6)]
		bool HasColor(ElementId inElementId);

		/// <summary>
		/// Gets a value indicating whether the specified element color is modifiable.
		/// </summary>
		/// <param name="inElementId">The id of the element to test.</param>
		/// <returns>A boolean true if the element color is modifiable, false otherwise.</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 6)]
		bool IsColorModifiable(ElementId inElementId);

		/// <summary>
		/// Gets the color of the specified element.
		/// </summary>
		/// <param name="inElementId">The id of the element whose color is desired.</param>
		/// <returns>The color of the element if it has one, the black color otherwise.</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 6)]
		Color GetColor(ElementId inElementId);

		/// <summary>
		/// Sets the color of the specified element.
		/// </summary>
		/// <param name="inElementId">The id of the element whose color is to be set.</param>
		/// <param name="inColor">The new color.</param>
		[OperationContract]
		[AvailableSinceVersion(7, 6)]
		void SetColor(ElementId inElementId, Color inColor);

		/// <summary>
		/// Gets a value indicating whether the specified element has a transparency.
		/// </summary>
		/// <param name="inElementId">The id of the element to test.</param>
		/// <returns>A boolean true if the element has a transparency, false otherwise.</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 6)]
		bool HasTransparency(ElementId inElementId);

		/// <summary>
		/// Gets a value indicating whether the specified element transparency is modifiable.
		/// </summary>
		/// <param name="inElementId">The id of the element to test.</param>
		/// <returns>A boolean true if the element transparency is modifiable, false otherwise.</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 6)]
		bool IsTransparencyModifiable(ElementId inElementId);

		/// <summary>
		/// Gets the transparency of the specified element.
		/// </summary>
		/// <param name="inElementId">The id of the element whose transparency is desired.</param>
		/// <returns>The transparency of the element if it has one, 1 (opaque) otherwise.</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 6)]
		Double GetTransparency(ElementId inElementId);

		/// <summary>
		/// Sets the transparency of the specified element.
		/// </summary>
		/// <param name="inElementId">The id of the element whose transparency is to be set.</param>
		/// <param name="inTransparency">The new transparency.</param>
		[OperationContract]
		[AvailableSinceVersion(7, 6)]
		void SetTransparency(ElementId inElementId, Double inTransparency);

		/// <summary>
		/// Gets a value indicating whether the specified element is invalid.
		/// </summary>
		/// <param name="inElementId">The id of the element to test.</param>
		/// <returns>A boolean true if the element is invalid, false otherwise.</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 6)]
		bool IsInvalid(ElementId inElementId);

		/// <summary>
		/// Gets a value indicating whether the specified element is alive.
		/// </summary>
		/// <param name="inElementId">The id of the element to test.</param>
		/// <returns>A boolean true if the element is alive, false otherwise.</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 6)]
		bool IsAlive(ElementId inElementId);

		/// <summary>
		/// Gets the properties of an element.
		/// </summary>
		/// <param name="inElementId">The id of the element.</param>
		[OperationContract]
		[AvailableSinceVersion(7, 8, 300, 60)]
		List<String> GetProperties(ElementId inElementId);

		/// <summary>
		/// Gets the localized domain name of a property.
		/// </summary>
		/// <param name="inElementId">The id of the element.</param>
		/// <param name="inFullName">The full name of the property.</param>
		/// <returns>The localized domain name of the specified property.</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 8, 300, 60)]
		String GetPropertyLocalizedDomainName(ElementId inElementId, String inFullName);

		/// <summary>
		/// Gets the localized name of a property.
		/// </summary>
		/// <param name="inElementId">The id of the element.</param>
		/// <param name="inFullName">The full name of the property.</param>
		/// <returns>The localized name of the specified property.</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 8, 300, 60)]
		String GetPropertyLocalizedName(ElementId inElementId, String inFullName);

		/// <summary>
		/// Gets the type of a property.
		/// </summary>
		/// <param name="inElementId">The id of the element.</param>
		/// <param name="inFullName">The full name of the property.</param>
		/// <returns>The type of the specified property.</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 8, 300, 60)]
		PropertyType GetPropertyType(ElementId inElementId, String inFullName);

		/// <summary>
		/// Gets the real value of a property.
		/// </summary>
		/// <param name="inElementId">The id of the document element.</param>
		/// <param name="inFullName">The full name of the property.</param>
		/// <returns>The double value of the property.</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 8, 300, 60)]
		Double GetPropertyRealValue(ElementId inElementId, String inFullName);

		/// <summary>
		/// Gets the real unit of a property.
		/// </summary>
		/// <param name="inElementId">The id of the element.</param>
		/// <param name="inFullName">The full name of the property.</param>
		/// <param name="outUnitType">The unit type of the property.</param>
		/// <param name="outUnitSymbol">The symbol of the unit of the property.</param>
		[OperationContract]
		[AvailableSinceVersion(7, 8, 300, 60)]
		void GetPropertyRealUnit(ElementId inElementId, String inFullName, out UnitType outUnitType, out String outUnitSymbol);

		/// <summary>
		/// Gets the integer value of a property.
		/// </summary>
		/// <param name="inElementId">The id of the element.</param>
		/// <param name="inFullName">The full name of the property.</param>
		/// <returns>The integer value of the property.</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 8, 300, 60)]
		Int32 GetPropertyIntegerValue(ElementId inElementId, String inFullName);

		/// <summary>
		/// Gets the boolean value of a property.
		/// </summary>
		/// <param name="inElementId">The id of the element.</param>
		/// <param name="inFullName">The full name of the property.</param>
		/// <returns>The boolean value of the property.</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 8, 300, 60)]
		Boolean GetPropertyBooleanValue(ElementId inElementId, String inFullName);

		/// <summary>
		/// Gets the text value of a property.
		/// </summary>
		/// <param name="inElementId">The id of the element.</param>
		/// <param name="inFullName">The full name of the property.</param>
		/// <returns>The string value of the property.</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 8, 300, 60)]
		string GetPropertyTextValue(ElementId inElementId, String inFullName);

		/// <summary>
		/// Gets the date time value of a property.
		/// </summary>
		/// <param name="inElementId">The id of the element.</param>
		/// <param name="inFullName">The full name of the property.</param>
		/// <returns>The DateTime value of the property.</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 8, 300, 60)]
		DateTime GetPropertyDateTimeValue(ElementId inElementId, String inFullName);
	}
}
