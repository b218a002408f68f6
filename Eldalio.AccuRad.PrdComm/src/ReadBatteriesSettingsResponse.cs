/*
 * Carries the reply with the batteries settings: a header that combines the command id with an
 * IsDefault flag, a version, and a nested BatteriesSettings record that serializes itself. Each
 * writer emits the header fields and then delegates to Data, and each reader follows the same
 * order, filling the existing Data object in place. Data stays non-null throughout: the
 * constructor creates it, and the setter throws on null.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Xml;
using System.Globalization;

namespace Eldalio.AccuRad.PrdComm
{
    #region ReadBatteriesSettingsResponse
    public class ReadBatteriesSettingsResponse : ProtocolData
    {
        public ReadBatteriesSettingsResponse()
        {
            _Id = CommandId.BatteriesSettings;
            _IsDefault = false;
            _Version = 0;
            _Data = new BatteriesSettings();
        }

        #region Private Members
        private CommandId _Id;
        private bool _IsDefault;
        private UInt16 _Version;
        private BatteriesSettings _Data;
        #endregion

        #region Public Properties
        public CommandId Id
        {
            get { return _Id; }
            set
            {
                if (_Id != value)
                {
                    _Id = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Id"));
                }
            }
        }

        public bool IsDefault
        {
            get { return _IsDefault; }
            set
            {
                if (_IsDefault != value)
                {
                    _IsDefault = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("IsDefault"));
                }
            }
        }

        public UInt16 Version
        {
            get { return _Version; }
            set
            {
                if (_Version != value)
                {
                    _Version = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Version"));
                }
            }
        }

        /// <summary>
        /// The setter stores the passed object itself, so a later FromBinary or FromXml fills that
        /// same object.
        /// </summary>
        public BatteriesSettings Data
        {
            get { return _Data; }
            set
            {
                if (value == null)
                {
                    throw new ArgumentException("value can't be null");
                }

                if (_Data != value)
                {
                    _Data = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Data"));
                }
            }
        }

        #endregion

        #region ProtocolData

        public override event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The id takes bits 0 to 14 of the header and IsDefault takes bit 15, so id 0x0012 with
        /// IsDefault true becomes 0x8012. The header and Version take four bytes, and then
        /// BatteriesSettings writes its own bytes after them.
        /// </summary>
        public override void ToBinary(BinaryWriter writer)
        {
            UInt16 header = 0;
            header |= (UInt16)((UInt16)_Id & 0x7FFF);
            header |= (UInt16)(((IsDefault==true ? 1:0) & 0x01) << 15); 
            writer.Write(header);
            writer.Write(_Version);
            _Data.ToBinary(writer);
        }

        /// <summary>
        /// After the four header bytes, the rest of the stream belongs to Data. The field
        /// assignments raise no PropertyChanged, and Data keeps its reference.
        /// </summary>
        public override void FromBinary(BinaryReader reader)
        {
            UInt16 header = reader.ReadUInt16();
            _Id = (CommandId)((UInt16)(header & 0x7FFF));
            _IsDefault = ((((header >> 15) & 0x01)==0 ? false:true));
            _Version = reader.ReadUInt16();
            _Data.FromBinary(reader);
        }

        public override void ToXml(System.Xml.XmlWriter writer)
        {
            writer.WriteStartElement("ReadBatteriesSettingsResponse");
            writer.WriteElementString("Id", _Id.ToString());
            writer.WriteElementString("IsDefault", _IsDefault.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Version", _Version.ToString(CultureInfo.InvariantCulture));
            // BatteriesSettings writes inside a Data wrapper element, which FromXml opens and
            // closes around the nested read.
            writer.WriteStartElement("Data");
            _Data.ToXml(writer);
            writer.WriteEndElement();
            writer.WriteEndElement();
        }

        /// <summary>
        /// The elements must come in ToXml order. A misnamed element or an unparsable value throws
        /// partway, leaving the earlier fields already overwritten.
        /// </summary>
        public override void FromXml(System.Xml.XmlReader reader)
        {
            reader.ReadStartElement("ReadBatteriesSettingsResponse");
            _Id = (CommandId)Enum.Parse(typeof(CommandId), reader.ReadElementContentAsString("Id", ""));
            _IsDefault = string.Equals(reader.ReadElementContentAsString("IsDefault", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Version = UInt16.Parse(reader.ReadElementContentAsString("Version", ""), CultureInfo.InvariantCulture);
            reader.ReadStartElement("Data");
            _Data.FromXml(reader);
            reader.ReadEndElement();
            reader.ReadEndElement();
        }

        public override uint? GetBinaryByteSize()
        {
            return null;
        }
        #endregion
    }
    #endregion
}
