using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Xml;

namespace Eldalio.AccuRad.PrdComm
{
    /// <summary>
    /// The response when reading the events feedback settings: the command word (Id in bits 0-14,
    /// IsDefault in bit 15), the Version word, then the EventsFeedbackSettings block.
    /// </summary>
    public class ReadEventsFeedbackSettingsResponse : ProtocolData
    {
        #region Member Fields and Properties and accompanying events

        /// <summary>
        /// Raised only on a real change. Decoding writes the fields directly and raises nothing.
        /// </summary>
        public override event PropertyChangedEventHandler PropertyChanged;

        private CommandId _Id;
        private bool _IsDefault;
        private UInt16 _Version;
        private EventsFeedbackSettings _Data;

        /// <summary>
        /// The returned Id is always an exact echo of the requested Id
        /// </summary>
        public CommandId Id
        {
            get { return _Id; }
            set { if (_Id != value) { _Id = value; if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("Id")); } }
        }

        /// <summary>
        /// Indicates if the data returned are the defaults hard coded to the unit
        /// </summary>
        public bool IsDefault
        {
            get { return _IsDefault; }
            set { if (_IsDefault != value) { _IsDefault = value; if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("IsDefault")); } }
        }

        /// <summary>
        /// Indicates the version of the data returned.
        /// </summary>
        public UInt16 Version
        {
            get { return _Version; }
            set { if (_Version != value) { _Version = value; if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("Version")); } }
        }

        /// <summary>
        /// The data itself
        /// </summary>
        public EventsFeedbackSettings Data
        {
            get { return _Data; }
            // Null is refused, so ToBinary and ToXml never have to guard _Data. Values are
            // compared by reference, so reassigning the same instance raises no event.
            set { if (value == null) throw new ArgumentException("value can't be null"); if (_Data != value) { _Data = value; if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("Data")); } }
        }

        #endregion

        #region Constructor

        public ReadEventsFeedbackSettingsResponse()
        {
            _Id = CommandId.EventsFeedbackSettings;
            _IsDefault = false;
            _Version = 0;
            _Data = new EventsFeedbackSettings();
        }

        #endregion

        #region IBinarySerializable

        public override void ToBinary(BinaryWriter writer)
        {
            UInt16 value = 0;
            // Header word: id in bits 0-14 and IsDefault in bit 15.
            value |= (UInt16)((UInt16)Id & 0x7FFF);
            value |= (UInt16)(((IsDefault ? 1 : 0) & 0x0001) << 15);
            writer.Write(value);
            writer.Write(_Version);
            _Data.ToBinary(writer);
        }

        public override void FromBinary(BinaryReader reader)
        {
            UInt16 value = reader.ReadUInt16();
            _Id = (CommandId)(value & 0x7FFF);
            _IsDefault = ((value >> 15) & 0x0001) > 0;
            _Version = reader.ReadUInt16();
            // Fills the existing Data in place.
            _Data.FromBinary(reader);
        }

        #endregion

        #region IXmlSerializable

        public override void ToXml(XmlWriter writer)
        {
            writer.WriteStartElement("ReadEventsFeedbackSettingsResponse");

            writer.WriteElementString("Id", _Id.ToString());
            writer.WriteElementString("IsDefault", _IsDefault.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Version", _Version.ToString(CultureInfo.InvariantCulture));
            writer.WriteStartElement("Data");
            _Data.ToXml(writer);
            writer.WriteEndElement();
            writer.WriteEndElement(/* ReadEventsFeedbackSettingsResponse */);
        }

        public override void FromXml(XmlReader reader)
        {
            reader.ReadStartElement("ReadEventsFeedbackSettingsResponse");
            _Id = (CommandId)Enum.Parse(typeof(CommandId), reader.ReadElementContentAsString("Id", ""));
            _IsDefault = string.Equals(reader.ReadElementContentAsString("IsDefault", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Version = UInt16.Parse(reader.ReadElementContentAsString("Version", ""), CultureInfo.InvariantCulture);
            reader.ReadStartElement("Data");
            _Data.FromXml(reader);
            reader.ReadEndElement();
            reader.ReadEndElement(/* ReadEventsFeedbackSettingsResponse */);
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
