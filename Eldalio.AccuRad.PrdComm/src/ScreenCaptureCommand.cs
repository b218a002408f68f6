using System;
using System.ComponentModel;
using System.IO;
using System.Xml;

namespace Eldalio.AccuRad.PrdComm
{
    /// <summary>
    /// A key action sent to the device screen. The only key the code drives is the cancel button,
    /// so the block is one byte: the ScreenCaptureCommandAction for that button.
    /// </summary>
    public class ScreenCaptureCommand : ProtocolData
    {
        ScreenCaptureCommandAction _CancelButtonAction;
        public override event PropertyChangedEventHandler PropertyChanged;

        public ScreenCaptureCommandAction CancelButtonAction
        {
            get { return _CancelButtonAction; }
            set { if (_CancelButtonAction != value) { _CancelButtonAction = value; this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("CancelButtonAction")); } }
        }

        public ScreenCaptureCommand()
        {
            _CancelButtonAction = ScreenCaptureCommandAction.None;
        }

        public override void ToBinary(BinaryWriter writer)
        {
            writer.Write((byte)_CancelButtonAction);
        }

        public override void FromBinary(BinaryReader reader)
        {
            // The byte is cast unchecked, so an unknown code is kept as a bare number.
            _CancelButtonAction = (ScreenCaptureCommandAction)reader.ReadByte();
        }

        public override void ToXml(XmlWriter writer)
        {
            writer.WriteStartElement("ScreenCaptureCommand");
            writer.WriteElementString("CancelButtonAction", _CancelButtonAction.ToString());
            writer.WriteEndElement();
        }

        public override void FromXml(XmlReader reader)
        {
            reader.ReadStartElement("ScreenCaptureCommand");
            _CancelButtonAction = (ScreenCaptureCommandAction)Enum.Parse(typeof(ScreenCaptureCommandAction), reader.ReadElementContentAsString("CancelButtonAction", ""));
            reader.ReadEndElement();
        }

        public override UInt32? GetBinaryByteSize()
        {
            return null;
        }
    }
}
