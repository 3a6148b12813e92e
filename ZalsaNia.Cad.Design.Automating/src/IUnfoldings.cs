using System.ServiceModel;

using ZalsaNia.Kernel.Automating;
using System.Collections.Generic;
using ZalsaNia.Cad.Design.Automating;

namespace ZalsaNia.Cad.Design.Automating
{
	#region Service contracts
	/// <summary>
	/// Remote contract for sheet unfolding documents; the four-part version marks availability down
	/// to build level, so clients on an older build cannot call these operations.
	/// </summary>
	[AvailableSinceVersion(7, 10, 300, 60)]
	[ServiceContract]
	public interface IUnfoldings
	{
		#region Methods

			#region Queries

				/// <summary>
				/// Check this before GetPartToUnfold, which throws on a document that is not an
				/// unfolding.
				/// </summary>
				[AvailableSinceVersion(7, 10, 300, 60)]
				[OperationContract]
				bool IsUnfolding(DocumentId inDocumentId);

				/// <summary>
				/// If <paramref name="inDocumentId"/> not an unfolding document, throws an exception
				/// </summary>
				[AvailableSinceVersion(7, 10, 300, 60)]
				[OperationContract]
				void GetPartToUnfold(DocumentId inDocumentId, out DocumentId outPartDocumentId, out ElementId outRepresentationId, out ElementId outShapeId);

				/// <summary>
				/// Does nothing if <paramref name="inDocumentId"/> not an unfolding document
				/// </summary>
				[AvailableSinceVersion(7, 10, 300, 60)]
				[OperationContract]
				void SetPartToUnfold(DocumentId inDocumentId, ElementId inRepresentationId, ElementId inShapeId);

				/// <summary>
				/// Does nothing if <paramref name="inDocumentId"/> is not an unfolding document
				/// </summary>
				[AvailableSinceVersion(7, 16, 400, 160)]
				[OperationContract]
				void GetBendFeatures(DocumentId inDocumentId, out List<BendFeature> outBendFeatures);

			#endregion

		#endregion
	}
	#endregion
}
