/*
 * Holds four acquisition parameters and converts them to and from a fixed binary record and XML.
 * The binary record is nine bytes with no bit packing: a 32-bit count criterion, two 16-bit values
 * for the elementary period and the time criterion, then one byte for the number of spectra to
 * accumulate. All four conversion methods walk the fields in that same order, so a new field has
 * to go into the same position in each of them.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Xml;

namespace Eldalio.AccuRad.PrdComm
{
    public class AcquisitionSettings : ProtocolData
    {
        private UInt32 _StopAccumulationCountCriterion;
        private UInt16 _ElementaryPeriod;
        private UInt16 _StopAccumulationTimeCriterion;
        private byte _NumberOfElementarySpectraToAccumulate;

        public override event PropertyChangedEventHandler PropertyChanged;

        public UInt32 StopAccumulationCountCriterion
        {
            get { return _StopAccumulationCountCriterion; }
            set { if (_StopAccumulationCountCriterion != value) { _StopAccumulationCountCriterion = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(StopAccumulationCountCriterion))); } }
        }

        public UInt16 ElementaryPeriod
        {
            get { return _ElementaryPeriod; }
            set { if (_ElementaryPeriod != value) { _ElementaryPeriod = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(ElementaryPeriod))); } }
        }

        public UInt16 StopAccumulationTimeCriterion
        {
            get { return _StopAccumulationTimeCriterion; }
            set { if (_StopAccumulationTimeCriterion != value) { _StopAccumulationTimeCriterion = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(StopAccumulationTimeCriterion))); } }
        }

        public byte NumberOfElementarySpectraToAccumulate
        {
            get { return _NumberOfElementarySpectraToAccumulate; }
            set { if (_NumberOfElementarySpectraToAccumulate != value) { _NumberOfElementarySpectraToAccumulate = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(NumberOfElementarySpectraToAccumulate))); } }
        }

        /// <summary>
        /// Defaults go straight into the fields, so construction fires no PropertyChanged; both
        /// stop criteria start at zero, ElementaryPeriod at 250 and the spectra count at 4.
        /// </summary>
        public AcquisitionSettings()
        {
            // initialize properties to default values
            this._StopAccumulationCountCriterion = 0;
            this._ElementaryPeriod = 250;
            this._StopAccumulationTimeCriterion = 0;
            this._NumberOfElementarySpectraToAccumulate = 4;
        }

        public override void ToBinary(BinaryWriter writer)
        {
            // Each value is written little-endian at its full width, and FromBinary must read the
            // same widths in the same order, or every later field shifts.
            writer.Write(this._StopAccumulationCountCriterion);

            writer.Write(this._ElementaryPeriod);

            writer.Write(this._StopAccumulationTimeCriterion);

            writer.Write(this._NumberOfElementarySpectraToAccumulate);
        }

        public override void FromBinary(BinaryReader reader)
        {
            // A stream shorter than nine bytes makes the reader throw partway, and the fields
            // already read stay replaced.
            _StopAccumulationCountCriterion = reader.ReadUInt32();

            _ElementaryPeriod = reader.ReadUInt16();

            _StopAccumulationTimeCriterion = reader.ReadUInt16();

            _NumberOfElementarySpectraToAccumulate = reader.ReadByte();
        }

        public override void ToXml(XmlWriter writer)
        {
            writer.WriteStartElement("AcquisitionSettings");

            // Numbers use the invariant culture, so the XML text is the same under every machine
            // locale.
            writer.WriteElementString("StopAccumulationCountCriterion", this._StopAccumulationCountCriterion.ToString(CultureInfo.InvariantCulture));

            writer.WriteElementString("ElementaryPeriod", this._ElementaryPeriod.ToString(CultureInfo.InvariantCulture));

            writer.WriteElementString("StopAccumulationTimeCriterion", this._StopAccumulationTimeCriterion.ToString(CultureInfo.InvariantCulture));

            writer.WriteElementString("NumberOfElementarySpectraToAccumulate", this._NumberOfElementarySpectraToAccumulate.ToString(CultureInfo.InvariantCulture));

            writer.WriteEndElement();
        }

        public override void FromXml(XmlReader reader)
        {
            // Child elements must follow the order ToXml writes, since each read consumes the next
            // element and throws if its name differs.
            reader.ReadStartElement("AcquisitionSettings");

            // Each parse throws on empty or non-numeric text and on values too large for the
            // field, such as 70000 for a UInt16 or 300 for the byte count.
            this._StopAccumulationCountCriterion = UInt32.Parse(reader.ReadElementContentAsString("StopAccumulationCountCriterion", ""), CultureInfo.InvariantCulture);

            this._ElementaryPeriod = UInt16.Parse(reader.ReadElementContentAsString("ElementaryPeriod", ""), CultureInfo.InvariantCulture);

            this._StopAccumulationTimeCriterion = UInt16.Parse(reader.ReadElementContentAsString("StopAccumulationTimeCriterion", ""), CultureInfo.InvariantCulture);

            this._NumberOfElementarySpectraToAccumulate = Byte.Parse(reader.ReadElementContentAsString("NumberOfElementarySpectraToAccumulate", ""), CultureInfo.InvariantCulture);

            // Consumes the closing AcquisitionSettings tag, which leaves the reader positioned
            // after this element.
            reader.ReadEndElement();
        }

        /// <summary>
        /// Returns null; ToBinary itself writes nine bytes on every call.
        /// </summary>
        public override UInt32? GetBinaryByteSize() { return null; }

    }
}
