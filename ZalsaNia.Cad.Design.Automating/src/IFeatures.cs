using System.Collections.Generic;
using System.ServiceModel;
using ZalsaNia.Kernel.Automating;

namespace ZalsaNia.Cad.Design.Automating
{
	/// <summary>
	/// Manages ZalsaNia Features.
	/// </summary>
	[ServiceContract]
	[AvailableSinceVersion(7, 14, 0, 0)]
	public interface IFeatures
	{
		/// <summary>
		/// Detects whether features creation is on for the given document (i.e. parametric modeling mode)
		/// </summary>
		[OperationContract]
		[AvailableSinceVersion(7, 14, 0, 0)]
		bool IsFeaturesCreationOn(DocumentId inDocumentId);

		/// <summary>
		/// Sets the feature creation mode for the given document (i.e. parametric modeling mode)
		/// </summary>
		[OperationContract]
		[AvailableSinceVersion(7, 14, 0, 0)]
		void SetFeaturesCreationMode(DocumentId inDocumentId, bool isOn);

		/// <summary>
		/// Returns all the features of the given document
		/// </summary>
		[OperationContract]
		[AvailableSinceVersion(7, 14, 0, 0)]
		List<ElementId> GetFeatures(DocumentId inDocumentId);

		/// <summary>
		/// Returns the features folder of the given partDocument
		/// </summary>
		[OperationContract]
		[AvailableSinceVersion(7, 14, 0, 0)]
		ElementId GetFeaturesFolder(DocumentId inDocumentId);

		/// <summary>
		/// Returns the type of the specified feature
		/// </summary>
		[OperationContract]
		[AvailableSinceVersion(7, 14, 0, 0)]
		FeatureType GetFeatureType(ElementId inElementId);

		/// <summary>
		///  Returns the number of primitives of a drilling feature
		/// </summary>
		[OperationContract]
		[AvailableSinceVersion(7, 14, 0, 0)]
		int GetDrillingPrimitiveCount(ElementId inFeatureId);

		/// <summary>
		///  Returns the type of the specified primitive of a drilling feature
		/// </summary>
		[OperationContract]
		[AvailableSinceVersion(7, 14, 0, 0)]
		DrillingPrimitiveType GetDrillingPrimitiveType(ElementId inFeatureId, int inIndex);

		/// <summary>
		///  Returns the properties of the given primitive of a drilling feature
		/// </summary>
		[OperationContract]
		[AvailableSinceVersion(7, 14, 0, 0)]
		void GetDrillingCounterSinkingPrimitive(ElementId inFeatureId, int inIndex, out Real angle, out Real coneLength, out Real diameter, out bool isOpposed, out Real position);

		/// <summary>
		///  Returns the properties of the given primitive of a drilling feature
		/// </summary>
		[OperationContract]
		[AvailableSinceVersion(7, 14, 0, 0)]
		void GetDrillingHolePrimitive(ElementId inFeatureId, int inIndex, out DrillingHolePrimitiveBottomType bottomType, out Real bottomAngle, out Real depth, out Real diameter, out bool isTapered, out bool isThrough, out bool isToleranced, out Real taperAngle);

		/// <summary>
		///  Returns the properties of the given primitive of a drilling feature
		/// </summary>
		[OperationContract]
		[AvailableSinceVersion(7, 14, 0, 0)]
		void GetDrillingTappedHolePrimitive(ElementId inFeatureId, int inIndex, out DrillingHolePrimitiveBottomType bottomType, out Real bottomAngle, out Real depth, out Real gaugeLength, out Real holeDepth, out Real holeDiameter, out bool isLeftHand, out bool isTaperedThread, out bool isThrough, out Real nominalDiameter, out Real pitch, out Real taperAngle, out DrillingTappedHolePrimitiveThreadType threadType);

		/// <summary>
		///  Returns the properties of the given primitive of a drilling feature
		/// </summary>
		[OperationContract]
		[AvailableSinceVersion(7, 14, 0, 0)]
		void GetDrillingSpotFacingPrimitive(ElementId inFeatureId, int inIndex, out Real depth, out Real diameter, out bool isOpposed, out Real position);
	}
}
