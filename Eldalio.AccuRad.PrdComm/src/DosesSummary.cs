/*
 * Carries the four counters that describe the dose log as a whole. It copies them to and from a
 * binary stream and an XML element, always in the order NumberOfRecords, MaxNumberOfRecords,
 * LastRecordId, LastRecordIndex. The binary and XML readers assign the backing fields directly, so
 * loading a summary raises no PropertyChanged. The setters raise it once per actual change.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Xml;

namespace Eldalio.AccuRad.PrdComm
{
    /// <summary>
    /// Summary of the dose log, laid out as EventsSummary without its remote acknowledgement
    /// counters (dose records are not acknowledged): four little-endian UInt32, 16 bytes.
    /// </summary>
    public class DosesSummary : ProtocolData
    {
        #region Private fields

        private uint _NumberOfRecords;

        private uint _MaxNumberOfRecords;

        private uint _LastRecordId;

        private uint _LastRecordIndex;
        #endregion


        #region Public properties

        /// <summary>
        /// Current number of recorded doses;
        /// </summary>
        public uint NumberOfRecords
        {
            get { return _NumberOfRecords; }
            set { if (_NumberOfRecords != value) { _NumberOfRecords = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("NumberOfRecords")); } }
        }

        /// <summary>
        /// Maximum number of doses that instrument can save;
        /// </summary>
        public uint MaxNumberOfRecords
        {
            get { return _MaxNumberOfRecords; }
            set { if (_MaxNumberOfRecords != value) { _MaxNumberOfRecords = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("MaxNumberOfRecords")); } }
        }

        /// <summary>
        /// Id of the last recorded dose;
        /// </summary>
        public uint LastRecordId
        {
            get { return _LastRecordId; }
            set { if (_LastRecordId != value) { _LastRecordId = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("LastRecordId")); } }
        }

        /// <summary>
        /// Index of the last recorded dose;
        /// </summary>
        public uint LastRecordIndex
        {
            get { return _LastRecordIndex; }
            set { if (_LastRecordIndex != value) { _LastRecordIndex = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("LastRecordIndex")); } }
        }

        public override event PropertyChangedEventHandler PropertyChanged;
        #endregion


        #region Constructors

        /// <summary>
        /// All four counters start at zero, so a new summary written by ToBinary yields 16 zero
        /// bytes.
        /// </summary>
        public DosesSummary()
        {
            _NumberOfRecords = 0;
            _MaxNumberOfRecords = 0;
            _LastRecordId = 0;
            _LastRecordIndex = 0;
        }
        #endregion


        #region IBinarySerializable and ProtocolData overrides

        /// <summary>
        /// Each counter is four little-endian bytes in this fixed order; for example a
        /// NumberOfRecords of 3 is written as 03 00 00 00 before MaxNumberOfRecords.
        /// </summary>
        public override void ToBinary(BinaryWriter writer)
        {
            writer.Write(_NumberOfRecords);
            writer.Write(_MaxNumberOfRecords);
            writer.Write(_LastRecordId);
            writer.Write(_LastRecordIndex);
        }

        /// <summary>
        /// Needs 16 bytes. If the stream ends sooner, BinaryReader throws EndOfStreamException, and
        /// the counters read before that point keep their new values.
        /// </summary>
        public override void FromBinary(BinaryReader reader)
        {
            _NumberOfRecords = reader.ReadUInt32();
            _MaxNumberOfRecords = reader.ReadUInt32();
            _LastRecordId = reader.ReadUInt32();
            _LastRecordIndex = reader.ReadUInt32();
        }

        public override void ToXml(XmlWriter writer)
        {
            // Element names are string literals rather than nameof, so renaming a property leaves
            // the XML unchanged. Renaming an element here needs the same change in FromXml.
            writer.WriteStartElement("DosesSummary");
            writer.WriteElementString("NumberOfRecords", _NumberOfRecords.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("MaxNumberOfRecords", _MaxNumberOfRecords.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("LastRecordId", _LastRecordId.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("LastRecordIndex", _LastRecordIndex.ToString(CultureInfo.InvariantCulture));
            writer.WriteEndElement();
        }

        public override void FromXml(XmlReader reader)
        {
            // Elements must appear in exactly this order with no namespace. uint.Parse takes
            // decimal digits only: "0x10" throws FormatException and "4294967296" throws
            // OverflowException.
            reader.ReadStartElement("DosesSummary");
            _NumberOfRecords = uint.Parse(reader.ReadElementContentAsString("NumberOfRecords", ""), CultureInfo.InvariantCulture);
            _MaxNumberOfRecords = uint.Parse(reader.ReadElementContentAsString("MaxNumberOfRecords", ""), CultureInfo.InvariantCulture);
            _LastRecordId = uint.Parse(reader.ReadElementContentAsString("LastRecordId", ""), CultureInfo.InvariantCulture);
            _LastRecordIndex = uint.Parse(reader.ReadElementContentAsString("LastRecordIndex", ""), CultureInfo.InvariantCulture);
            reader.ReadEndElement();
        }

        public override UInt32? GetBinaryByteSize()
        {
            return null;
        }
        #endregion
    }
}
