using System;
using System.Globalization;
using System.IO;
using System.Xml;

namespace Eldalio.AccuRad.PrdComm
{
	/// <summary>
	/// Firmware version a.b.c.d, one byte a part, the first part most significant. On the wire it is
	/// the four bytes Major, Minor, Revision, BuildNumber in that order.
	/// </summary>
	public class Version : IComparable<Version>, IComparable
	{
		public byte Major { get; private set; }

		public byte Minor { get; private set; }

		public byte Revision { get; private set; }

		public byte BuildNumber { get; private set; }

		/// <summary>
		/// Version 0.0.0.0.
		/// </summary>
		public Version() { }

		public Version(byte major, byte minor, byte revision, byte buildNumber)
		{
			Major = major;
			Minor = minor;
			Revision = revision;
			BuildNumber = buildNumber;
		}

		public int CompareTo(Version other)
		{
			if (other is null)
				return 1;

			int result = Major.CompareTo(other.Major);
			if (result == 0) result = Minor.CompareTo(other.Minor);
			if (result == 0) result = Revision.CompareTo(other.Revision);
			if (result == 0) result = BuildNumber.CompareTo(other.BuildNumber);
			return result;
		}

		int IComparable.CompareTo(object obj) => CompareTo(obj as Version);

		public static bool operator <(Version left, Version right) => Compare(left, right) < 0;

		public static bool operator >(Version left, Version right) => Compare(left, right) > 0;

		public static bool operator <=(Version left, Version right) => Compare(left, right) <= 0;

		public static bool operator >=(Version left, Version right) => Compare(left, right) >= 0;

		private static int Compare(Version left, Version right) => left is null ? (right is null ? 0 : -1) : left.CompareTo(right);

		public override string ToString() => $"{Major}.{Minor}.{Revision}.{BuildNumber}";

		/// <summary>
		/// Writes the four parts as bytes.
		/// </summary>
		public void ToBinary(BinaryWriter writer)
		{
			writer.Write(Major);
			writer.Write(Minor);
			writer.Write(Revision);
			writer.Write(BuildNumber);
		}

		/// <summary>
		/// Reads the four parts into this instance.
		/// </summary>
		public void FromBinary(BinaryReader reader)
		{
			Major = reader.ReadByte();
			Minor = reader.ReadByte();
			Revision = reader.ReadByte();
			BuildNumber = reader.ReadByte();
		}

		/// <summary>
		/// Writes the four parts as elements inside the element the caller opened.
		/// </summary>
		public void ToXml(XmlWriter writer)
		{
			writer.WriteElementString("Major", Major.ToString(CultureInfo.InvariantCulture));
			writer.WriteElementString("Minor", Minor.ToString(CultureInfo.InvariantCulture));
			writer.WriteElementString("Revision", Revision.ToString(CultureInfo.InvariantCulture));
			writer.WriteElementString("BuildNumber", BuildNumber.ToString(CultureInfo.InvariantCulture));
		}

		/// <summary>
		/// Reads the four elements that ToXml writes into this instance.
		/// </summary>
		public void FromXml(XmlReader reader)
		{
			Major = Byte.Parse(reader.ReadElementContentAsString("Major", ""), CultureInfo.InvariantCulture);
			Minor = Byte.Parse(reader.ReadElementContentAsString("Minor", ""), CultureInfo.InvariantCulture);
			Revision = Byte.Parse(reader.ReadElementContentAsString("Revision", ""), CultureInfo.InvariantCulture);
			BuildNumber = Byte.Parse(reader.ReadElementContentAsString("BuildNumber", ""), CultureInfo.InvariantCulture);
		}
	}
}
