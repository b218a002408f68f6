/*
 * Encodes a request to read the acquisition settings as a command id, a read flag and a version,
 * serialized either as a 4-byte binary frame or as an XML element. The constructor preselects
 * CommandId.AcquisitionSettings with Read set to true, so a default instance is ready to
 * serialize. Setters raise PropertyChanged on change, while the deserializers overwrite the fields
 * without events.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Xml;
using System.Globalization;

namespace Eldalio.AccuRad.PrdComm
{
    #region ReadAcquisitionSettingsRequest
    public class ReadAcquisitionSettingsRequest : ProtocolData
    {
        public ReadAcquisitionSettingsRequest()
        {
            _Id = CommandId.AcquisitionSettings;
            _Read = true;
            _Version = 0;
        }


        #region Private Members
        private CommandId _Id;
        private bool _Read;
        private UInt16 _Version;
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

        public bool Read
        {
            get { return _Read; }
            set
            {
                if (_Read != value)
                {
                    _Read = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Read"));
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

        #endregion

        #region ProtocolData

        public override event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The id and the read flag share one UInt16: the id keeps its low 15 bits, and Read sets
        /// bit 15. For an id with value 0x0012 and Read true, the header is 0x8012, written
        /// little-endian as 12 80. The two Version bytes follow, making four bytes in all.
        /// </summary>
        public override void ToBinary(BinaryWriter writer)
        {
            UInt16 header = 0;
            header |= (UInt16)((UInt16)_Id & 0x7FFF);
            header |= (UInt16)(((Read==true ? 1:0) & 0x01) << 15); 
            writer.Write(header);
            writer.Write(_Version);
        }

        public override void FromBinary(BinaryReader reader)
        {
            UInt16 header = reader.ReadUInt16();
            // Splits the header back apart: the low 15 bits become the CommandId and bit 15
            // becomes Read. An id above 0x7FFF therefore loses its top bit in a round trip.
            _Id = (CommandId)((UInt16)(header & 0x7FFF));
            _Read = ((((header >> 15) & 0x01)==0 ? false:true));
            _Version = reader.ReadUInt16();
        }

        public override void ToXml(System.Xml.XmlWriter writer)
        {
            writer.WriteStartElement("ReadAcquisitionSettingsRequest");
            writer.WriteElementString("Id", _Id.ToString());
            writer.WriteElementString("Read", _Read.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Version", _Version.ToString(CultureInfo.InvariantCulture));
            writer.WriteEndElement();
        }

        /// <summary>
        /// The elements must appear as Id, Read, Version in that order. Id is parsed by enum name,
        /// and Read is true only for "true" in some casing.
        /// </summary>
        public override void FromXml(System.Xml.XmlReader reader)
        {
            reader.ReadStartElement("ReadAcquisitionSettingsRequest");
            _Id = (CommandId)Enum.Parse(typeof(CommandId), reader.ReadElementContentAsString("Id", ""));
            _Read = string.Equals(reader.ReadElementContentAsString("Read", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Version = UInt16.Parse(reader.ReadElementContentAsString("Version", ""), CultureInfo.InvariantCulture);
            reader.ReadEndElement();
        }

        /// <summary>
        /// Returns null instead of a byte count.
        /// </summary>
        public override uint? GetBinaryByteSize()
        {
            return null;
        }
        #endregion
    }
    #endregion
}
