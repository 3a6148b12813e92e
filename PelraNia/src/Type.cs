/*
 * Defines the serializable value model: wrapped scalars, 3D points, directions, axes, planes and
 * frames, 2D profile entities, profiles, and a tree of shape selectors combined with And, Or and
 * Not. The shape-based functions hold a selector, and the revolution-shape functions hold a
 * Profile. A Profile is either a list of line and arc entities on a plane, or a selector with an
 * axis and a plane. Constructors only store what is passed, and only members marked DataMember are
 * serialized.
 */
using System;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace PelraNia
{
    /// <summary>
    /// Each channel is a byte, so values run from 0 to 255. This class is not a ZalsaNiaElement,
    /// unlike the list that holds it.
    /// </summary>
    [DataContract]
    public class ZalsaNiaColor
    {
        [DataMember]
        public byte R { get; set; }
        [DataMember]
        public byte G { get; set; }
        [DataMember]
        public byte B { get; set; }
    }

    [DataContract]
    public class ZalsaNiaColorList: ZalsaNiaElement
    {
        /// <summary>
        /// The initializer runs only for constructed objects. DataContractSerializer creates
        /// instances without running constructors or initializers, so a deserialized list whose
        /// data lacks C has C set to null.
        /// </summary>
        [DataMember]
        public Collection<ZalsaNiaColor> C { get; set; } = new Collection<ZalsaNiaColor>();
    }
    /***
     * SHAPE SELECTORS
     */
    [DataContract]
    public abstract class ShapeSelector
    {
         /// <summary>
         /// Protected, so only derived selectors call it.
         /// </summary>
         protected ShapeSelector()
        {
        }
           
    }
    [DataContract]
    public class ShapesByColor: ShapeSelector
    {
        public ShapesByColor(ZalsaNiaColorList c)
        {
            C = c;
        }
        [DataMember]
        public ZalsaNiaColorList C { get; set; }
    }

    /// <summary>
    /// ShapesByName and ShapesByLayer each hold one string N, and only the type tells a name filter
    /// from a layer filter.
    /// </summary>
    [DataContract]
    public class ShapesByName: ShapeSelector
    {
        public ShapesByName(string n)
        {
            N = n;
        }
        [DataMember]
        public string N { get; set; }
    }

    [DataContract]
    public class ShapesByLayer : ShapeSelector
    {
        public ShapesByLayer(string n)
        {
            N = n;
        }
        [DataMember]
        public string N { get; set; }
    }

    /// <summary>
    /// Selectors nest into a tree, e.g. new AndSelector(new ShapesByLayer("L1"), new
    /// NotSelector(new ShapesByName("N1"))). These types only hold their operands and do not
    /// evaluate them.
    /// </summary>
    [DataContract]
    public class AndSelector : ShapeSelector
    {
        public AndSelector(ShapeSelector s1, ShapeSelector s2)
        {
            S1 = s1;
            S2 = s2;
        }
        [DataMember]
        public ShapeSelector S1 { get; set; }
        [DataMember]
        public ShapeSelector S2 { get; set; }
    }

    [DataContract]
    public class OrSelector: ShapeSelector
    {
        public OrSelector(ShapeSelector s1, ShapeSelector s2)
        {
            S1 = s1;
            S2 = s2;
        }
        [DataMember]
        public ShapeSelector S1 { get; set; }
        [DataMember]
        public ShapeSelector S2 { get; set; }
    }

    [DataContract]
    public class NotSelector: ShapeSelector
    {
        public NotSelector(ShapeSelector s)
        {
            S = s;
        }
        [DataMember]
        public ShapeSelector S { get; set; }
    }

    /***
    * ZALSANIAFUNCTION
    */
    [DataContract]
    [FunctionUid("$ZalsaNia.Cam.NC.Functions", "CollisionAnalysisRevolutionShape")]
    public class CollisionAnalysisRevolutionShape: ZalsaNiaFunction
    {
        /// <summary>
        /// DataMember sets no Name, so the serialized member name follows the property name, which
        /// here is RevoluteSection while CuttingRevolutionShape uses RevolutionSection.
        /// </summary>
        [DataMember]
        public Profile RevoluteSection { get; set; }
    }
    [DataContract]
    [FunctionUid("$ZalsaNia.Cam.NC.Functions", "CuttingRevolutionShape")]
    public class CuttingRevolutionShape : ZalsaNiaFunction
    {
        [DataMember]
        public Profile RevolutionSection { get; set; }
    }
    [DataContract]
    [FunctionUid("$ZalsaNia.Cam.NC.Functions", "CollisionAnalysisShape")]
    public class CollisionAnalysisShape: ZalsaNiaFunction
    {
        public CollisionAnalysisShape(ShapeSelector s)
        {
            S = s;
        }
        [DataMember]
        public ShapeSelector S { get; set; }
    }
    [DataContract]
    [FunctionUid("$ZalsaNia.Cam.NC.Functions", "CuttingShape")]
    public class CuttingShape: ZalsaNiaFunction
    {
        public CuttingShape(ShapeSelector s)
        {
            S = s;
        }
        [DataMember]
        public ShapeSelector S { get; set; }
    }
    /***
     * BASIC TYPES
     */
    [DataContract]
    public class ZalsaNiaElement
    {
    }

    /// <summary>
    /// Each wrapper holds one primitive in Value. Because it is a class, a property of this type
    /// can be null, which a bare int cannot.
    /// </summary>
    [DataContract]
    public class IntegerValue: ZalsaNiaElement
    {
        public IntegerValue(int iVal)
        {
            Value = iVal;
        }
        [DataMember]
        public int Value { get; set; }

    }

    [DataContract]
    public class BooleanValue: ZalsaNiaElement
    {
        public BooleanValue(bool bValue)
        {
            Value = bValue;
        }
        [DataMember]
        public bool Value { get; set; }
    }

    [DataContract]
    public class TextValue: ZalsaNiaElement
    {
        public TextValue(string val)
        {
            Value = val;
        }
        [DataMember]
        public string Value { get; set; }
    }

    /// <summary>
    /// RealValue has no constructor of its own, so a bare instance starts at 0.0; Length and Angle
    /// set Value through their constructors.
    /// </summary>
    [DataContract]
    public class RealValue: ZalsaNiaElement
    {
        [DataMember]
        public double Value { get; set; }
    }
    /// <summary>
    /// Holds an integer code; nothing here restricts its range.
    /// </summary>
    [DataContract]
    public class CuttingMaterialCategory : ZalsaNiaElement
    {
        public CuttingMaterialCategory(int val)
        {
            Value = val;
        }
        [DataMember]
        public int Value { get; set; }
    }

    /// <summary>
    /// Length and Angle differ only by type; both store a double in the inherited Value with no
    /// unit attached.
    /// </summary>
    [DataContract]
    public class Length:RealValue
    {
        public Length(double length)
        {
            Value = length;
        }
    }
    [DataContract]
    public class Angle : RealValue
    {
        public Angle(double angle)
        {
            Value = angle;
        }
    }

    [DataContract]
    public class PointIn3D: ZalsaNiaElement
    {
        public PointIn3D(double xVal, double yVal, double zVal)
        {
            X = xVal;
            Y = yVal;
            Z = zVal;
        }
        [DataMember]
        public double X { get; set; }
        [DataMember]
        public double Y { get; set; }
        [DataMember]
        public double Z { get; set; }
    }

    [DataContract]
    public class PointIn2D: ZalsaNiaElement
    {
        public PointIn2D(double xVal, double yVal)
        {
            X = xVal;
            Y = yVal;
        }
        [DataMember]
        public double X { get; set; }
        [DataMember]
        public double Y { get; set; }
        /// <summary>
        /// String.Format uses the current culture, so X=1.5 prints as X=1,5 under a culture that
        /// uses a comma as the decimal separator.
        /// </summary>
        public override string ToString()
        {
            return String.Format("X={0} Y={1}", X, Y);
        }
        /// <summary>
        /// Euclidean distance, e.g. from (1,1) to (4,5): dx=3, dy=4, sqrt(9+16)=5. A null argument
        /// throws ArgumentNullException.
        /// </summary>
        public double DistanceFrom(PointIn2D other)
        {
            if (other != null)
                return Math.Sqrt(((other.X - X) * (other.X - X)) + (other.Y - Y) * (other.Y - Y));
            else
                throw new ArgumentNullException(nameof(other));
        }
    }

    /// <summary>
    /// Components are stored as given, not normalized, and a zero vector is accepted.
    /// </summary>
    [DataContract]
    public class Direction: ZalsaNiaElement
    {
        public Direction(double vx, double vy, double vz)
        {
            VX = vx;
            VY = vy;
            VZ = vz;
        }
        [DataMember]
        public double VX { get; set; }
        [DataMember]
        public double VY { get; set; }
        [DataMember]
        public double VZ { get; set; }
    }

    [DataContract]
    public class Axis: ZalsaNiaElement
    {
        public Axis(PointIn3D p, Direction d)
        {
            P = p;
            D = d;
        }
        [DataMember]
        public PointIn3D P { get; set; }
        [DataMember]
        public Direction D { get; set; }
    }

    /// <summary>
    /// Same layout as Frame under different member names: a point P plus directions VX and VY,
    /// stored without checks.
    /// </summary>
    [DataContract]
    public class Plane: ZalsaNiaElement
    {
        public Plane( PointIn3D p, Direction vX, Direction vY)
        {
            P = p;
            VX = vX;
            VY = vY;
        }
        [DataMember]
        public PointIn3D P { get; set; }
        [DataMember]
        public Direction VX { get; set; }
        [DataMember]
        public Direction VY { get; set; }
    }

    /// <summary>
    /// Stores an origin and two directions. Nothing checks that XD and YD are unit length or
    /// perpendicular, and no third axis is stored.
    /// </summary>
    [DataContract]
    public class Frame: ZalsaNiaElement
    {
        public Frame(PointIn3D o, Direction xD, Direction yD)
        {
            O = o;
            XD = xD;
            YD = yD;
        }
        [DataMember]
        public PointIn3D O { get; set; }
        [DataMember]
        public Direction XD { get; set; }
        [DataMember]
        public Direction YD { get; set; }
    }

    /// <summary>
    /// Base for profile segments from P1 to P2. It is not a ZalsaNiaElement, and its Length
    /// property has no DataMember, so Length is computed and never serialized.
    /// </summary>
    [DataContract]
    public class ProfileEntity
    {
        public ProfileEntity(PointIn2D p1, PointIn2D p2)
        {
            P1 = p1;
            P2 = p2;
        }
        [DataMember]
        public PointIn2D P1 { get; set; }
        [DataMember]
        public PointIn2D P2 { get; set; }
        
        /// <summary>
        /// The base returns 0.0. Line overrides it and Arc does not, so an Arc reports 0.0.
        /// </summary>
        public virtual double Length { get { return 0.0; } }
    }

    [DataContract]
    public class Line: ProfileEntity
    {
        public Line(PointIn2D p1, PointIn2D p2) : base(p1, p2)
        {
        }

        public override double Length 
        { 
            get
            {
                // Straight-line distance between the endpoints, e.g. (0,0) to (3,4) gives 5. If
                // either endpoint is null the result is NaN, where PointIn2D.DistanceFrom would
                // throw instead.
                if (P1 != null && P2 != null)
                    return Math.Sqrt(((P1.X - P2.X) * (P1.X - P2.X)) + (P1.Y - P2.Y) * (P1.Y - P2.Y)); 
                else
                    return double.NaN;
            }
        }
    }

    [DataContract]
    public class Arc: ProfileEntity
    {
        /// <summary>
        /// Sets R and the endpoints; C stays null and ClockWise stays false until assigned.
        /// </summary>
        public Arc(double radius, PointIn2D p1, PointIn2D p2) : base(p1, p2)
        {
            R = radius;
        }
        [DataMember]
        public double R { get; set; }
        [DataMember]
        public PointIn2D C { get; set; }
        [DataMember]
        public Boolean ClockWise { get; set; }
    }

    [DataContract]
    public abstract class Profile: ZalsaNiaElement
    {
        
    }

    /// <summary>
    /// KnownType lets DataContractSerializer read and write Line and Arc instances inside the
    /// ProfileEntity collection E. Any other ProfileEntity subclass placed in E would need its own
    /// entry.
    /// </summary>
    [DataContract]
    [KnownType(typeof(Line))]
    [KnownType(typeof(Arc))]
    public class ProfileByEntities: Profile
    {
        public ProfileByEntities(Plane p, PointIn3D o, Direction vX)
        {
            // E starts empty here, but a deserialized instance gets E only from the data, since
            // constructors do not run then.
            E = new Collection<ProfileEntity>();
            P = p;
            O = o;
            VX = vX;
        }
        [DataMember]
        public Collection<ProfileEntity> E { get; set; }
        [DataMember]
        public Plane P { get; set; }
        [DataMember]
        public PointIn3D O { get; set; }
        [DataMember]
        public Direction VX { get; set; }
        
    }

    [DataContract]
    public class ProfileByShapesAndAxis: Profile
    {
        public ProfileByShapesAndAxis(Axis a, Plane p, ShapeSelector s)
        {
            A = a;
            P = p;
            S = s;
        }
        [DataMember]
        public Axis A { get; set; }
        [DataMember]
        public Plane P { get; set; }
        [DataMember]
        public ShapeSelector S { get; set; }
    }
}
