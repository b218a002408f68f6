/*
 * Holds the reply to a screen capture command write and converts it to and from a binary stream
 * and an XML element. ToBinary packs Id and IsDefault into one 16-bit header word, then hands the
 * writer to the WriteSettingsAcknowledge. FromBinary reads them back in that order into the
 * existing fields and acknowledge. The XML nests Id, IsDefault and an Acknowledge wrapper under a
 * WriteScreenCaptureCommandResponse root. The constructor creates the acknowledge, so every
 * serializer finds one.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Xml;

namespace Eldalio.AccuRad.PrdComm
{
    /// <summary>
    /// Response to a screen capture command write: the header word (Id in bits 0-14, IsDefault in
    /// bit 15), then the device's WriteSettingsAcknowledge.
    /// </summary>
    public class WriteScreenCaptureCommandResponse : ProtocolData
    {
        private CommandId _Id;
        private bool _IsDefault;
        private WriteSettingsAcknowledge _Acknowledge;

        public override event PropertyChangedEventHandler PropertyChanged;

        public CommandId Id
        {
            get { return _Id; }
            // The event is raised only on a real change of id.
            set { if (_Id != value) { _Id = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Id")); } }
        }

        public bool IsDefault
        {
            get { return _IsDefault; }
            set { if (_IsDefault != value) { _IsDefault = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("IsDefault")); } }
        }

        public WriteSettingsAcknowledge Acknowledge
        {
            get { return _Acknowledge; }
            // Null is refused, so the serializers can call into Acknowledge unchecked.
            set { if (value == null) throw new ArgumentException("value can't be null"); if (!object.ReferenceEquals(_Acknowledge, value)) { _Acknowledge = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Acknowledge")); } }
        }

        public WriteScreenCaptureCommandResponse()
        {
            // Starts at ScreenCaptureCommand; the id read from a stream or XML replaces it.
            _Id = CommandId.ScreenCaptureCommand;
            _IsDefault = false;
            _Acknowledge = new WriteSettingsAcknowledge();
        }

        public override void ToBinary(BinaryWriter writer)
        {
            // Id fills the low 15 bits and IsDefault fills bit 15.
            ushort header = 0;
            header |= (ushort)((ushort)this.Id & 32767);
            // Example: an Id whose value is 2, with IsDefault true, gives 0x0002 | 0x8000 =
            // 0x8002, stored little-endian as 0x02 then 0x80.
            header |= (ushort)(((this.IsDefault ? 1 : 0) & 1) << 15);
            writer.Write(header);
            // The acknowledge follows the header directly, with nothing marking its length.
            this._Acknowledge.ToBinary(writer);
        }

        public override void FromBinary(BinaryReader reader)
        {
            // Fields are assigned directly, so decoding raises no PropertyChanged events.
            ushort header = reader.ReadUInt16();
            this._Id = (CommandId)(header & 32767);
            // Bit 15 decides IsDefault: 0x8002 gives true with Id 2, and 0x0002 gives false with
            // Id 2.
            this._IsDefault = ((header >> 15) & 1) != 0;
            // Decodes in place, so a reference taken earlier from Acknowledge sees the decoded
            // content.
            this._Acknowledge.FromBinary(reader);
        }

        public override void ToXml(XmlWriter writer)
        {
            writer.WriteStartElement("WriteScreenCaptureCommandResponse");
            writer.WriteElementString("Id", this._Id.ToString());
            // Writes True or False, which FromXml reads back through its case-insensitive match.
            writer.WriteElementString("IsDefault", this._IsDefault.ToString(CultureInfo.InvariantCulture));
            writer.WriteStartElement("Acknowledge");
            this._Acknowledge.ToXml(writer);
            writer.WriteEndElement();
            writer.WriteEndElement();
        }

        public override void FromXml(XmlReader reader)
        {
            reader.ReadStartElement("WriteScreenCaptureCommandResponse");
            // The reader must find Id, IsDefault and Acknowledge in this order, in no namespace,
            // or it throws. Enum.Parse throws for a name outside CommandId.
            this._Id = (CommandId)Enum.Parse(typeof(CommandId), reader.ReadElementContentAsString("Id", ""));
            // Text other than true in any letter case, including an empty element, reads as false.
            this._IsDefault = string.Equals(reader.ReadElementContentAsString("IsDefault", ""), "true", StringComparison.OrdinalIgnoreCase);
            reader.ReadStartElement("Acknowledge");
            this._Acknowledge.FromXml(reader);
            reader.ReadEndElement();
            reader.ReadEndElement();
        }

        public override uint? GetBinaryByteSize()
        {
            // Returns no byte count for this response in every case.
            return null;
        }
    }
}
