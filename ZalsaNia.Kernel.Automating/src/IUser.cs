using System.Collections.Generic;
using System.ServiceModel;

namespace ZalsaNia.Kernel.Automating
{
	/// <summary>
	/// Provides access on current user.
	/// </summary>
	[ServiceContract]
	[AvailableSinceVersion(7, 7, 0, 0)]
	public interface IUser
	{
		/// <summary>
		/// Asks for real value. Keyboard is allowed.
		/// </summary>
		/// <param name="inQuestion">the question</param>
		/// <param name="inMinValue">the minimum value</param>
		/// <param name="inMaxValue">the maximum value</param>
		/// <param name="inSuggestion">the proposed suggestion</param>
		/// <param name="outAnswer">the x/y/z value</param>
		/// <returns>a user answer type</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 0, 0)]
		UserAnswerType AskReal(UserQuestion inQuestion, UnitType inUnitType, double inMinValue, double inMaxValue, SmartReal inSuggestion, out SmartReal outAnswer);

		/// <summary>
		/// Asks for integer value. Keyboard is allowed.
		/// </summary>
		/// <param name="inQuestion">the question</param>
		/// <param name="inMinValue">the minimum value</param>
		/// <param name="inMaxValue">the maximum value</param>
		/// <param name="inSuggestion">the proposed suggestion</param>
		/// <param name="outAnswer">the x/y/z value</param>
		/// <returns>a user answer type</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 0, 0)]
		UserAnswerType AskInteger(UserQuestion inQuestion, int inMinValue, int inMaxValue, SmartInteger inSuggestion, out SmartInteger outAnswer);

		/// <summary>
		/// Asks for directional value only (point for computing direction needs to be unique). Picking, reset and previous isn't allowed. Keyboard is allowed.
		/// </summary>
		/// <param name="inIsOriented">indicates if directions are consider opposite like -1,0,0 and 1,0,0</param>
		/// <param name="inQuestion">the question</param>
		/// <param name="inSuggestion">the proposed suggestion</param>
		/// <param name="outAnswer">the x/y/z value</param>
		/// <returns>a user answer type</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 0, 0)]
		UserAnswerType AskDirection3D(UserQuestion inQuestion, bool inIsOriented, SmartDirection3D inSuggestion, out SmartDirection3D outAnswer);

		/// <summary>
		/// Asks for point. Replacing point isn't allowed.
		/// </summary>
		/// <param name="inQuestion">the question</param>
		/// <param name="inSuggestion">the proposed suggestion</param>
		/// <param name="outAnswer">the x/y/z value</param>
		/// <returns>a user answer type</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 0, 0)]
		UserAnswerType AskPoint3D(UserQuestion inQuestion, SmartPoint3D inSuggestion, out SmartPoint3D outAnswer);

		/// <summary>
		/// Asks an axis. Picking point for computing axis origin, direction need to be unique. Replacing point isn't allowed. Keyboard is allowed.
		/// </summary>
		/// <param name="inQuestion">the question</param>
		/// <param name="inIsOriented">indicates if directions are consider opposite like -1,0,0 and 1,0,0</param>
		/// <param name="inSuggestion">the proposed suggestion</param>
		/// <param name="outAnswer">the x/y/z value</param>
		/// <returns>a user answer type</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 0, 0)]
		UserAnswerType AskAxis3D(UserQuestion inQuestion, bool inIsOriented, SmartAxis3D inSuggestion, out SmartAxis3D outAnswer);

		/// <summary>
		/// Asks for plane. Picking &amp; replacing point isn't allowed. Keyboard is allowed.
		/// </summary>
		/// <param name="inQuestion">the question</param>
		/// <param name="inIsOriented">indicates if directions are consider opposite like -1,0,0 and 1,0,0</param>
		/// <param name="inSuggestion">the proposed suggestion</param>
		/// <param name="outAnswer">the x/y/z value</param>
		/// <returns>a user answer type</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 0, 0)]
		UserAnswerType AskPlane3D(UserQuestion inQuestion, bool inIsOriented, SmartPlane3D inSuggestion, out SmartPlane3D outAnswer);

		/// <summary>
		/// Asks for frame (base plane and origin point of a plane). Origin point can't be replaced. Keyboard is allowed.
		/// </summary>
		/// <param name="inQuestion">the question</param>
		/// <param name="inIsOriented">indicates if directions of base plane (definition axis) is consider opposite like -1,0,0 and 1,0,0</param>
		/// <param name="inSuggestion">the proposed suggestion. If empty then default plane and point are proposed</param>
		/// <param name="outAnswer">the x/y/z value</param>
		/// <returns>a user answer type</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 0, 0)]
		UserAnswerType AskFrame3D(UserQuestion inQuestion, bool inIsOriented, SmartFrame3D inSuggestion, out SmartFrame3D outAnswer);

		/// <summary>
		/// Asks for face.
		/// </summary>
		/// <param name="inQuestion">the question</param>
		/// <param name="inSuggestion"></param>
		/// <param name="outAnswer"></param>
		/// <returns></returns>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 0, 0)]
		UserAnswerType AskFace(UserQuestion inQuestion, ElementItemId inSuggestion, out ElementItemId outAnswer);

		/// <summary>
		/// Asks for face and get the used picking axis.
		/// </summary>
		/// <param name="inQuestion"></param>
		/// <param name="inSuggestion"></param>
		/// <param name="outAnswer"></param>
		/// <param name="outPickingAxis"></param>
		/// <returns></returns>
		[OperationContract]
		[AvailableSinceVersion(7, 10, 300, 60)]
		UserAnswerType AskFaceWithPickingAxis(UserQuestion inQuestion, ElementItemId inSuggestion, out ElementItemId outAnswer, out Axis3D outPickingAxis);

		/// <summary>
		/// Asks for edge.
		/// </summary>
		/// <param name="inQuestion">the question</param>
		/// <param name="inSuggestion"></param>
		/// <param name="outAnswer"></param>
		/// <returns></returns>
		[OperationContract]
		[AvailableSinceVersion(7, 7, 0, 0)]
		UserAnswerType AskEdge(UserQuestion inQuestion, ElementItemId inSuggestion, out ElementItemId outAnswer);

		/// <summary>
		/// Asks for edge and get the used picking axis.
		/// </summary>
		/// <param name="inQuestion"></param>
		/// <param name="inSuggestion"></param>
		/// <param name="outAnswer"></param>
		/// <param name="outPickingAxis"></param>
		/// <returns></returns>
		[OperationContract]
		[AvailableSinceVersion(7, 10, 300, 60)]
		UserAnswerType AskEdgeWithPickingAxis(UserQuestion inQuestion, ElementItemId inSuggestion, out ElementItemId outAnswer, out Axis3D outPickingAxis);

		/// <summary>
		/// Asks for shape.
		/// </summary>
		/// <param name="inQuestion"></param>
		/// <param name="inSuggestion"></param>
		/// <param name="outAnswer"></param>
		/// <returns></returns>
		[OperationContract]
		[AvailableSinceVersion(7, 10, 300, 60)]
		UserAnswerType AskShape(UserQuestion inQuestion, ElementId inSuggestion, out ElementId outAnswer);

		/// <summary>
		/// Asks for point list. Replacing a point isn't allowed.
		/// </summary>
		/// <param name="inQuestion">the question</param>
		/// <param name="inSuggestions">the proposed suggestions</param>
		/// <param name="outAnswer">The point list</param>
		/// <returns>a user answer type</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 13, 0, 0)]
		UserAnswerType AskPoint3DList(UserQuestion inQuestion, List<SmartPoint3D> inSuggestions, out List<SmartPoint3D> outAnswer);

		/// <summary>
		/// Asks for frame list. Replacing a point isn't allowed.
		/// </summary>
		/// <param name="inQuestion">the question</param>
		/// <param name="inSuggestions">the proposed suggestions</param>
		/// <param name="outAnswer">The frame list</param>
		/// <returns>a user answer type</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 13, 0, 0)]
		UserAnswerType AskFrame3DList(UserQuestion inQuestion, List<SmartFrame3D> inSuggestions, out List<SmartFrame3D> outAnswer);

		/// <summary>
		/// Asks for edges.
		/// </summary>
		/// <param name="inQuestion">the question</param>
		/// <param name="inSuggestions">the proposed suggestions</param>
		/// <param name="outAnswer">The new list of edge item ids</param>
		/// <returns>a user answer type</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 13, 0, 0)]
		UserAnswerType AskEdgeList(UserQuestion inQuestion, List<ElementItemId> inSuggestions, out List<ElementItemId> outAnswer);

		/// <summary>
		/// Asks for faces.
		/// </summary>
		/// <param name="inQuestion">the question</param>
		/// <param name="inSuggestions">the proposed suggestions</param>
		/// <param name="outAnswer">The new list of face item ids</param>
		/// <returns>a user answer type</returns>
		[OperationContract]
		[AvailableSinceVersion(7, 13, 0, 0)]
		UserAnswerType AskFaceList(UserQuestion inQuestion, List<ElementItemId> inSuggestions, out List<ElementItemId> outAnswer);

		/// <summary>
		/// Gets the selected operation.
		/// </summary>
		[AvailableSinceVersion(7, 9, 300, 80)]
		ElementId SelectedOperation
		{
			// WCF accepts OperationContract only on accessor methods, not on the property, so the
			// attribute is placed on the getter to publish it as a service operation. With no
			// setter the selection is read-only here. Use SelectSelection to change what is
			// selected. Every read is its own call to the service, and the user can change the
			// selection between two reads. Code that needs both the selected operation and the
			// selected entity should read each once and keep the results, not read them again and
			// expect them to match.
			[OperationContract]
			get;
		}

		/// <summary>
		/// Gets the selected entity.
		/// </summary>
		[AvailableSinceVersion(7, 9, 300, 80)]
		ElementId SelectedEntity
		{
			// Published the same way as SelectedOperation, with OperationContract on the getter
			// because WCF does not accept it on the property, and with no setter. It is a separate
			// call from SelectedOperation, so the two values come from two moments in time and can
			// disagree if the selection changes in between. Read it right before use, and treat a
			// value kept across user interaction as possibly out of date.
			[OperationContract]
			get;
		}

		/// <summary>
		/// Select the specified entity.
		/// </summary>
		/// <param name="inSelection">the selection to select</param>
		[AvailableSinceVersion(7, 16, 0, 0)]
		[OperationContract]
		void SelectSelection(ElementId inSelection);
	}
}
