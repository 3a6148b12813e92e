/*
 * Turns an imported tool function object into provided ZalsaNia functions in a target document.
 * ImplementFunction first builds sketches for every profile property and then finds the function
 * document from the domain and name in its FunctionUidAttribute. It then provides one or several
 * function instances. Each instance's publishings are matched by name, ignoring spaces and case,
 * to properties of the function object. Each match is filled through FillDispatch, or set to a
 * sketch section when the property is a profile. Shape-based functions get one instance per
 * selected shape, and revolution functions one per sketch of their section property. On the way,
 * positions and lengths are divided by 1000 and angles turned from degrees to radians.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

using Color = ZalsaNia.Kernel.Automating.Color;
using Point3D = ZalsaNia.Kernel.Automating.Point3D;
using Point2D = ZalsaNia.Kernel.Automating.Point2D;
using Axis3D = ZalsaNia.Kernel.Automating.Axis3D;
using Direction3D = ZalsaNia.Kernel.Automating.Direction3D;
using ZalsaNia.Kernel.Automating;
using Plane3D = ZalsaNia.Kernel.Automating.Plane3D;
using Frame3D = ZalsaNia.Kernel.Automating.Frame3D;
using ZalsaNia.Cad.Design.Automating;

namespace PelraNia
{
    /// <summary>
    /// Turns imported tool data into ZalsaNia functions and fills each published parameter, sketch
    /// and shape from the matching property of the function object.
    /// </summary>
    static class FillPublishing
    {
        /// <summary>
        /// Bounds passed with every axis, plane and frame built here, except the axis in
        /// SketchesByShapeAndAxis, which uses -0.1 and 0.1.
        /// </summary>
        private const double MinAbsCoord = -0.2;
        private const double MaxAbsCoord = 0.2;

        /// <summary>
        /// Each coordinate is divided by 1000, so (250, 0, -40) becomes (0.25, 0, -0.04); every
        /// point position below goes through this or GetPoint2D.
        /// </summary>
        internal static Point3D GetPoint3D(this PointIn3D pt)
        {
            return new Point3D(pt.X / 1000.0, pt.Y / 1000.0, pt.Z / 1000.0);
        }

        internal static Point2D GetPoint2D(this PointIn2D p)
        {
            return new Point2D(p.X / 1000.0, p.Y / 1000.0);
        }

        /// <summary>
        /// Unlike points, direction components are passed through unscaled.
        /// </summary>
        internal static Direction3D GetDirection3D(this Direction dir)
        {
            return new Direction3D(dir.VX, dir.VY, dir.VZ);
        }

        internal static Axis3D Axis3D(this Axis ax)
        {
            return new Axis3D(ax.P.GetPoint3D(), ax.D.GetDirection3D());
        }

        internal static Plane3D Plane3D(this Plane pl)
        {
            return new Plane3D(pl.P.GetPoint3D(), pl.VX.GetDirection3D(), pl.VY.GetDirection3D());
        }

        internal static Frame3D Frame3D(this Frame fr)
        {
            // The third direction is the cross product XD × YD, so XD (1,0,0) and YD (0,1,0) give
            // (0,0,1); it is unit length only when XD and YD are unit and perpendicular.
            return new Frame3D(fr.O.GetPoint3D(), fr.XD.GetDirection3D(), fr.YD.GetDirection3D(),
                new Direction3D(fr.XD.VY * fr.YD.VZ - fr.YD.VY * fr.XD.VZ, // Vz = Vx ^ Vy
                        fr.YD.VX * fr.XD.VZ - fr.XD.VX * fr.YD.VZ,
                        fr.XD.VX * fr.YD.VY - fr.YD.VX * fr.XD.VY));
        }

        /// <summary>
        /// Sets the publishing elid from the element's value according to its runtime type. The
        /// checks are separate ifs rather than else-ifs, so an element of none of these types sets
        /// nothing.
        /// </summary>
        internal static void FillDispatch(this ZalsaNiaElement el, ElementId elid)
        {
            if (el is IntegerValue)
            {
                ZalsaNiaHost.Parameters.SetIntegerPublishingDefinition(elid, new SmartInteger(((IntegerValue)el).Value));
            }
            if (el is BooleanValue)
            {
                ZalsaNiaHost.Parameters.SetBooleanPublishingDefinition(elid, new SmartBoolean(((BooleanValue)el).Value));
            }
            if (el is TextValue)
            {
                ZalsaNiaHost.Parameters.SetTextPublishingDefinition(elid, new SmartText(((TextValue)el).Value));
            }
            if (el is CuttingMaterialCategory)
            {
                ZalsaNiaHost.Parameters.SetEnumerationPublishingDefinition(elid,
                                            new SmartEnumeration(new Guid("{b50e5d21-e504-4a4f-8c60-727fb2a151d0}"),
                                                                 ((CuttingMaterialCategory)el).Value));
            }
            if (el is Length)
            {
                // A Length of 25 becomes the real 0.025.
                ZalsaNiaHost.Parameters.SetRealPublishingDefinition(elid, new SmartReal(UnitType.Length, ((Length)el).Value / 1000.0));
            }
            if (el is Angle)
            {
                // Degrees to radians: an Angle of 90 becomes π/2, about 1.5708.
                ZalsaNiaHost.Parameters.SetRealPublishingDefinition(elid, new SmartReal(UnitType.Angle, ((Angle)el).Value * Math.PI / 180.0));
            }
            if (el is PointIn3D)
            {
                ZalsaNiaHost.Geometries3D.SetPointPublishingDefinition(elid, new SmartPoint3D(((PointIn3D)el).GetPoint3D()));
            }
            if (el is PointIn2D)
            {
                ZalsaNiaHost.Geometries2D.SetPointPublishingDefinition(elid, new SmartPoint2D(((PointIn2D)el).GetPoint2D()));
            }
            if (el is Direction)
            {
                // A bare direction has no position, so it is published as an axis through the
                // origin.
                ZalsaNiaHost.Geometries3D.SetAxisPublishingDefinition(elid, new SmartAxis3D(new Axis3D(new Point3D(0.0, 0.0, 0.0), ((Direction)el).GetDirection3D()),
                                                                                            MinAbsCoord, MaxAbsCoord));
            }
            if (el is Axis)
            {
                ZalsaNiaHost.Geometries3D.SetAxisPublishingDefinition(elid, new SmartAxis3D(((Axis)el).Axis3D(), MinAbsCoord, MaxAbsCoord));
            }
            if (el is Plane)
            {
                ZalsaNiaHost.Geometries3D.SetPlanePublishingDefinition(elid, new SmartPlane3D(((Plane)el).Plane3D(), MinAbsCoord, MaxAbsCoord, MinAbsCoord, MaxAbsCoord));
            }
            if (el is Frame)
            {
                ZalsaNiaHost.Geometries3D.SetFramePublishingDefinition(elid, new SmartFrame3D(((Frame)el).Frame3D(), MinAbsCoord, MaxAbsCoord, MinAbsCoord, MaxAbsCoord, MinAbsCoord, MaxAbsCoord));
            }
        }

        /// <summary>
        /// This is a lazy iterator: no sketch is created until the result is enumerated, and
        /// FillProfiles forces that with ToList. Each shape picked by profile.S gets its own sketch
        /// on the profile plane, holding that shape's revolved silhouette about profile.A.
        /// </summary>
        static private IEnumerable<ElementId> SketchesByShapeAndAxis(ProfileByShapesAndAxis profile, DocumentId inDocId)
        {
            // We know we have a plane
            SmartPlane3D plane = new SmartPlane3D(profile.P.Plane3D(), MinAbsCoord, MaxAbsCoord, MinAbsCoord, MaxAbsCoord);
            SmartPoint3D point = new SmartPoint3D(profile.P.P.GetPoint3D());
            SmartDirection3D direction = new SmartDirection3D(profile.A.D.GetDirection3D(), profile.A.P.GetPoint3D());
            // The axis bounds here are ±0.1, not the class's ±0.2.
            SmartAxis3D axis = new SmartAxis3D(profile.A.Axis3D(), -0.1, 0.1);

            foreach (ElementId id in Selectors.EvaluateSelector(inDocId, profile.S))
            {
                ElementId sketch = ZalsaNiaHost.Sketches2D.CreateSketchIn3D(inDocId, plane,
                    point, false, direction);

                // The next three calls take no sketch id, so they act on the sketch opened here
                // until EndModification.
                ZalsaNiaHost.Sketches2D.StartModification(sketch);
                ZalsaNiaHost.Sketches2D.CreateBuildingOperation(sketch);
                ZalsaNiaHost.Sketches2D.CreateRevolvedSilhouette(new SmartShape(SmartShapeType.Basic, id), axis, false);
                ZalsaNiaHost.Sketches2D.EndModification();

                yield return sketch;
            }
        }
        /// <summary>
        /// Builds one closed polyline profile from the entities' endpoints. It reads only E[0].P1
        /// and the P2 of later entities, so the entities are taken as a chain laid end to end.
        /// </summary>
        static private ElementId SketchByEntities(ProfileByEntities profile, DocumentId docId)
        {


            // Every vertex is fixed right after it is created.
            ElementItemId MakeVertex(PointIn2D pt)
            {
                System.Diagnostics.Debug.WriteLine("    MakeVertex");
                ElementItemId ri = ZalsaNiaHost.Sketches2D.CreateVertex(pt.GetPoint2D());
                System.Diagnostics.Debug.WriteLine("    Vertex created");
                ZalsaNiaHost.Sketches2D.FixItem(ri);
                System.Diagnostics.Debug.WriteLine("    Fixed");
                return ri;
            }

            System.Diagnostics.Debug.WriteLine("SketchByEntities");
            System.Diagnostics.Debug.WriteLine("    Profile entities' count is " + profile.E.Count);

            Point3D O = profile.O.GetPoint3D();

            ElementId sketch = ZalsaNiaHost.Sketches2D.CreateSketchIn3D(docId, new SmartPlane3D(profile.P.Plane3D(), MinAbsCoord, MaxAbsCoord, MinAbsCoord, MaxAbsCoord), new SmartPoint3D(O),
                true, new SmartDirection3D(profile.VX.GetDirection3D(), O));

            System.Diagnostics.Debug.WriteLine("Sketch Created");

            ZalsaNiaHost.Sketches2D.StartModification(sketch);

            System.Diagnostics.Debug.WriteLine("Sketch Modification started");


            // Needs at least one entity; an empty E throws on E[0].
            List<ElementItemId> vert = new List<ElementItemId>() { MakeVertex(profile.E[0].P1) };

            System.Diagnostics.Debug.WriteLine("    Created a pointlist with first point");

            PointIn2D last = profile.E[0].P1;
            // Trace for a square A→B, B→C, C→D, D→A: vert starts [A], B, C and D are added for i =
            // 0..2, and at i = 3 (the last entity) A is appended again. This gives [A,B,C,D,A].
            for (int i = 0; i < profile.E.Count; i++)
            {
                // Skips entities whose end is within 0.005 of the last vertex, so near-zero
                // segments add no duplicate vertex. This can advance i to the last entity.
                while (i < profile.E.Count - 1 && profile.E[i].P2.DistanceFrom(last) < 0.005)
                    i++;
                if (i < profile.E.Count - 1)
                {
                    vert.Add(MakeVertex(profile.E[i].P2));
                    last = profile.E[i].P2;
                }
                else if (last.DistanceFrom(profile.E[0].P1) > 0.005)
                {
                    // The last entity's P2 never becomes a vertex. The loop closes back on the
                    // first vertex instead, reusing its id so the first and last lines share it.
                    vert.Add(vert[0]);
                }
            }

            System.Diagnostics.Debug.WriteLine("    Added the last point");

            List<ElementItemId> lines = new List<ElementItemId>();
            // n vertices give n - 1 line segments, each joining consecutive vertices.
            for (int i = 0; i < vert.Count - 1; i++)
                lines.Add(ZalsaNiaHost.Sketches2D.CreateLineSegment(vert[i], vert[i + 1]));

            System.Diagnostics.Debug.WriteLine("    Created lines");

            ZalsaNiaHost.Sketches2D.CreateProfile(lines);

            System.Diagnostics.Debug.WriteLine("    Created profile");

            ZalsaNiaHost.Sketches2D.EndModification();

            System.Diagnostics.Debug.WriteLine("Sketch Modification ended");

            return sketch;
        }

        /// <summary>
        /// Does nothing for a function type without FunctionUidAttribute. Otherwise the branch
        /// chosen by runtime type decides how many provided functions are created and what fills
        /// them.
        /// </summary>
        static internal void ImplementFunction(this ZalsaNiaFunction function, DocumentId inDocId, int inOccurence)
        {
            System.Diagnostics.Debug.WriteLine("Implementing " + function.GetType().Name);

            FunctionUidAttribute attr = function.GetType().GetCustomAttributes(true).
                FirstOrDefault(obj => obj is FunctionUidAttribute) as FunctionUidAttribute;
            if (attr != null)
            {
                Dictionary<String, List<ElementId>> ids;
                PropertyInfo[] props;

                System.Diagnostics.Debug.WriteLine("  Filling the profiles");
                // Sketches are built before the function document is looked up, so they exist even
                // if that lookup throws.
                FillProfiles(function, inDocId, out ids, out props);

                var info = new InfoTuple(inDocId, inOccurence, attr, GetFunctionDocumentInPdm(attr));

                // Shape functions get one provided function per selected shape. Revolution
                // functions get one per sketch stored under the named property. Any other function
                // gets a single one.
                if (function is CollisionAnalysisShape)
                {
                    ProvideFunctionToShapes(Selectors.EvaluateSelector(inDocId, ((CollisionAnalysisShape)function).S), info);
                    System.Diagnostics.Debug.WriteLine("Function " + function.GetType().Name + " Implemented");
                }
                else if (function is CuttingShape)
                {
                    ProvideFunctionToShapes(Selectors.EvaluateSelector(inDocId, ((CuttingShape)function).S), info);
                    System.Diagnostics.Debug.WriteLine("Function " + function.GetType().Name + " Implemented");
                }
                else if (function is CollisionAnalysisRevolutionShape)
                {
                    // The property names here must match the keys FillProfiles stored, or
                    // ids[propName] throws KeyNotFoundException.
                    ProvideFunctionMultiple(function, ids, props, info, "RevoluteSection");
                }
                else if (function is CuttingRevolutionShape)
                {
                    ProvideFunctionMultiple(function, ids, props, info, "RevolutionSection");
                }
                else
                {
                    ProvideFunction(function, ids, props, info);
                }

            }
        }

        /// <summary>
        /// For each property holding a profile, creates its sketches and stores them under the
        /// property name. ProvideFunctionMultiple and the profile branch of the private
        /// ImplementFunction later look them up by that name. props is returned so the same
        /// property list is reused for matching publishings.
        /// </summary>
        private static void FillProfiles(ZalsaNiaFunction function, DocumentId inDocId, out Dictionary<String, List<ElementId>> ids, out PropertyInfo[] props)
        {
            ids = new Dictionary<String, List<ElementId>>();
            props = function.GetType().GetProperties();

            foreach (PropertyInfo prop in props)
            {
                object val = prop.GetValue(function);
                if (val is ProfileByEntities)
                {
                    ElementId sketch = SketchByEntities((ProfileByEntities)val, inDocId);
                    ids.Add(prop.Name, new List<ElementId>() { sketch });
                }
                if (val is ProfileByShapesAndAxis)
                {
                    ids.Add(prop.Name, SketchesByShapeAndAxis((ProfileByShapesAndAxis)val, inDocId).ToList());
                }
            }
        }

        /// <summary>
        /// Searches by domain and name with an empty PdmObjectId as the first argument. It throws
        /// FunctionNotFoundException rather than returning an empty id.
        /// </summary>
        private static DocumentId GetFunctionDocumentInPdm(FunctionUidAttribute attr)
        {
            PdmObjectId functionDocumentId = ZalsaNiaHost.Pdm.SearchDocumentByUniversalId(PdmObjectId.Empty, attr.Domain, attr.Name);
            if (functionDocumentId.IsEmpty)
            {
                throw new FunctionNotFoundException(attr.Domain + "." + attr.Name);
            }
            else
            {
                return ZalsaNiaHost.Documents.GetDocument(functionDocumentId);
            }
        }

        /// <summary>
        /// A publishing matches when its name, with spaces removed, equals pubType ignoring case,
        /// so "Shape" or "S hape" both match "SHAPE".
        /// </summary>
        private static IEnumerable<ElementId> GetPublishingsOfType(ElementId functionId, String pubType)
        {
            return ZalsaNiaHost.Entities.GetFunctionPublishings(functionId).
                Where(eltId => ZalsaNiaHost.Elements.GetName(eltId).Replace(" ", "").Equals(
                    pubType, StringComparison.CurrentCultureIgnoreCase));
        }
        /// <summary>
        /// With attr.Name "Drill" and occurrence 3 this names the provided function "Drill 3"; the
        /// overload below gives "Drill 3_2" for i = 2.
        /// </summary>
        private static ElementId ProvidedFunctionId(InfoTuple info)
        {
            return ProvidedFunctionBase(info, $"{info.attr.Name} {info.inOccurence}");
        }
        private static ElementId ProvidedFunctionId(InfoTuple info, int i)
        {
            return ProvidedFunctionBase(info, $"{info.attr.Name} {info.inOccurence}_{i}");
        }
        private static ElementId ProvidedFunctionBase(InfoTuple info, string name)
        {

            ElementId providedFunctionId = ZalsaNiaHost.Entities.ProvideFunction(info.inDocId, info.functionDocId, name);
            // An empty id from ProvideFunction is turned into FunctionNotProvidedException.
            if (providedFunctionId.IsEmpty)
            {
                throw new FunctionNotProvidedException(info.attr.Domain + " " + info.attr.Name);
            }
            return providedFunctionId;

        }
        /// <summary>
        /// Each shape gets its own provided function, numbered from 1 by the pre-increment. Every
        /// SHAPE publishing of that function is set to the shape.
        /// </summary>
        private static void ProvideFunctionToShapes(IEnumerable<ElementId> elts, InfoTuple info)
        {
            int step = 0;

            // Count() runs the selector query once, and the foreach below runs it again.
            System.Diagnostics.Debug.WriteLine($"Shapes found: {elts.Count()}");

            foreach (ElementId elt in elts)
                foreach (ElementId publishingId in GetPublishingsOfType(ProvidedFunctionId(info,++step), "SHAPE"))
                {
                    ZalsaNiaHost.Shapes.SetShapePublishingDefinition(publishingId, new SmartShape(elt));
                }
        }
        private static void ProvideFunction(ZalsaNiaFunction f, Dictionary<String, List<ElementId>> ids, PropertyInfo[] props, InfoTuple info)
        {
            ElementId providedFunctionId = ProvidedFunctionId(info);
            ImplementFunction(f, ids, props, ElementId.Empty, providedFunctionId);
        }

        /// <summary>
        /// One provided function per sketch in ids[propName], numbered from 1. Each one receives
        /// its sketch as elt, so its profile publishing uses that sketch.
        /// </summary>
        private static void ProvideFunctionMultiple(ZalsaNiaFunction f, Dictionary<String, List<ElementId>> ids, PropertyInfo[] props, InfoTuple info, string propName)
        {
            int step = 0;
            System.Diagnostics.Debug.WriteLine($"ProvideFunctionMultiple: Name={propName}; Count={ids[propName].Count}");
            foreach (ElementId elt in ids[propName])
            {
                ElementId providedFunctionId = ProvidedFunctionId(info,++step);
                ImplementFunction(f, ids, props, elt, providedFunctionId);
            }
        }

        /// <summary>
        /// For each publishing of the provided function, finds the property whose name equals the
        /// publishing name, ignoring spaces and case, and fills the publishing from its value.
        /// Publishings with no such property, or whose value is not a ZalsaNiaElement, are left
        /// untouched.
        /// </summary>
        private static void ImplementFunction(ZalsaNiaFunction f, Dictionary<String, List<ElementId>> ids, PropertyInfo[] props, ElementId elt, ElementId providedFunctionId)
        {
            System.Diagnostics.Debug.WriteLine($"providedFunctionId={providedFunctionId}");
            foreach (ElementId pubid in ZalsaNiaHost.Entities.GetFunctionPublishings(providedFunctionId))
            {
                string publishingName = ZalsaNiaHost.Elements.GetName(pubid).Replace(" ", "").ToUpper();
                System.Diagnostics.Debug.WriteLine($"publishingName={pubid}");
                // GetValue runs only when a property is found; the as cast yields null for
                // non-element values.
                ZalsaNiaElement element = props.FirstOrDefault(prop => prop.Name.Replace(" ", "").Equals(publishingName, StringComparison.CurrentCultureIgnoreCase))?.
                    GetValue(f) as ZalsaNiaElement;
                if (element != null)
                {
                    element = HandleSpecialCase(publishingName, element);
                    if (element is Profile) // A Profile cannot be filled in. It is the input parameters that have to be filled
                    {
                        string propName = props.FirstOrDefault(prop => prop.Name.Replace(" ", "").Equals(publishingName, StringComparison.CurrentCultureIgnoreCase))?.Name;
                        // An empty elt means a single provided function, which takes the first
                        // sketch stored for the property; otherwise the given sketch is used.
                        if (propName != null)
                            ZalsaNiaHost.Geometries3D.SetSectionPublishingDefinition(pubid,
                                new SmartSection3D(elt.IsEmpty ? ids[propName].First() : elt));
                    }
                    else
                        element.FillDispatch(pubid);
                }
            }
        }

        /// <summary>
        /// publishingName arrives upper-cased with spaces removed, which is why it is compared with
        /// an upper-case literal. The integer is rewrapped so FillDispatch sets an enumeration
        /// definition instead of an integer one.
        /// </summary>
        private static ZalsaNiaElement HandleSpecialCase(string pubName, ZalsaNiaElement element)
        {
  
            if (pubName == "CUTTINGTOOLMATERIALCATEGORY" && element is IntegerValue)
            {
                System.Diagnostics.Debug.WriteLine("CUTTINGTOOLMATERIALCATEGORY is Special");
                return new CuttingMaterialCategory(((IntegerValue)element).Value);
            }

            return element;
        }

    }

   

    
    /// <summary>
    /// Carries the target document, occurrence number, function attribute and function document
    /// through the provide helpers, so they build names and provide functions without extra
    /// parameters.
    /// </summary>
    internal struct InfoTuple
    {
        internal DocumentId inDocId;
        internal int inOccurence;
        internal FunctionUidAttribute attr;
        internal DocumentId functionDocId;

        internal InfoTuple(DocumentId inDocId, int inOccurence, FunctionUidAttribute attr, DocumentId functionDocId)
        {
            this.inDocId = inDocId;
            this.inOccurence = inOccurence;
            this.attr = attr;
            this.functionDocId = functionDocId;
        }
    }
}
