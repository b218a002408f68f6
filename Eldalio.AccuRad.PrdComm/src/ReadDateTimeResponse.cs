/*
 * Holds the date-time read response and converts it to and from binary and XML. Both forms hold a
 * header, with Id in the low 15 bits and IsDefault in the top bit, followed by Data. Data's own
 * ToBinary/FromBinary and ToXml/FromXml produce the date-time content. The From methods set the
 * fields directly, so reading raises no PropertyChanged.
 */
using Eldalio.AccuRad.PrdComm;

namespace Eldalio.AccuRad.PrdComm
{
    using System;
    using System.ComponentModel;
    using System.Globalization;
    using System.IO;
    using System.Xml;
    
    public class ReadDateTimeResponse : ProtocolData
    {
        private CommandId _Id;

        private bool _IsDefault;

        private DateTime _Data;

        public override event PropertyChangedEventHandler PropertyChanged;

        public CommandId Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                if (this._Id != value)
                {
                    this._Id = value;
                    // This fires only when Id really changes.
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Id"));
                }
            }
        }

        public bool IsDefault
        {
            get
            {
                return this._IsDefault;
            }
            set
            {
                if (this._IsDefault != value)
                {
                    this._IsDefault = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("IsDefault"));
                }
            }
        }

        public DateTime Data
        {
            get
            {
                return this._Data;
            }
            set
            {
                if (value == null)
                {
                    throw new ArgumentException("value can't be null");
                }
                if (!object.ReferenceEquals(this._Data, value))
                {
                    this._Data = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Data"));
                }
            }
        }

        public ReadDateTimeResponse()
        {
            // A new response uses the DateTime command, with the flag clear and a
            // default-constructed Data.
            this._Id = CommandId.DateTime;
            this._IsDefault = false;
            this._Data = new DateTime();
        }

        public override void ToBinary(BinaryWriter writer)
        {
            ushort header = 0;
            header |= (ushort)((ushort)this.Id & 32767);
            // IsDefault true sets the top bit, so an id value of 6 with the flag set gives the
            // header 0x8006.
            header |= (ushort)((((this.IsDefault ? 1 : 0) & 1) << 15) & 32768);
            writer.Write(header);
            // Data's encoding follows the two header bytes with nothing between them.
            this._Data.ToBinary(writer);
        }

        public override void FromBinary(BinaryReader reader)
        {
            ushort header = reader.ReadUInt16();
            this._Id = (CommandId)(header & 32767);
            // A header of 0x8006 decodes back to Id 6 and IsDefault true.
            this._IsDefault = ((int)((ushort)((int)header >> 15 & 1)) != 0);
            // Data reads its content from the bytes that come right after the header.
            this._Data.FromBinary(reader);
        }

        public override void ToXml(XmlWriter writer)
        {
            writer.WriteStartElement("ReadDateTimeResponse");
            writer.WriteElementString("Id", this._Id.ToString());
            writer.WriteElementString("IsDefault", this._IsDefault.ToString(CultureInfo.InvariantCulture));
            // Data's XML sits inside a Data wrapper element, which FromXml expects in the same
            // place.
            writer.WriteStartElement("Data");
            this._Data.ToXml(writer);
            writer.WriteEndElement();
            writer.WriteEndElement();
        }

        public override void FromXml(XmlReader reader)
        {
            reader.ReadStartElement("ReadDateTimeResponse");
            // Enum.Parse throws for a name that CommandId doesn't define.
            this._Id = (CommandId)Enum.Parse(typeof(CommandId), reader.ReadElementContentAsString("Id", ""));
            // Only a case-insensitive 'true' sets IsDefault, and any other text clears it.
            this._IsDefault = string.Equals(reader.ReadElementContentAsString("IsDefault", ""), "true", StringComparison.OrdinalIgnoreCase);
            reader.ReadStartElement("Data");
            this._Data.FromXml(reader);
            // Data's FromXml must stop at the Data end tag so that this call can consume it.
            reader.ReadEndElement();
            reader.ReadEndElement();
        }

        public override uint? GetBinaryByteSize()
        {
            // No byte count is given, because the length depends on Data's encoding.
            return null;
        }
    }
}
