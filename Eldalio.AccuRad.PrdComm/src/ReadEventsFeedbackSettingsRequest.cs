using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Xml;

namespace Eldalio.AccuRad.PrdComm
{
    /// <summary>
    /// The request to read the events feedback settings: the command word (Id in bits 0-14, Read
    /// true in bit 15) and the Version word, four bytes in all.
    /// </summary>
    public class ReadEventsFeedbackSettingsRequest : ProtocolData
    {
        #region Member Fields and Properties and accompanying events

        /// <summary>
        /// Raised only on a real change. Decoding writes the fields directly and raises nothing.
        /// </summary>
        public override event PropertyChangedEventHandler PropertyChanged;

        private CommandId _Id;
        private bool _Read;
        private UInt16 _Version;

        /// <summary>
        /// Specifies the kind of data to read/write
        /// </summary>
        public CommandId Id
        {
            get { return _Id; }
            set { if (_Id != value) { _Id = value; if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("Id")); } }
        }

        /// <summary>
        /// Defines whether to read the data from the device or write the data provided to the device
        /// Always true
        /// </summary>
        public bool Read
        {
            get { return _Read; }
            set { if (_Read != value) { _Read = value; if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("Read")); } }
        }

        /// <summary>
        /// Specifies the version of the data structure to follow - 0 by default
        /// </summary>
        public UInt16 Version
        {
            get { return _Version; }
            set { if (_Version != value) { _Version = value; if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("Version")); } }
        }

        #endregion

        #region Constructor

        public ReadEventsFeedbackSettingsRequest()
        {
            _Id = CommandId.EventsFeedbackSettings;
            // Read starts true, so a newly built request sets bit 15 without further setup.
            _Read = true;
            _Version = 0;
        }

        #endregion

        #region IBinarySerializable

        public override void ToBinary(BinaryWriter writer)
        {
            UInt16 value = 0;
            // Header word: id in bits 0-14 and Read in bit 15; id bits above 14 are dropped.
            value |= (UInt16)((UInt16)Id & 0x7FFF);
            value |= (UInt16)(((Read ? 1 : 0) & 0x0001) << 15);
            writer.Write(value);
            writer.Write(_Version);
        }

        public override void FromBinary(BinaryReader reader)
        {
            // Read in ToBinary's order; masking to 15 bits keeps the read flag out of the id.
            UInt16 value = reader.ReadUInt16();
            _Id = (CommandId)(value & 0x7FFF);
            _Read = ((value >> 15) & 0x0001) > 0;
            _Version = reader.ReadUInt16();
        }

        #endregion

        #region IXmlSerializable

        public override void ToXml(XmlWriter writer)
        {
            writer.WriteStartElement("ReadEventsFeedbackSettingsRequest");

            writer.WriteElementString("Id", _Id.ToString());
            writer.WriteElementString("Read", _Read.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Version", _Version.ToString(CultureInfo.InvariantCulture));
            writer.WriteEndElement(/* ReadEventsFeedbackSettingsRequest */);
        }

        public override void FromXml(XmlReader reader)
        {
            reader.ReadStartElement("ReadEventsFeedbackSettingsRequest");
            // Elements must come in ToXml's order; Enum.Parse throws on an unknown name.
            _Id = (CommandId)Enum.Parse(typeof(CommandId), reader.ReadElementContentAsString("Id", ""));
            // Only a case-insensitive "true" sets Read; bool.ToString writes "True".
            _Read = string.Equals(reader.ReadElementContentAsString("Read", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Version = UInt16.Parse(reader.ReadElementContentAsString("Version", ""), CultureInfo.InvariantCulture);
            reader.ReadEndElement(/* ReadEventsFeedbackSettingsRequest */);
        }

        #endregion

        #region IHasByteSize
        public override UInt32? GetBinaryByteSize()
        {
            return null;
        }
        #endregion
    }
}
