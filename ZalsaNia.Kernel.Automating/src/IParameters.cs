using System;

using System.Collections.Generic;
using System.ServiceModel;

namespace ZalsaNia.Kernel.Automating
{
	/// <summary>	
	/// This service handles parameters for a given document.
	/// </summary>
	[ServiceContract]
	[AvailableSinceVersion(7, 6)]
	public interface IParameters
	{
		/// <summary>
		/// Gets the parameters of a document.
		/// </summary>
		/// <param name="inDocumentId">Document</param>
		[AvailableSinceVersion(7, 6)]
		[OperationContract]
		List<ElementId> GetParameters(DocumentId inDocumentId);

		/// <summary>
		/// Gets the parameters folder of a document.
		/// </summary>
		/// <param name="inDocumentId">Document</param>
		[AvailableSinceVersion(7, 10)]
		[OperationContract]
		ElementId GetParametersFolder(DocumentId inDocumentId);

		/// <summary>
		/// Gets the system parameters folder of a document.
		/// </summary>
		/// <param name="inDocumentId">Document</param>
		[AvailableSinceVersion(7, 10)]
		[OperationContract]
		ElementId GetSystemParametersFolder(DocumentId inDocumentId);

		/// <summary>
		/// Gets the type of a parameter.
		/// </summary>
		/// <param name="inElementId">Element</param>
		[AvailableSinceVersion(7, 6)]
		[OperationContract]
		ParameterType GetParameterType(ElementId inElementId);

		/// <summary>
		/// Gets a value indicating whether a parameter has a value.
		/// </summary>
		/// <param name="inElementId">Element</param>
		[AvailableSinceVersion(7, 6)]
		[OperationContract]
		bool HasValue(ElementId inElementId);

		/// <summary>
		/// Clears the value of a parameter.
		/// </summary>
		/// <param name="inElementId">Element</param>
		[AvailableSinceVersion(7, 6)]
		[OperationContract]
		void ClearValue(ElementId inElementId);

		/// <summary>
		/// Gets the real value of a parameter.
		/// </summary>
		/// <param name="inElementId">Element</param>
		[AvailableSinceVersion(7, 6)]
		[OperationContract]
		double GetRealValue(ElementId inElementId);

		/// <summary>
		/// Sets the real value of a parameter.
		/// </summary>
		/// <param name="inElementId">Element</param>
		/// <param name="inValue">Value</param>
		[AvailableSinceVersion(7, 6)]
		[OperationContract]
		void SetRealValue(ElementId inElementId, double inValue);

		/// <summary>
		/// Gets the real unit of a parameter.
		/// </summary>
		/// <param name="inElementId">Element</param>
		/// <param name="outUnitType">Unit type</param>
		/// <param name="outUnitSymbol">Unit symbol</param>
		[AvailableSinceVersion(7, 6)]
		[OperationContract]
		void GetRealUnit(ElementId inElementId, out UnitType outUnitType, out string outUnitSymbol);

		/// <summary>
		/// Sets the real unit of a parameter.
		/// </summary>
		/// <param name="inElementId">Element</param>
		/// <param name="inUnitType">Unit type</param>
		/// <param name="inUnitSymbol">Unit symbol</param>
		[AvailableSinceVersion(7, 6)]
		[OperationContract]
		void SetRealUnit(ElementId inElementId, UnitType inUnitType, string inUnitSymbol);

		/// <summary>
		/// Creates a new real parameter within a document.
		/// </summary>
		/// <param name="inDocumentId">Document</param>
		/// <param name="inUnitType">Unit type</param>
		/// <param name="inValue">Value</param>
		[AvailableSinceVersion(7, 6)]
		[OperationContract]
		ElementId CreateRealParameter(DocumentId inDocumentId, UnitType inUnitType, double inValue);

		/// <summary>
		/// Creates a new smart real parameter within a document.
		/// </summary>
		/// <param name="inDocumentId">Document</param>
		/// <param name="inSmartReal">Smart real</param>
		[AvailableSinceVersion(7, 6)]
		[OperationContract]
		ElementId CreateSmartRealParameter(DocumentId inDocumentId, SmartReal inSmartReal);

		/// <summary>
		/// Sets the smart real parameter creation from a real parameter.
		/// </summary>
		/// <param name="inElementId">Element</param>
		/// <param name="inSmartReal">Smart real</param>
		[AvailableSinceVersion(7, 8)]
		[OperationContract]
		void SetSmartRealParameterCreation(ElementId inElementId, SmartReal inSmartReal);

		/// <summary>
		/// Gets the smart real parameter creation from a real parameter.
		/// </summary>
		/// <param name="inElementId">Element</param>
		/// <param name="outSmartReal">Smart real</param>
		[AvailableSinceVersion(7, 8)]
		[OperationContract]
		void GetSmartRealParameterCreation(ElementId inElementId, out SmartReal outSmartReal);

		/// <summary>
		/// Sets a value indicating whether the unit of a real parameter is automatic at creation.
		/// </summary>
		/// <param name="inElementId">Element</param>
		/// <param name="inIsUnitAuto">Value indicating whether the unit is automatic</param>
		[AvailableSinceVersion(7, 8)]
		[OperationContract]
		void SetSmartRealParameterCreationUnitAuto(ElementId inElementId, bool inIsUnitAuto);

		/// <summary>
		/// Gets a value indicating whether the unit of a real parameter is automatic at creation.
		/// </summary>
		/// <param name="inElementId">Element</param>
		[AvailableSinceVersion(7, 8)]
		[OperationContract]
		bool IsSmartRealParameterCreationUnitAuto(ElementId inElementId);

		/// <summary>
		/// Creates a new real publishing within a document.
		/// </summary>
		/// <param name="inDocumentId">Document</param>
		/// <param name="inDescription">Description</param>
		/// <param name="inDefinition">Smart real</param>
		[AvailableSinceVersion(7, 8)]
		[OperationContract]
		ElementId PublishReal(DocumentId inDocumentId, string inDescription, SmartReal inDefinition);

		/// <summary>
		/// Sets the real publishing definition of a parameter.
		/// </summary>
		/// <param name="inElementId">Element</param>
		/// <param name="inDefinition">Smart real</param>
		[AvailableSinceVersion(7, 8)]
		[OperationContract]
		void SetRealPublishingDefinition(ElementId inElementId, SmartReal inDefinition);

		/// <summary>
		/// Returns the smart real of a publishing definition.
		/// </summary>
		/// <param name="inElementId">Element</param>
		[AvailableSinceVersion(7, 8)]
		[OperationContract]
		SmartReal GetRealPublishingDefinition(ElementId inElementId);

		/// <summary>
		/// Gets the integer value of a parameter.
		/// </summary>
		/// <param name="inElementId">Element</param>
		[AvailableSinceVersion(7, 6)]
		[OperationContract]
		int GetIntegerValue(ElementId inElementId);

		/// <summary>
		/// Sets the integer value of a parameter.
		/// </summary>
		/// <param name="inElementId">Element</param>
		/// <param name="inValue">Value</param>
		[AvailableSinceVersion(7, 6)]
		[OperationContract]
		void SetIntegerValue(ElementId inElementId, int inValue);

		/// <summary>
		/// Creates a new integer parameter within a document.
		/// </summary>
		/// <param name="inDocumentId">Document</param>
		/// <param name="inValue">Value</param>
		[AvailableSinceVersion(7, 6, 301, 40)]
		[OperationContract]
		ElementId CreateIntegerParameter(DocumentId inDocumentId, int inValue);

		/// <summary>
		/// Creates a new integer publishing within a document.
		/// </summary>
		/// <param name="inDocumentId">Document</param>
		/// <param name="inDescription">Description</param>
		/// <param name="inDefinition">Smart integer</param>
		[AvailableSinceVersion(7, 8)]
		[OperationContract]
		ElementId PublishInteger(DocumentId inDocumentId, string inDescription, SmartInteger inDefinition);

		/// <summary>
		/// Sets the integer publishing definition of a parameter.
		/// </summary>
		/// <param name="inElementId">Element</param>
		/// <param name="inDefinition">Smart integer</param>
		[AvailableSinceVersion(7, 8)]
		[OperationContract]
		void SetIntegerPublishingDefinition(ElementId inElementId, SmartInteger inDefinition);

		/// <summary>
		/// Gets the smart integer of a publishing definition.
		/// </summary>
		/// <param name="inElementId">Element</param>
		[AvailableSinceVersion(7, 8)]
		[OperationContract]
		SmartInteger GetIntegerPublishingDefinition(ElementId inElementId);

		/// <summary>
		/// Gets the boolean value of a parameter.
		/// </summary>
		/// <param name="inElementId">Element</param>
		[AvailableSinceVersion(7, 6)]
		[OperationContract]
		bool GetBooleanValue(ElementId inElementId);

		/// <summary>
		/// Sets the boolean value of a parameter.
		/// </summary>
		/// <param name="inElementId">Element</param>
		/// <param name="inValue">Value</param>
		[AvailableSinceVersion(7, 6)]
		[OperationContract]
		void SetBooleanValue(ElementId inElementId, bool inValue);

		/// <summary>
		/// Creates a new boolean parameter within a document.
		/// </summary>
		/// <param name="inDocumentId">Document</param>
		/// <param name="inValue">Value</param>
		[AvailableSinceVersion(7, 6, 301, 40)]
		[OperationContract]
		ElementId CreateBooleanParameter(DocumentId inDocumentId, bool inValue);

		/// <summary>
		/// Creates a new boolean publishing within a document.
		/// </summary>
		/// <param name="inDocumentId">Document</param>
		/// <param name="inDescription">Description</param>
		/// <param name="inDefinition">Smart boolean</param>
		[AvailableSinceVersion(7, 8)]
		[OperationContract]
		ElementId PublishBoolean(DocumentId inDocumentId, string inDescription, SmartBoolean inDefinition);

		/// <summary>
		/// Sets the boolean publishing definition of a parameter.
		/// </summary>
		/// <param name="inElementId">Element</param>
		/// <param name="inDefinition">Smart boolean</param>
		[AvailableSinceVersion(7, 8)]
		[OperationContract]
		void SetBooleanPublishingDefinition(ElementId inElementId, SmartBoolean inDefinition);

		/// <summary>
		/// Gets the smart boolean of a publishing definition.
		/// </summary>
		/// <param name="inElementId">Element</param>
		[AvailableSinceVersion(7, 8)]
		[OperationContract]
		SmartBoolean GetBooleanPublishingDefinition(ElementId inElementId);

		/// <summary>
		/// Gets a value indicating whether the text of a parameter is localized.
		/// </summary>
		/// <param name="inElementId">Element</param>
		[AvailableSinceVersion(7, 6)]
		[OperationContract]
		bool IsTextLocalized(ElementId inElementId);

		/// <summary>
		/// Gets a value indicating whether the text of a parameter is parameterized.
		/// </summary>
		/// <param name="inElementId">Element</param>
		[AvailableSinceVersion(7, 7, 201, 200)]
		[OperationContract]
		bool IsTextParameterized(ElementId inElementId);

		/// <summary>
		/// Gets the text value of a parameter.
		/// </summary>
		/// <param name="inElementId">Element</param>
		[AvailableSinceVersion(7, 6)]
		[OperationContract]
		string GetTextValue(ElementId inElementId);

		/// <summary>
		/// Gets the localized text value of a parameter.
		/// </summary>
		/// <param name="inElementId">Element</param>
		[AvailableSinceVersion(7, 6)]
		[OperationContract]
		string GetTextLocalizedValue(ElementId inElementId);

		/// <summary>
		/// Gets the parameterized text value of a parameter.
		/// </summary>
		/// <param name="inElementId">Element</param>
		[AvailableSinceVersion(7, 7, 201, 200)]
		[OperationContract]
		string GetTextParameterizedValue(ElementId inElementId);

		/// <summary>
		/// Sets the text value of a parameter.
		/// </summary>
		/// <param name="inElementId">Element</param>
		/// <param name="inValue">Value</param>
		[AvailableSinceVersion(7, 6)]
		[OperationContract]
		void SetTextValue(ElementId inElementId, string inValue);

		/// <summary>
		/// Sets the parameterized text value of a parameter.
		/// </summary>
		/// <param name="inElementId">Element</param>
		/// <param name="inValue">Value</param>
		[AvailableSinceVersion(7, 7, 201, 200)]
		[OperationContract]
		void SetTextParameterizedValue(ElementId inElementId, string inValue);

		/// <summary>
		/// Creates a new text parameter within a document.
		/// </summary>
		/// <param name="inDocumentId">Document</param>
		/// <param name="inValue">Value</param>
		[AvailableSinceVersion(7, 6, 301, 40)]
		[OperationContract]
		ElementId CreateTextParameter(DocumentId inDocumentId, string inValue);

		/// <summary>
		/// Creates a new smart text parameter within a document.
		/// </summary>
		/// <param name="inDocumentId">Document</param>
		/// <param name="inSmartText">Smart String</param>
		[AvailableSinceVersion(7, 10)]
		[OperationContract]
		ElementId CreateSmartTextParameter(DocumentId inDocumentId, SmartText inSmartText);

		/// <summary>
		/// Sets the smart text parameter creation from a text parameter.
		/// </summary>
		/// <param name="inElementId">Element</param>
		/// <param name="inSmartText">Smart String</param>
		[AvailableSinceVersion(7, 10)]
		[OperationContract]
		void SetSmartTextParameterCreation(ElementId inElementId, SmartText inSmartText);

		/// <summary>
		/// Gets the smart text parameter creation from a text parameter.
		/// </summary>
		/// <param name="inElementId">Element</param>
		/// <param name="outSmartText">Smart String</param>
		[AvailableSinceVersion(7, 10)]
		[OperationContract]
		void GetSmartTextParameterCreation(ElementId inElementId, out SmartText outSmartText);

		/// <summary>
		/// Creates a new text publishing within a document.
		/// </summary>
		/// <param name="inDocumentId">Document</param>
		/// <param name="inDescription">Description</param>
		/// <param name="inDefinition">Smart text</param>
		[AvailableSinceVersion(7, 8)]
		[OperationContract]
		ElementId PublishText(DocumentId inDocumentId, string inDescription, SmartText inDefinition);

		/// <summary>
		/// Sets the text publishing definition of a parameter.
		/// </summary>
		/// <param name="inElementId">Element</param>
		/// <param name="inDefinition">Smart text</param>
		[AvailableSinceVersion(7, 8)]
		[OperationContract]
		void SetTextPublishingDefinition(ElementId inElementId, SmartText inDefinition);

		/// <summary>
		/// Gets the smart text of a publishing definition.
		/// </summary>
		/// <param name="inElementId">Element</param>
		[AvailableSinceVersion(7, 8)]
		[OperationContract]
		SmartText GetTextPublishingDefinition(ElementId inElementId);

		/// <summary>
		/// Gets the datetime value of a parameter.
		/// </summary>
		/// <param name="inElementId">Element</param>
		[AvailableSinceVersion(7, 6)]
		[OperationContract]
		DateTime GetDateTimeValue(ElementId inElementId);

		/// <summary>
		/// Sets the datetime value of a parameter.
		/// </summary>
		/// <param name="inElementId">Element</param>
		/// <param name="inValue">Value</param>
		[AvailableSinceVersion(7, 6)]
		[OperationContract]
		void SetDateTimeValue(ElementId inElementId, DateTime inValue);

		/// <summary>
		/// Creates a new date time parameter within a document.
		/// </summary>
		/// <param name="inDocumentId">Document</param>
		/// <param name="inValue">Value</param>
		[AvailableSinceVersion(7, 6, 301, 40)]
		[OperationContract]
		ElementId CreateDateTimeParameter(DocumentId inDocumentId, DateTime inValue);

		/// <summary>
		/// Gets the family value of a parameter.
		/// </summary>
		/// <param name="inElementId">Element</param>
		[AvailableSinceVersion(7, 6)]
		[OperationContract]
		DocumentId GetFamilyValue(ElementId inElementId);

		/// <summary>
		/// Sets the family value of a parameter.
		/// </summary>
		/// <param name="inElementId">Element</param>
		/// <param name="inValue">Value</param>
		[AvailableSinceVersion(7, 6)]
		[OperationContract]
		void SetFamilyValue(ElementId inElementId, DocumentId inValue);

		/// <summary>
		/// Gets the code value of a parameter.
		/// </summary>
		/// <param name="inElementId">Element</param>
		[AvailableSinceVersion(7, 6)]
		[OperationContract]
		string GetCodeValue(ElementId inElementId);

		/// <summary>
		/// Gets the family value of a code parameter.
		/// </summary>
		/// <param name="inElementId">Element</param>
		[AvailableSinceVersion(7, 6)]
		[OperationContract]
		DocumentId GetCodeFamily(ElementId inElementId);

		/// <summary>
		/// Sets the code value of a parameter.
		/// </summary>
		/// <param name="inElementId">Element</param>
		/// <param name="inValue">Value</param>
		[AvailableSinceVersion(7, 6)]
		[OperationContract]
		void SetCodeValue(ElementId inElementId, string inValue);

		/// <summary>
		/// Gets the value of an enumeration value of a parameter.
		/// </summary>
		/// <param name="inElementId">Element</param>
		[AvailableSinceVersion(7, 6)]
		[OperationContract]
		int GetEnumerationValue(ElementId inElementId);

		/// <summary>
		/// Gets the text of an enumeration value of a parameter.
		/// </summary>
		/// <param name="inElementId">Element</param>
		[AvailableSinceVersion(7, 6)]
		[OperationContract]
		string GetEnumerationText(ElementId inElementId);

		/// <summary>
		/// Returns the guid of an enumeration definition.
		/// </summary>
		/// <param name="inElementId">Element</param>
		[AvailableSinceVersion(7, 6)]
		[OperationContract]
		Guid GetEnumerationDefinition(ElementId inElementId);

		/// <summary>
		/// Returns the guids and names of all enumeration definitions.
		/// </summary>
		/// <param name="outGuids">Guids</param>
		/// <param name="outNames">Names</param>
		[AvailableSinceVersion(7, 6)]
		[OperationContract]
		void GetEnumerationDefinitions(out List<Guid> outGuids, out List<string> outNames);

		/// <summary>
		/// Returns the values and texts of an enumeration definition.
		/// </summary>
		/// <param name="inGuid">Guid</param>
		/// <param name="outValues">Values</param>
		/// <param name="outTexts">Texts</param>
		[AvailableSinceVersion(7, 6)]
		[OperationContract]
		void GetEnumerationValues(Guid inGuid, out List<int> outValues, out List<string> outTexts);

		/// <summary>
		/// Sets enumeration value of a parameter.
		/// </summary>
		/// <param name="inElementId">Element</param>
		/// <param name="inValue">Value</param>
		[AvailableSinceVersion(7, 6)]
		[OperationContract]
		void SetEnumerationValue(ElementId inElementId, int inValue);

		/// <summary>
		/// Creates a new enumeration publishing within a document.
		/// </summary>
		/// <param name="inDocumentId">Document</param>
		/// <param name="inDescription">Description</param>
		/// <param name="inDefinition">Smart enumeration</param>
		[AvailableSinceVersion(7, 8)]
		[OperationContract]
		ElementId PublishEnumeration(DocumentId inDocumentId, string inDescription, SmartEnumeration inDefinition);

		/// <summary>
		/// Sets the enumeration publishing definition of a parameter.
		/// </summary>
		/// <param name="inElementId">Element</param>
		/// <param name="inDefinition">Smart enumeration</param>
		[AvailableSinceVersion(7, 8)]
		[OperationContract]
		void SetEnumerationPublishingDefinition(ElementId inElementId, SmartEnumeration inDefinition);

		/// <summary>
		/// Gets the smart enumeration of a publishing definition.
		/// </summary>
		/// <param name="inElementId">Element</param>
		[AvailableSinceVersion(7, 8)]
		[OperationContract]
		SmartEnumeration GetEnumerationPublishingDefinition(ElementId inElementId);

		/// <summary>
		/// Gets the value of an user enumeration value of a parameter.
		/// </summary>
		/// <param name="inElementId">Element</param>
		[AvailableSinceVersion(7, 6)]
		[OperationContract]
		int GetUserEnumerationValue(ElementId inElementId);

		/// <summary>
		/// Gets the text of an user enumeration value of a parameter.
		/// </summary>
		/// <param name="inElementId">Element</param>
		[AvailableSinceVersion(7, 6)]
		[OperationContract]
		string GetUserEnumerationText(ElementId inElementId);

		/// <summary>
		/// Returns the user enumeration definition of an element.
		/// </summary>
		/// <param name="inElementId">Element</param>
		[AvailableSinceVersion(7, 6)]
		[OperationContract]
		DocumentId GetUserEnumerationDefinition(ElementId inElementId);

		/// <summary>
		/// Returns the values and texts of an user enumeration definition.
		/// </summary>
		/// <param name="inDocumentId">Document</param>
		/// <param name="outValues">Values</param>
		/// <param name="outTexts">Texts</param>
		[AvailableSinceVersion(7, 6)]
		[OperationContract]
		void GetUserEnumerationValues(DocumentId inDocumentId, out List<int> outValues, out List<string> outTexts);

		/// <summary>
		/// Sets the values and texts of an user enumeration definition.
		/// </summary>
		/// <param name="inDocumentId">Document</param>
		/// <param name="inValues">Values</param>
		/// <param name="inTexts">Texts</param>
		[AvailableSinceVersion(7, 10)]
		[OperationContract]
		void SetUserEnumerationValues(DocumentId inDocumentId, List<int> inValues, List<string> inTexts);

		/// <summary>
		/// Sets user enumeration value of a parameter.
		/// </summary>
		/// <param name="inElementId">Element</param>
		/// <param name="inValue">Value</param>
		[AvailableSinceVersion(7, 6)]
		[OperationContract]
		void SetUserEnumerationValue(ElementId inElementId, int inValue);

		/// <summary>
		/// Creates a new user enumeration publishing within a document.
		/// </summary>
		/// <param name="inDocumentId">Document</param>
		/// <param name="inDescription">Description</param>
		/// <param name="inDefinition">Smart user enumeration</param>
		[AvailableSinceVersion(7, 8)]
		[OperationContract]
		ElementId PublishUserEnumeration(DocumentId inDocumentId, string inDescription, SmartUserEnumeration inDefinition);

		/// <summary>
		/// Sets the user enumeration publishing definition of a parameter.
		/// </summary>
		/// <param name="inElementId">Element</param>
		/// <param name="inDefinition">Smart user enumeration</param>
		[AvailableSinceVersion(7, 8)]
		[OperationContract]
		void SetUserEnumerationPublishingDefinition(ElementId inElementId, SmartUserEnumeration inDefinition);

		/// <summary>
		/// Gets the smart user enumeration of a publishing definition.
		/// </summary>
		/// <param name="inElementId">Element</param>
		[AvailableSinceVersion(7, 8)]
		[OperationContract]
		SmartUserEnumeration GetUserEnumerationPublishingDefinition(ElementId inElementId);

		/// <summary>
		/// Gets the major revision parameter of a document.
		/// </summary>
		/// <param name="inDocumentId">Document</param>
		[AvailableSinceVersion(7, 6)]
		[OperationContract]
		ElementId GetMajorRevisionParameter(DocumentId inDocumentId);

		/// <summary>
		/// Gets the minor revision parameter of a document.
		/// </summary>
		/// <param name="inDocumentId">Document</param>
		[AvailableSinceVersion(7, 6)]
		[OperationContract]
		ElementId GetMinorRevisionParameter(DocumentId inDocumentId);

		/// <summary>
		/// Gets the name parameter of a document.
		/// </summary>
		/// <param name="inDocumentId">Document</param>
		[AvailableSinceVersion(7, 6)]
		[OperationContract]
		ElementId GetNameParameter(DocumentId inDocumentId);

		/// <summary>
		/// Gets the description parameter of a document.
		/// </summary>
		/// <param name="inDocumentId">Document</param>
		[AvailableSinceVersion(7, 6)]
		[OperationContract]
		ElementId GetDescriptionParameter(DocumentId inDocumentId);

		/// <summary>
		/// Gets the comment parameter of a document.
		/// </summary>
		/// <param name="inDocumentId">Document</param>
		[AvailableSinceVersion(7, 6)]
		[OperationContract]
		ElementId GetCommentParameter(DocumentId inDocumentId);

		/// <summary>
		/// Gets the part number parameter of a document.
		/// </summary>
		/// <param name="inDocumentId">Document</param>
		[AvailableSinceVersion(7, 6)]
		[OperationContract]
		ElementId GetPartNumberParameter(DocumentId inDocumentId);

		/// <summary>
		/// Gets the code parameter of a document.
		/// </summary>
		/// <param name="inDocumentId">Document</param>
		[AvailableSinceVersion(7, 6)]
		[OperationContract]
		ElementId GetCodeParameter(DocumentId inDocumentId);

		/// <summary>
		/// Gets the creation date parameter of a document.
		/// </summary>
		/// <param name="inDocumentId">Document</param>
		[AvailableSinceVersion(7, 6)]
		[OperationContract]
		ElementId GetCreationDateParameter(DocumentId inDocumentId);

		/// <summary>
		/// Gets the modification date parameter of a document.
		/// </summary>
		/// <param name="inDocumentId">Document</param>
		[AvailableSinceVersion(7, 6)]
		[OperationContract]
		ElementId GetModificationDateParameter(DocumentId inDocumentId);

		/// <summary>
		/// Gets the manufacturer parameter of a document.
		/// </summary>
		/// <param name="inDocumentId">Document</param>
		[AvailableSinceVersion(7, 6)]
		[OperationContract]
		ElementId GetManufacturerParameter(DocumentId inDocumentId);

		/// <summary>
		/// Gets the manufacturer part number parameter of a document.
		/// </summary>
		/// <param name="inDocumentId">Document</param>
		[AvailableSinceVersion(7, 6)]
		[OperationContract]
		ElementId GetManufacturerPartNumberParameter(DocumentId inDocumentId);

		/// <summary>
		/// Gets the complementary part number parameter of a document.
		/// </summary>
		/// <param name="inDocumentId">Document</param>
		[AvailableSinceVersion(7, 6)]
		[OperationContract]
		ElementId GetComplementaryPartNumberParameter(DocumentId inDocumentId);

		/// <summary>
		/// Gets the stadard parameter of a document.
		/// </summary>
		/// <param name="inDocumentId">Document</param>
		[AvailableSinceVersion(7, 7, 201, 100)]
		[OperationContract]
		ElementId GetStandardParameter(DocumentId inDocumentId);

		/// <summary>
		/// Gets the author parameter of a document.
		/// </summary>
		/// <param name="inDocumentId">Document</param>
		[AvailableSinceVersion(7, 6)]
		[OperationContract]
		ElementId GetAuthorParameter(DocumentId inDocumentId);

		/// <summary>
		/// Gets the user property used by a user property parameter.
		/// </summary>
		/// <param name="inElementId">Element</param>
		[AvailableSinceVersion(7, 6)]
		[OperationContract]
		DocumentId GetUserPropertyDefinition(ElementId inElementId);

		/// <summary>
		/// Searches the parameter associated with a user property.
		/// </summary>
		/// <param name="inDocumentId">Document whose parameters are explored</param>
		/// <param name="inUserPropertyDocumentId">User property definition</param>
		[AvailableSinceVersion(7, 6)]
		[OperationContract]
		ElementId SearchUserPropertyParameter(DocumentId inDocumentId, DocumentId inUserPropertyDocumentId);

		/// <summary>
		/// Creates a new user property parameter within a document.
		/// </summary>
		/// <param name="inDocumentId">Document</param>
		/// <param name="inUserPropertyDocumentId">User property definition</param>
		[AvailableSinceVersion(7, 6)]
		[OperationContract]
		ElementId CreateUserPropertyParameter(DocumentId inDocumentId, DocumentId inUserPropertyDocumentId);

		/// <summary>
		/// Creates a new tolerance parameter within a document.
		/// </summary>
		/// <param name="inDocumentId">Owner document</param>
		/// <param name="inUnitType">Unit type</param>
		/// <param name="inName">Tolerance class name</param>
		/// <param name="inUpperDeviation">Upper Deviation</param>
		/// <param name="inLowerDeviation">Lower Deviation</param>
		[AvailableSinceVersion(7, 14)]
		[OperationContract]
		ElementId CreateToleranceParameter(DocumentId inDocumentId, UnitType inUnitType, string inName, Real inUpperDeviation, Real inLowerDeviation);

		/// <summary>
		/// Creates a new tolerance parameter within a document from a tolerance catalog.
		/// </summary>
		/// <param name="inDocumentId">Document</param>
		/// <param name="inToleranceDocumentId">Tolerance class document to use</param>
		/// <param name="inName">Tolerance name: class currently supported </param>
		/// <param name="inClass">Tolerance class</param>
		[AvailableSinceVersion(7, 14)]
		[OperationContract]
		ElementId CreateToleranceParameterFromDocument(DocumentId inDocumentId, DocumentId inToleranceDocumentId, string inName, string inClass);

		/// <summary>
		/// Gets the unit of a tolerance parameter.
		/// </summary>
		/// <param name="inElementId">Element</param>
		[AvailableSinceVersion(7, 14)]
		[OperationContract]
		UnitType GetToleranceUnit(ElementId inElementId);

		/// <summary>
		/// Gets the upper deviation of a tolerance parameter.
		/// </summary>
		/// <param name="inElementId">Element</param>
		[AvailableSinceVersion(7, 14)]
		[OperationContract]
		Real GetToleranceUpperDeviation(ElementId inElementId);

		/// <summary>
		/// Gets the lower deviation of a tolerance parameter.
		/// </summary>
		/// <param name="inElementId">Element</param>
		[AvailableSinceVersion(7, 14)]
		[OperationContract]
		Real GetToleranceLowerDeviation(ElementId inElementId);

		/// <summary>
		/// Gets the tolerance class document of a tolerance parameter.
		/// </summary>
		/// <param name="inElementId">Element</param>
		[AvailableSinceVersion(7, 14)]
		[OperationContract]
		DocumentId GetToleranceDefinition(ElementId inElementId);

		/// <summary>
		/// Gets class of a tolerance parameter.
		/// </summary>
		/// <param name="inElementId">Element</param>
		[AvailableSinceVersion(7, 14)]
		[OperationContract]
		string GetToleranceClass(ElementId inElementId);

		/// <summary>
		/// Sets the tolerance of a tolerance parameter.
		/// </summary>
		/// <param name="inElementId">Element</param>
		/// <param name="inUnitType">New unit type</param>
		/// <param name="inUpperDeviation">New upper deviation</param>
		/// <param name="inLowerDeviation">New lower deviation</param>
		[AvailableSinceVersion(7, 14)]
		[OperationContract]
		void SetTolerance(ElementId inElementId, UnitType inUnitType, Real inUpperDeviation, Real inLowerDeviation);

		/// <summary>
		/// Sets the tolerance of a tolerance parameter using a tolerance catalog document.
		/// </summary>
		/// <param name="inElementId">Element</param>
		/// <param name="inToleranceDocumentId">New tolerance class document</param>
		/// <param name="inClass">New tolerance class</param>
		[AvailableSinceVersion(7, 14)]
		[OperationContract]
		void SetToleranceFromDocument(ElementId inElementId, DocumentId inToleranceDocumentId, string inClass);

		/// <summary>
		/// Gets the relay type of a parameter.
		/// </summary>
		/// <param name="inElementId">Element</param>
		[AvailableSinceVersion(7, 8, 303, 120)]
		[OperationContract]
		ParameterRelayType GetRelayType(ElementId inElementId);

		/// <summary>
		/// Gets the relayed parameter of a parameter.
		/// </summary>
		/// <param name="inElementId">Element</param>
		[AvailableSinceVersion(7, 8, 303, 120)]
		[OperationContract]
		ElementId GetRelayedParameter(ElementId inElementId);

		/// <summary>
		/// Sets the relayed parameter of a parameter.
		/// </summary>
		/// <param name="inElementId">Element</param>
		/// <param name="inRelayedId">Relayed parameter</param>
		[AvailableSinceVersion(7, 8, 303, 120)]
		[OperationContract]
		void SetRelayedParameter(ElementId inElementId, ElementId inRelayedId);

		/// <summary>
		/// Gets the color value of a parameter.
		/// </summary>
		/// <param name="inElementId">Element</param>
		[AvailableSinceVersion(7, 15, 400, 100)]
		[OperationContract]
		Color GetColorValue(ElementId inElementId);

		/// <summary>
		/// Sets the color value of a parameter.
		/// </summary>
		/// <param name="inElementId">Element</param>
		/// <param name="inValue">Color value</param>
		[AvailableSinceVersion(7, 15, 400, 100)]
		[OperationContract]
		void SetColorValue(ElementId inElementId, Color inValue);

		/// <summary>
		/// Returns a value indicating whether a real parameter has constraints or not.
		/// </summary>
		/// <param name="inElementId">Element</param>
		/// <returns>True if the real parameter has constraints, false otherwise</returns>
		[AvailableSinceVersion(7, 17)]
		[OperationContract]
		bool HasRealParameterConstraints(ElementId inElementId);

		/// <summary>
		/// Gets the mode of a real parameter constraints .
		/// </summary>
		/// <param name="inElementId">Element</param>
		[AvailableSinceVersion(7, 17)]
		[OperationContract]
		RealParameterConstraintsMode GetRealParameterConstraintsMode(ElementId inElementId);

		/// <summary>
		/// Sets the mode of a real parameter constraints.
		/// </summary>
		/// <param name="inElementId">Element</param>
		/// <param name="inConstraintsMode">Constraints mode</param>
		[AvailableSinceVersion(7, 17)]
		[OperationContract]
		void SetRealParameterConstraintsMode(ElementId inElementId, RealParameterConstraintsMode inConstraintsMode);

		/// <summary>
		/// Gets the constrain minimum limit value of a real parameter.
		/// </summary>
		/// <param name="inElementId">Element</param>
		[AvailableSinceVersion(7, 17)]
		[OperationContract]
		RealProperty GetRealParameterConstraintsMinimumLimit(ElementId inElementId);

		/// <summary>
		/// Sets the constrain minimum limit value of a real parameter.
		/// </summary>
		/// <param name="inElementId">Element</param>
		/// <param name="inProperty">Property</param>
		[AvailableSinceVersion(7, 17)]
		[OperationContract]
		void SetRealParameterConstraintsMinimumLimit(ElementId inElementId, RealProperty inProperty);
		
		/// <summary>
		/// Gets the constraint maximum limit value of a real parameter.
		/// </summary>
		/// <param name="inElementId">Element</param>
		[AvailableSinceVersion(7, 17)]
		[OperationContract]
		RealProperty GetRealParameterConstraintsMaximumLimit(ElementId inElementId);

		/// <summary>
		/// Sets the constrain maximum limit value of a real parameter.
		/// </summary>
		/// <param name="inElementId">Element</param>
		/// <param name="inProperty">Property</param>
		[AvailableSinceVersion(7, 17)]
		[OperationContract]
		void SetRealParameterConstraintsMaximumLimit(ElementId inElementId, RealProperty inProperty);
		
		/// <summary>
		/// Gets the constraint discretization mode of a real parameter.
		/// </summary>
		/// <param name="inElementId">Element</param>
		[AvailableSinceVersion(7, 17)]
		[OperationContract]
		RealParameterDiscretizationMode GetRealParameterConstraintsDiscretizationMode(ElementId inElementId);

		/// <summary>
		/// Sets the constrain discretization mode of a real parameter.
		/// </summary>
		/// <param name="inElementId">Element</param>
		/// <param name="inDiscretizationMode">Discretization mode</param>
		[AvailableSinceVersion(7, 17)]
		[OperationContract]
		void SetRealParameterDiscretizationMode(ElementId inElementId, RealParameterDiscretizationMode inDiscretizationMode);

		/// <summary>
		/// Gets the discretization origin property of a real parameter constraint.
		/// </summary>
		/// <param name="inElementId">Element</param>
		[AvailableSinceVersion(7, 17)]
		[OperationContract]
		RealProperty GetRealParameterConstraintsDiscretizationOrigin(ElementId inElementId);

		/// <summary>
		/// Sets the discretization origin property of a real parameter constraint.
		/// </summary>
		/// <param name="inElementId">Element</param>
		/// <param name="inProperty">Property</param>
		[AvailableSinceVersion(7, 17)]
		[OperationContract]
		void SetRealParameterConstraintsDiscretizationOrigin(ElementId inElementId, RealProperty inProperty);

		/// <summary>
		/// Gets the discretization step property of a real parameter constraint.
		/// </summary>
		/// <param name="inElementId">Element</param>
		[AvailableSinceVersion(7, 17)]
		[OperationContract]
		RealProperty GetRealParameterConstraintsDiscretizationStep(ElementId inElementId);

		/// <summary>
		/// Sets the discretization step property of a real parameter constraint.
		/// </summary>
		/// <param name="inElementId">Element</param>
		/// <param name="inProperty">Property</param>
		[AvailableSinceVersion(7, 17)]
		[OperationContract]
		void SetRealParameterConstraintsDiscretizationStep(ElementId inElementId, RealProperty inProperty);

		/// <summary>
		/// Returns a value indicating whether a real parameter has possible values or not.
		/// </summary>
		/// <param name="inElementId">Element</param>
		/// <returns>True if the real parameter has possible values, false otherwise</returns>
		[AvailableSinceVersion(7, 17)]
		[OperationContract]
		bool HasRealParameterPossibleValues(ElementId inElementId);

		/// <summary>
		/// Returns a value indicating whether the real parameter possible values constraint is strict or not.
		/// </summary>
		/// <param name="inElementId">Element</param>
		[AvailableSinceVersion(7, 17)]
		[OperationContract]
		bool AreRealParameterPossibleValuesStrict(ElementId inElementId);

		/// <summary>
		/// Change the possible values constraint mode of a real parameter.
		/// </summary>
		/// <param name="inElementId">Element</param>
		/// <param name="isOn">True to set the mode on, false otherwise</param>
		[AvailableSinceVersion(7, 17)]
		[OperationContract]
		void SetRealParameterPossibleValuesStrictMode(ElementId inElementId, bool isOn);

		/// <summary>
		/// Gets the possible values of a real parameter.
		/// </summary>
		/// <param name="inElementId">Element</param>
		[AvailableSinceVersion(7, 17)]
		[OperationContract]
		List<RealProperty> GetRealParameterPossibleValues(ElementId inElementId);

		/// <summary>
		/// Sets the possible values of a real parameter.
		/// </summary>
		/// <param name="inElementId">Element</param>
		/// <param name="inProperties">Properties</param>
		[AvailableSinceVersion(7, 17)]
		[OperationContract]
		void SetRealParameterPossibleValues(ElementId inElementId, List<RealProperty> inProperties);

		/// <summary>
		/// Returns a value indicating whether an user enumeration parameter has possible values or not.
		/// </summary>
		/// <param name="inElementId">Element</param>
		/// <returns>True if the user enumeration parameter has possible values, false otherwise</returns>
		[AvailableSinceVersion(7, 17)]
		[OperationContract]
		bool HasUserEnumerationPossibleValues(ElementId inElementId);

		/// <summary>
		/// Gets the possible values of an user enumeration parameter.
		/// </summary>
		/// <param name="inElementId">Element</param>
		[AvailableSinceVersion(7, 17)]
		[OperationContract]
		List<UserEnumerationProperty> GetUserEnumerationPossibleValues(ElementId inElementId);

		/// <summary>
		/// Sets the possible values of an user enumeration parameter.
		/// </summary>
		/// <param name="inElementId">Element</param>
		/// <param name="inProperties">Properties</param>
		[AvailableSinceVersion(7, 17)]
		[OperationContract]
		void SetUserEnumerationPossibleValues(ElementId inElementId, List<UserEnumerationProperty> inProperties);

		/// <summary>
		/// Returns a value indicating whether a code parameter has possible values or not.
		/// </summary>
		/// <param name="inElementId">Element</param>
		/// <returns>True if the code parameter has possible values, false otherwise</returns>
		[AvailableSinceVersion(7, 17)]
		[OperationContract]
		bool HasCodePossibleValues(ElementId inElementId);

		/// <summary>
		/// Gets the possible values of a code parameter.
		/// </summary>
		/// <param name="inElementId">Element</param>
		[AvailableSinceVersion(7, 17)]
		[OperationContract]
		List<CodeProperty> GetCodePossibleValues(ElementId inElementId);

		/// <summary>
		/// Sets the possible values of a code parameter.
		/// </summary>
		/// <param name="inElementId">Element</param>
		/// <param name="inProperties">Properties</param>
		[AvailableSinceVersion(7, 17)]
		[OperationContract]
		void SetCodePossibleValues(ElementId inElementId, List<CodeProperty> inProperties);

		/// <summary>
		/// Returns a value indicating whether a document parameter has possible values or not.
		/// </summary>
		/// <param name="inElementId">Element</param>
		/// <returns>True if the document parameter has possible values, false otherwise</returns>
		[AvailableSinceVersion(7, 17)]
		[OperationContract]
		bool HasDocumentParameterPossibleValues(ElementId inElementId);

		/// <summary>
		/// Gets the possible values of a document parameter.
		/// </summary>
		/// <param name="inElementId">Element</param>
		[AvailableSinceVersion(7, 17)]
		[OperationContract]
		List<DocumentProperty> GetDocumentParameterPossibleValues(ElementId inElementId);

		/// <summary>
		/// Sets the possible values of a document parameter.
		/// </summary>
		/// <param name="inElementId">Element</param>
		/// <param name="inProperties">Properties</param>
		[AvailableSinceVersion(7, 17)]
		[OperationContract]
		void SetDocumentParameterPossibleValues(ElementId inElementId, List<DocumentProperty> inProperties);	
	}
}
