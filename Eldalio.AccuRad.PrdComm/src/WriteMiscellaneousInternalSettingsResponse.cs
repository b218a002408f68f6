using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Xml;

namespace Eldalio.AccuRad.PrdComm
{
    /// <summary>
    /// The device's answer to a miscellaneous internal settings write: the command word (Id in bits 0-14, IsDefault in
    /// bit 15), then the acknowledge. There is no Version word, as in WriteCustomMessageResponse.
    /// </summary>
    public class WriteMiscellaneousInternalSettingsResponse : ProtocolData
    {
        #region Member Fields and Properties and accompanying events

        /// <summary>
        /// Raised only on a real change. Decoding writes the fields directly and raises nothing.
        /// </summary>
        public override event PropertyChangedEventHandler PropertyChanged;

        private CommandId _Id;
        private bool _IsDefault;
        private WriteSettingsAcknowledge _Acknowledge;

        /// <summary>
        /// The returned Id is always an exact echo of the requested Id
        /// </summary>
        public CommandId Id
        {
            get { return _Id; }
            set { if (_Id != value) { _Id = value; if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("Id")); } }
        }

        /// <summary>
        /// Bit 15 of the command word
        /// </summary>
        public bool IsDefault
        {
            get { return _IsDefault; }
            set { if (_IsDefault != value) { _IsDefault = value; if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("IsDefault")); } }
        }

        /// <summary>
        /// Whether the device accepted the write
        /// </summary>
        public WriteSettingsAcknowledge Acknowledge
        {
            get { return _Acknowledge; }
            // Null is refused, so the serializers can call into it without a check.
            set { if (value == null) throw new ArgumentException("value can't be null"); if (_Acknowledge != value) { _Acknowledge = value; if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("Acknowledge")); } }
        }

        #endregion

        #region Constructor

        public WriteMiscellaneousInternalSettingsResponse()
        {
            _Id = CommandId.MiscellaneousInternalSettings;
            _IsDefault = false;
            _Acknowledge = new WriteSettingsAcknowledge();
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
            _Acknowledge.ToBinary(writer);
        }

        public override void FromBinary(BinaryReader reader)
        {
            UInt16 value = reader.ReadUInt16();
            _Id = (CommandId)(value & 0x7FFF);
            _IsDefault = ((value >> 15) & 0x0001) > 0;
            // Fills the existing Acknowledge in place.
            _Acknowledge.FromBinary(reader);
        }

        #endregion

        #region IXmlSerializable

        public override void ToXml(XmlWriter writer)
        {
            writer.WriteStartElement("WriteMiscellaneousInternalSettingsResponse");

            writer.WriteElementString("Id", _Id.ToString());
            writer.WriteElementString("IsDefault", _IsDefault.ToString(CultureInfo.InvariantCulture));
            writer.WriteStartElement("Acknowledge");
            _Acknowledge.ToXml(writer);
            writer.WriteEndElement();
            writer.WriteEndElement(/* WriteMiscellaneousInternalSettingsResponse */);
        }

        public override void FromXml(XmlReader reader)
        {
            reader.ReadStartElement("WriteMiscellaneousInternalSettingsResponse");
            _Id = (CommandId)Enum.Parse(typeof(CommandId), reader.ReadElementContentAsString("Id", ""));
            _IsDefault = string.Equals(reader.ReadElementContentAsString("IsDefault", ""), "true", StringComparison.OrdinalIgnoreCase);
            reader.ReadStartElement("Acknowledge");
            _Acknowledge.FromXml(reader);
            reader.ReadEndElement();
            reader.ReadEndElement(/* WriteMiscellaneousInternalSettingsResponse */);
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
