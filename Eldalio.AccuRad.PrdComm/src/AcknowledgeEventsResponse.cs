/*
 * Holds an events-acknowledgement response, made of a command Id, one reserved bit and a nested
 * WriteSettingsAcknowledge result, with binary and XML conversion. The binary header packs Id into
 * the low 15 bits and Reserved into the top bit, and the result object writes its own bytes after
 * it. Reading fills the existing Result instance in place, so Result has to stay non-null, which
 * the constructor and setter ensure.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Xml;

namespace Eldalio.AccuRad.PrdComm
{
    public class AcknowledgeEventsResponse : ProtocolData
    {
        private CommandId _Id;
        private UInt32 _Reserved;
        private WriteSettingsAcknowledge _Result;

        public override event PropertyChangedEventHandler PropertyChanged;

        public CommandId Id
        {
            get { return _Id; }
            set { if (_Id != value) { _Id = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Id))); } }
        }

        public UInt32 Reserved
        {
            get { return _Reserved; }
            set { if (_Reserved != value) { _Reserved = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Reserved))); } }
        }

        public WriteSettingsAcknowledge Result
        {
            get { return _Result; }
            set
            {
                // The change test compares references, so assigning a distinct but equal instance
                // still raises PropertyChanged.
                if (value == null) { throw new System.ArgumentException("value can't be null"); }
                if ((object)this._Result != (object)value)
                {
                    this._Result = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Result)));
                }
            }
        }

        public AcknowledgeEventsResponse()
        {
            // initialize properties to default values
            this._Id = CommandId.EventsAcknowledgement;
            this._Reserved = 0;
            // Creates the instance that FromBinary and FromXml later fill in place.
            this._Result = new WriteSettingsAcknowledge();
        }

        public override void ToBinary(BinaryWriter writer)
        {
            UInt16 header = 0;
            header |= (UInt16)(((UInt16)Id) & 32767);
            // Only Reserved's low bit fits in bit 15, so Reserved 3 is written as 1.
            header |= (UInt16)((this._Reserved & 1) << 15);
            writer.Write(header);

            this._Result.ToBinary(writer);
        }

        public override void FromBinary(BinaryReader reader)
        {
            UInt16 header = reader.ReadUInt16();
            _Id = (CommandId)(UInt16)(header & 32767);
            _Reserved = (UInt32)((header >> 15) & 1);

            // The result object reads the rest of its bytes itself, so its layout decides how far
            // the reader advances.
            this._Result.FromBinary(reader);
        }

        public override void ToXml(XmlWriter writer)
        {
            writer.WriteStartElement("AcknowledgeEventsResponse");

            writer.WriteElementString("Id", ((CommandId)this._Id).ToString());

            writer.WriteElementString("Reserved", this._Reserved.ToString(CultureInfo.InvariantCulture));

            // The result's own element is nested inside an extra Result wrapper, which FromXml
            // opens and closes at the same point.
            writer.WriteStartElement("Result");
            this._Result.ToXml(writer);
            writer.WriteEndElement();

            writer.WriteEndElement();
        }

        public override void FromXml(XmlReader reader)
        {
            reader.ReadStartElement("AcknowledgeEventsResponse");

            this._Id = (CommandId)Enum.Parse(typeof(CommandId), reader.ReadElementContentAsString("Id", ""));

            this._Reserved = UInt32.Parse(reader.ReadElementContentAsString("Reserved", ""), CultureInfo.InvariantCulture);

            reader.ReadStartElement("Result");
            this._Result.FromXml(reader);
            reader.ReadEndElement();

            reader.ReadEndElement();
        }

        public override UInt32? GetBinaryByteSize() { return null; }

    }
}
