using System;
using System.Runtime.Serialization;

namespace ZalsaNia.Kernel.Automating
{
	/// <summary>
	/// Represents a color.
	/// </summary>
	[DataContract]
	[AvailableSinceVersion(7, 6, 0, 0)]
	public struct Color : IEquatable<Color>
	{
		/// <summary>
		/// Creates a color from rgb components (between 0 and 255).
		/// </summary>
		///
		/// <param name="inR"> The red component. </param>
		///
		/// <param name="inG"> The green component. </param>
		///
		/// <param name="inB"> The blue component. </param>
		public Color(byte inR, byte inG, byte inB)
		{
			// Stored as isNotEmpty rather than isEmpty so that default(Color) and Color.Empty are
			// empty, since a new struct has every field false or zero. Black is therefore
			// non-empty and differs from Empty.
			isNotEmpty = true;
			r = inR;
			g = inG;
			b = inB;
		}

		/// <summary>
		/// Equality operator.
		/// </summary>
		///
		/// <param name="inC1"> The first color to compare. </param>
		///
		/// <param name="inC2"> The second color to compare. </param>
		///
		/// <returns> If the colors are equal. </returns>
		public static bool operator==(Color inC1, Color inC2)
		{
			// Two empty colors are equal whatever r, g and b hold; an empty color never equals a
			// non-empty one, not even Black.
			if (inC1.IsEmpty != inC2.IsEmpty) { return false; }
			if (inC1.IsEmpty) { return true; }

			return inC1.r == inC2.r && inC1.g == inC2.g && inC1.b == inC2.b;
		}

		/// <summary>
		/// Difference operator.
		/// </summary>
		///
		/// <param name="inC1"> The first color to compare. </param>
		///
		/// <param name="inC2"> The second color to compare. </param>
		///
		/// <returns> If the colors are not equal. </returns>
		public static bool operator!=(Color inC1, Color inC2)
		{
			// Kept as the exact negation of operator==; the two must change together.
			if (inC1.IsEmpty != inC2.IsEmpty) { return true; }
			if (inC1.IsEmpty) { return false; }

			return inC1.r != inC2.r || inC1.g != inC2.g || inC1.b != inC2.b;
		}

		/// <summary>
		/// Indicate if the color is empty.
		/// </summary>
		public bool IsEmpty
		{
			get
			{
				return !isNotEmpty;
			}
		}

		/// <summary>
		/// Returns the red component of the color.
		/// </summary>
		public byte R
		{
			get
			{
				return r;
			}
		}

		/// <summary>
		/// Returns the green component of the color.
		/// </summary>
		public byte G
		{
			get
			{
				return g;
			}
		}

		/// <summary>
		/// Returns the blue component of the color.
		/// </summary>
		public byte B
		{
			get
			{
				return b;
			}
		}

		public override bool Equals(Object inObj)
		{
			return inObj is Color && this == (Color)inObj;
		}

		public override int GetHashCode()
		{
			// Packs the components into one int, e.g. Orange (255,128,0) gives 255 | 128<<8 =
			// 33023. Color.Empty and Black both hash to 0, which is allowed because unequal values
			// may share a hash.
			return R | (G << 8) | (B << 16);
		}

		public override string ToString()
		{
			// An empty color prints as an empty string; others print as "r,g,b", e.g. "255,128,0"
			// for Orange.
			if (!isNotEmpty) { return ""; }
			return r.ToString() + "," + g.ToString() + "," + b.ToString();
		}

		public bool Equals(Color inOther)
		{
			return this == inOther;
		}

		/// <summary>
		/// new Color() leaves isNotEmpty false, which is what makes this the empty color.
		/// </summary>
		public static readonly Color Empty = new Color();
		public static readonly Color White = new Color(255, 255, 255);
		public static readonly Color Gray = new Color(128, 128, 128);
		public static readonly Color Black = new Color(0, 0, 0);
		public static readonly Color Pink = new Color(255, 128, 128);
		public static readonly Color Red = new Color(255, 0, 0);
		public static readonly Color Orange = new Color(255, 128, 0);
		public static readonly Color Yellow = new Color(255, 255, 0);
		public static readonly Color Green = new Color(0, 255, 0);
		public static readonly Color Cyan = new Color(0, 255, 255);
		public static readonly Color Blue = new Color(0, 0, 255);
		public static readonly Color Violet = new Color(255, 128, 255);
		public static readonly Color Magenta = new Color(255, 0, 255);
		public static readonly Color LightYellow = new Color(255, 255, 128);
		public static readonly Color LightGreen = new Color(128, 255, 128);
		public static readonly Color LightBlue = new Color(128, 128, 255);
		public static readonly Color LightGray = new Color(192, 192, 192);
		public static readonly Color DarkGreen = new Color(0, 128, 0);
		public static readonly Color DarkCyan = new Color(0, 128, 128);
		public static readonly Color DarkBlue = new Color(0, 0, 128);
		public static readonly Color DarkGray = new Color(96, 96, 96);

		[DataMember]
		private bool isNotEmpty;

		[DataMember]
		private byte r;

		[DataMember]
		private byte g;

		[DataMember]
		private byte b;
	}
}
