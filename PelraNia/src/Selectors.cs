/*
 * Evaluates a ShapeSelector tree against all shape entities of a document and returns the matching
 * element ids. Leaf selectors filter by color, name or layer. And, Or and Not combine subresults
 * as set intersection, union and complement within the document's shapes. The results are lazy
 * LINQ queries, so each enumeration queries the host again.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Color = ZalsaNia.Kernel.Automating.Color;
using Point3D = ZalsaNia.Kernel.Automating.Point3D;
using Point2D = ZalsaNia.Kernel.Automating.Point2D;
using Axis3D = ZalsaNia.Kernel.Automating.Axis3D;
using Direction3D = ZalsaNia.Kernel.Automating.Direction3D;
using ZalsaNia.Kernel.Automating;

namespace PelraNia
{
    static partial class Selectors
    {
        internal static IEnumerable<ElementId> EvaluateSelector(DocumentId inDocId, ShapeSelector S)
        {
            return RecurseSelector(FindShapes(inDocId), S);
        }

        /// <summary>
        /// Example: an AndSelector of a layer selector and a NotSelector of a color selector gives
        /// the shapes on that layer, minus the shapes of that color.
        /// </summary>
        static IEnumerable<ElementId> RecurseSelector(IEnumerable<ElementId> shapes, ShapeSelector S)
        {
            if (S is ShapesByColor)
                return FindShapesByColor(shapes, ((ShapesByColor)S).C);
            if (S is ShapesByName)
                return FindShapesByName(shapes, ((ShapesByName)S).N);
            if (S is ShapesByLayer)
                return FindShapesByLayer(shapes, ((ShapesByLayer)S).N);
            if (S is AndSelector)
                return RecurseSelector(shapes, ((AndSelector)S).S1).Intersect(RecurseSelector(shapes, ((AndSelector)S).S2));
            if (S is OrSelector)
                return RecurseSelector(shapes, ((OrSelector)S).S1).Concat(RecurseSelector(shapes, ((OrSelector)S).S2)).Distinct();
            if (S is NotSelector)
                return shapes.Except(RecurseSelector(shapes, ((NotSelector)S).S));

            // Any selector type not listed yields no shapes rather than throwing.
            return new ElementId[] { };

        }

        /// <summary>
        /// Shapes with no layer are dropped; the layer name must match exactly, case included.
        /// </summary>
        static private IEnumerable<ElementId> FindShapesByLayer(IEnumerable<ElementId> shapes, String layerName)
        {
            return shapes.Where(el =>
            {
                ElementId layer = ZalsaNiaHost.Layers.GetLayer(el.DocumentId, el);
                return !layer.IsEmpty && ZalsaNiaHost.Elements.GetName(layer) == layerName;
            });
        }

        /// <summary>
        /// A shape is any element whose host type full name is exactly ShapeEntity's.
        /// </summary>
        static private IEnumerable<ElementId> FindShapes(DocumentId inDocId)
        {
            return ZalsaNiaHost.Elements.GetElements(inDocId).Where(el => ZalsaNiaHost.Elements.GetTypeFullName(el)== "ZalsaNia.Kernel.DB.D3.Shapes.ShapeEntity");
        }
    }
}
