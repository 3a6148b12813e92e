/*
 * Filters element ids by what the host reports for each element: by colour against a list, or by
 * exact name. The host is queried only as the result is enumerated.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Color = ZalsaNia.Kernel.Automating.Color;
using ZalsaNia.Kernel.Automating;

namespace PelraNia
{
    static partial class Selectors
    {
        /// <summary>
        /// Keeps the shapes that have a colour equal to one of the list.
        /// </summary>
        static private IEnumerable<ElementId> FindShapesByColor(IEnumerable<ElementId> shapes, ZalsaNiaColorList colors)
        {
            // Each listed entry is rebuilt as a Color from its R, G and B. HasColor is tested
            // first, so GetColor is asked only of elements that have a colour.
            var wanted = colors.C.Select(c => new Color(c.R, c.G, c.B)).ToList();
            return shapes.Where(el => ZalsaNiaHost.Elements.HasColor(el) && wanted.Contains(ZalsaNiaHost.Elements.GetColor(el)));
        }

        static private IEnumerable<ElementId> FindShapesByName(IEnumerable<ElementId> shapes, String name)
        {
            return shapes.Where(el => ZalsaNiaHost.Elements.GetName(el) == name);
        }
    }
}
