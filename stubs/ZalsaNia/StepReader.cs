// Stand-in for the CAD application: the little of a STEP (ISO 10303-21) reader that its import
// needs. It finds each MANIFOLD_SOLID_BREP with its label, the COLOUR_RGB that its STYLED_ITEM leads
// to and the PRESENTATION_LAYER_ASSIGNMENT that lists it; it reads no geometry.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using ZalsaNia.Kernel.Automating;

namespace ZalsaNia.StandIn
{
    class StepSolid
    {
        public string Name;
        public Color Color;
        public string Layer;
    }

    static class StepReader
    {
        // An entity: its type name and its parameters, each a string, a double, an int (a
        // reference #n), a List<object> (an aggregate or a typed parameter) or null ($, *, .ENUM.).
        class Entity
        {
            public string Type;
            public List<object> Args;
        }

        public static List<StepSolid> ReadSolids(string inFullName)
        {
            var text = File.ReadAllText(inFullName);
            if (!text.TrimStart().StartsWith("ISO-10303-21;"))
                throw new InvalidDataException("'" + inFullName + "' is not a STEP file.");
            var data = text.IndexOf("DATA;", StringComparison.Ordinal);
            if (data < 0)
                throw new InvalidDataException("'" + inFullName + "' has no DATA section.");
            var entities = new Dictionary<int, Entity>();
            foreach (var instance in Instances(text.Substring(data + 5)))
            {
                var equal = instance.IndexOf('=');
                if (!instance.StartsWith("#") || equal < 0)
                    continue;
                int pos = equal + 1;
                var value = Parse(instance, ref pos, out var type);
                entities[int.Parse(instance.Substring(1, equal - 1).Trim(), CultureInfo.InvariantCulture)] = new Entity { Type = type, Args = value as List<object> };
            }

            var solids = new List<StepSolid>();
            foreach (var brep in entities.Where(e => e.Value.Type == "MANIFOLD_SOLID_BREP"))
            {
                var solid = new StepSolid { Name = brep.Value.Args[0] as string ?? "" };
                foreach (var styled in entities.Values.Where(e => e.Type == "STYLED_ITEM" && e.Args[2] as int? == brep.Key))
                {
                    var colour = FindColour(entities, styled.Args[1], new HashSet<int>());
                    if (colour != null)
                        solid.Color = new Color(Byte(colour.Args[1]), Byte(colour.Args[2]), Byte(colour.Args[3]));
                }
                var layer = entities.Values.FirstOrDefault(e => e.Type == "PRESENTATION_LAYER_ASSIGNMENT" && ((List<object>)e.Args[2]).Contains(brep.Key));
                solid.Layer = layer?.Args[0] as string;
                solids.Add(solid);
            }
            return solids;
        }

        static byte Byte(object inComponent)
        {
            return (byte)Math.Round((double)inComponent * 255.0);
        }

        // Follows the references from a parameter down to the first COLOUR_RGB.
        static Entity FindColour(Dictionary<int, Entity> inEntities, object inValue, HashSet<int> ioSeen)
        {
            if (inValue is int id && ioSeen.Add(id) && inEntities.TryGetValue(id, out var entity))
                return entity.Type == "COLOUR_RGB" ? entity : FindColour(inEntities, entity.Args, ioSeen);
            if (inValue is List<object> list)
                return list.Select(v => FindColour(inEntities, v, ioSeen)).FirstOrDefault(c => c != null);
            return null;
        }

        // Splits the data section into instances at each ';' outside strings and comments, and drops
        // the white space outside strings.
        static IEnumerable<string> Instances(string inData)
        {
            var current = new StringBuilder();
            for (int i = 0; i < inData.Length; i++)
            {
                char c = inData[i];
                if (c == '/' && i + 1 < inData.Length && inData[i + 1] == '*')
                {
                    var end = inData.IndexOf("*/", i + 2, StringComparison.Ordinal);
                    i = end < 0 ? inData.Length : end + 1;
                    continue;
                }
                if (c == '\'')
                {
                    var end = i + 1;
                    while (end < inData.Length && !(inData[end] == '\'' && (end + 1 >= inData.Length || inData[end + 1] != '\'')))
                        end += inData[end] == '\'' ? 2 : 1;
                    current.Append(inData, i, Math.Min(end + 1, inData.Length) - i);
                    i = end;
                    continue;
                }
                if (c == ';')
                {
                    var instance = current.ToString().Trim();
                    if (instance == "ENDSEC")
                        yield break;
                    yield return instance;
                    current.Clear();
                    continue;
                }
                if (!char.IsWhiteSpace(c))
                    current.Append(c);
            }
        }

        // Parses one parameter at ioPos; a typed parameter or an entity gives its name in outType.
        static object Parse(string inText, ref int ioPos, out string outType)
        {
            outType = null;
            char c = inText[ioPos];
            if (c == '\'')
            {
                var value = new StringBuilder();
                for (ioPos++; ioPos < inText.Length; ioPos++)
                {
                    if (inText[ioPos] == '\'')
                    {
                        if (ioPos + 1 < inText.Length && inText[ioPos + 1] == '\'')
                            ioPos++;
                        else
                            break;
                    }
                    value.Append(inText[ioPos]);
                }
                ioPos++;
                return value.ToString();
            }
            if (c == '(')
            {
                var list = new List<object>();
                ioPos++;
                while (inText[ioPos] != ')')
                {
                    list.Add(Parse(inText, ref ioPos, out _));
                    if (inText[ioPos] == ',')
                        ioPos++;
                }
                ioPos++;
                return list;
            }
            int start = ioPos;
            while (ioPos < inText.Length && ",()".IndexOf(inText[ioPos]) < 0)
                ioPos++;
            var token = inText.Substring(start, ioPos - start).Trim();
            if (ioPos < inText.Length && inText[ioPos] == '(')
            {
                outType = token;
                return Parse(inText, ref ioPos, out _);
            }
            if (token.StartsWith("#"))
                return int.Parse(token.Substring(1), CultureInfo.InvariantCulture);
            double number;
            if (double.TryParse(token, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
                return number;
            return null;
        }
    }
}
