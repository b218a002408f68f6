using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Xml;

namespace Eldalio.AccuRad.PrdComm
{
    /// <summary>
    /// The request to write the HMI settings: the command word (Id in bits 0-14, Read false in
    /// bit 15), the Version word (0 by default), then the HmiSettings_1_3_0_3 block.
    /// </summary>
    public class WriteHmiSettingsRequest_1_3_0_3 : WriteHmiSettingsRequest
    {
        #region Member Fields and Properties and accompanying events

        /// <summary>
        /// Raised only on a real change. Decoding writes the fields directly and raises nothing.
        /// </summary>
        public override event PropertyChangedEventHandler PropertyChanged;

        private CommandId _Id;
        private bool _Read;
        private UInt16 _Version;
        private HmiSettings_1_3_0_3 _Data;

        /// <summary>
        /// Specifies the kind of data to read/write
        /// </summary>
        public override CommandId Id
        {
            get { return _Id; }
            set { if (_Id != value) { _Id = value; if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("Id")); } }
        }

        /// <summary>
        /// Defines whether to read the data from the device or write the data provided to the device
        /// Always false for a write
        /// </summary>
        public override bool Read
        {
            get { return _Read; }
            set { if (_Read != value) { _Read = value; if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("Read")); } }
        }

        /// <summary>
        /// Specifies the version of the data structure to follow - 0 by default
        /// </summary>
        public override UInt16 Version
        {
            get { return _Version; }
            set { if (_Version != value) { _Version = value; if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("Version")); } }
        }

        /// <summary>
        /// The data to write
        /// </summary>
        public HmiSettings_1_3_0_3 Data
        {
            get { return _Data; }
            // Null is refused, so ToBinary and ToXml never have to guard _Data. Values are
            // compared by reference, so reassigning the same instance raises no event.
            set { if (value == null) throw new ArgumentException("value can't be null"); if (_Data != value) { _Data = value; if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("Data")); } }
        }

        /// <summary>
        /// Base-typed access to Data. Settings of another version fail the cast with
        /// InvalidCastException; null passes the cast and Data refuses it.
        /// </summary>
        public override HmiSettings DataBase
        {
            get { return _Data; }
            set { Data = (HmiSettings_1_3_0_3)value; }
        }

        #endregion

        #region Constructor

        public WriteHmiSettingsRequest_1_3_0_3()
        {
            _Id = CommandId.HmiSettings;
            // A write: bit 15 of the command word stays clear.
            _Read = false;
            _Version = 0;
            _Data = new HmiSettings_1_3_0_3();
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
            _Data.ToBinary(writer);
        }

        public override void FromBinary(BinaryReader reader)
        {
            // Read in ToBinary's order; masking to 15 bits keeps the read flag out of the id.
            UInt16 value = reader.ReadUInt16();
            _Id = (CommandId)(value & 0x7FFF);
            _Read = ((value >> 15) & 0x0001) > 0;
            _Version = reader.ReadUInt16();
            // Fills the existing Data in place.
            _Data.FromBinary(reader);
        }

        #endregion

        #region IXmlSerializable

        public override void ToXml(XmlWriter writer)
        {
            writer.WriteStartElement("WriteHmiSettingsRequest");

            writer.WriteElementString("Id", _Id.ToString());
            writer.WriteElementString("Read", _Read.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Version", _Version.ToString(CultureInfo.InvariantCulture));
            writer.WriteStartElement("Data");
            _Data.ToXml(writer);
            writer.WriteEndElement();
            writer.WriteEndElement(/* WriteHmiSettingsRequest */);
        }

        public override void FromXml(XmlReader reader)
        {
            reader.ReadStartElement("WriteHmiSettingsRequest");
            // Elements must come in ToXml's order; Enum.Parse throws on an unknown name.
            _Id = (CommandId)Enum.Parse(typeof(CommandId), reader.ReadElementContentAsString("Id", ""));
            // Only a case-insensitive "true" sets Read; bool.ToString writes "True".
            _Read = string.Equals(reader.ReadElementContentAsString("Read", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Version = UInt16.Parse(reader.ReadElementContentAsString("Version", ""), CultureInfo.InvariantCulture);
            reader.ReadStartElement("Data");
            _Data.FromXml(reader);
            reader.ReadEndElement();
            reader.ReadEndElement(/* WriteHmiSettingsRequest */);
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
