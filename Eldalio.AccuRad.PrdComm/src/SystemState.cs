/*
 * Holds one device status word as 28 fields: 27 booleans and the number Reserved. The word is
 * converted to and from two forms. ToBinary packs the fields into a single little-endian UInt32,
 * and FromBinary unpacks it with the same bit positions. ToXml and FromXml use one SystemState
 * element whose child elements must appear in a fixed order. GetBinaryByteSize reports the four
 * bytes the binary form takes. The property setters raise PropertyChanged when a value changes,
 * but the decoders write the backing fields directly and raise nothing. Reserved is the one field
 * whose range depends on the form: binary keeps five bits, while XML keeps the full UInt32.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Xml;


namespace Eldalio.AccuRad.PrdComm
{
    /// <summary>
    /// Device status word made of 25 single-bit flags, a 5-bit Reserved field and two more flags at
    /// the top. ToBinary and FromBinary fix the bit position of every property, and each must stay
    /// the exact mirror of the other.
    /// </summary>
    public class SystemState : ProtocolData
    {

        /// <summary>
        /// Only the property setters raise this event. FromBinary and FromXml write the backing
        /// fields directly, so decoding never raises it, and listeners are not told that values
        /// changed after a read.
        /// </summary>
        public override event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Bit 0, the lowest bit of the word. Set alone, it packs to 0x00000001, which is the low
        /// bit of the first byte written. It is also the first child element in XML.
        /// </summary>
        private bool _CountingFault;
        public bool CountingFault
        {
            // Returns the backing field, which FromBinary and FromXml also assign, so reading the
            // property right after a decode gives the decoded value.
            get { return _CountingFault; }
            // Every setter in this class works the same way. The event fires only when the value
            // really changes, so assigning the current value again raises nothing.
            set
            {
                // Because the values are compared first, assigning false to a fresh object, whose
                // fields all start false, raises nothing.
                if (_CountingFault != value)
                {
                    // The field is stored before the event fires, so a handler that reads
                    // CountingFault back sees the new value, not the old one.
                    _CountingFault = value;
                    // With no subscribers the event field is null, and invoking it would throw
                    // NullReferenceException.
                    if (PropertyChanged != null)
                    {
                        // Handlers run synchronously inside this setter, so a handler that changes
                        // another property of this object raises that event before this setter
                        // returns. The name is a literal string and has to be kept equal to the
                        // property name by hand.
                        PropertyChanged(this, new PropertyChangedEventArgs("CountingFault"));
                    }
                }
            }
        }


        /// <summary>
        /// Bit 1, packed as 0x00000002. A word of 0x00000003 sets this flag and CountingFault
        /// together.
        /// </summary>
        private bool _TempSensorFault;
        /// <summary>
        /// In XML this is the second child element, right after CountingFault.
        /// </summary>
        public bool TempSensorFault
        {
            get { return _TempSensorFault; }
            set
            {
                if (_TempSensorFault != value)
                {
                    _TempSensorFault = value;
                    if (PropertyChanged != null)
                    {
                        // The event args object is created only inside the null check, so setting
                        // a property on an object with no subscribers allocates nothing.
                        PropertyChanged(this, new PropertyChangedEventArgs("TempSensorFault"));
                    }
                }
            }
        }


        /// <summary>
        /// Bit 2, packed as 0x00000004.
        /// </summary>
        private bool _TempOutOfRange;
        public bool TempOutOfRange
        {
            get { return _TempOutOfRange; }
            set
            {
                if (_TempOutOfRange != value)
                {
                    _TempOutOfRange = value;
                    if (PropertyChanged != null)
                    {
                        PropertyChanged(this, new PropertyChangedEventArgs("TempOutOfRange"));
                    }
                }
            }
        }


        /// <summary>
        /// Bit 3, packed as 0x00000008. With the three flags below it also set, the low four bits
        /// read 0x0000000F.
        /// </summary>
        private bool _CheckDateTime;
        public bool CheckDateTime
        {
            get { return _CheckDateTime; }
            set
            {
                if (_CheckDateTime != value)
                {
                    _CheckDateTime = value;
                    if (PropertyChanged != null)
                    {
                        PropertyChanged(this, new PropertyChangedEventArgs("CheckDateTime"));
                    }
                }
            }
        }


        /// <summary>
        /// Bit 4, packed as 0x00000010, the first flag in the upper half of the first byte.
        /// </summary>
        private bool _AccumulationEnabled;
        public bool AccumulationEnabled
        {
            get { return _AccumulationEnabled; }
            set
            {
                if (_AccumulationEnabled != value)
                {
                    _AccumulationEnabled = value;
                    if (PropertyChanged != null)
                    {
                        PropertyChanged(this, new PropertyChangedEventArgs("AccumulationEnabled"));
                    }
                }
            }
        }


        /// <summary>
        /// Bit 5, packed as 0x00000020. AccumulationEnabled sits directly below it at bit 4, so
        /// both set give 0x00000030.
        /// </summary>
        private bool _AccumulationInProgress;
        public bool AccumulationInProgress
        {
            get { return _AccumulationInProgress; }
            set
            {
                if (_AccumulationInProgress != value)
                {
                    _AccumulationInProgress = value;
                    if (PropertyChanged != null)
                    {
                        PropertyChanged(this, new PropertyChangedEventArgs("AccumulationInProgress"));
                    }
                }
            }
        }


        /// <summary>
        /// Bit 6, packed as 0x00000040.
        /// </summary>
        private bool _Acknowledged;
        public bool Acknowledged
        {
            get { return _Acknowledged; }
            set
            {
                if (_Acknowledged != value)
                {
                    _Acknowledged = value;
                    if (PropertyChanged != null)
                    {
                        PropertyChanged(this, new PropertyChangedEventArgs("Acknowledged"));
                    }
                }
            }
        }


        /// <summary>
        /// Bit 7, packed as 0x00000080, the top bit of the first byte written.
        /// </summary>
        private bool _LowAlarm;
        public bool LowAlarm
        {
            get { return _LowAlarm; }
            set
            {
                if (_LowAlarm != value)
                {
                    _LowAlarm = value;
                    if (PropertyChanged != null)
                    {
                        PropertyChanged(this, new PropertyChangedEventArgs("LowAlarm"));
                    }
                }
            }
        }


        /// <summary>
        /// Bit 8, packed as 0x00000100, the lowest bit of the second byte. Set alone, it is written
        /// as the bytes 00 01 00 00.
        /// </summary>
        private bool _HighAlarm;
        public bool HighAlarm
        {
            get { return _HighAlarm; }
            set
            {
                if (_HighAlarm != value)
                {
                    _HighAlarm = value;
                    if (PropertyChanged != null)
                    {
                        PropertyChanged(this, new PropertyChangedEventArgs("HighAlarm"));
                    }
                }
            }
        }


        /// <summary>
        /// Bit 9, packed as 0x00000200.
        /// </summary>
        private bool _Danger;
        public bool Danger
        {
            get { return _Danger; }
            set
            {
                if (_Danger != value)
                {
                    _Danger = value;
                    if (PropertyChanged != null)
                    {
                        PropertyChanged(this, new PropertyChangedEventArgs("Danger"));
                    }
                }
            }
        }


        /// <summary>
        /// Bit 10, packed as 0x00000400.
        /// </summary>
        private bool _DoseAlarm;
        public bool DoseAlarm
        {
            get { return _DoseAlarm; }
            set
            {
                if (_DoseAlarm != value)
                {
                    _DoseAlarm = value;
                    if (PropertyChanged != null)
                    {
                        PropertyChanged(this, new PropertyChangedEventArgs("DoseAlarm"));
                    }
                }
            }
        }


        /// <summary>
        /// Bit 11, packed as 0x00000800. DoseAlarm at bit 10 and this flag both set give
        /// 0x00000C00.
        /// </summary>
        private bool _DoseDanger;
        public bool DoseDanger
        {
            get { return _DoseDanger; }
            set
            {
                if (_DoseDanger != value)
                {
                    _DoseDanger = value;
                    if (PropertyChanged != null)
                    {
                        PropertyChanged(this, new PropertyChangedEventArgs("DoseDanger"));
                    }
                }
            }
        }


        /// <summary>
        /// Bit 12, packed as 0x00001000.
        /// </summary>
        private bool _LowPower;
        public bool LowPower
        {
            get { return _LowPower; }
            set
            {
                if (_LowPower != value)
                {
                    _LowPower = value;
                    if (PropertyChanged != null)
                    {
                        PropertyChanged(this, new PropertyChangedEventArgs("LowPower"));
                    }
                }
            }
        }


        /// <summary>
        /// Bit 13, packed as 0x00002000.
        /// </summary>
        private bool _SearchMode;
        public bool SearchMode
        {
            get { return _SearchMode; }
            set
            {
                if (_SearchMode != value)
                {
                    _SearchMode = value;
                    if (PropertyChanged != null)
                    {
                        PropertyChanged(this, new PropertyChangedEventArgs("SearchMode"));
                    }
                }
            }
        }


        /// <summary>
        /// Bit 14, packed as 0x00004000.
        /// </summary>
        private bool _MicrophonyRejection;
        public bool MicrophonyRejection
        {
            get { return _MicrophonyRejection; }
            set
            {
                if (_MicrophonyRejection != value)
                {
                    _MicrophonyRejection = value;
                    if (PropertyChanged != null)
                    {
                        PropertyChanged(this, new PropertyChangedEventArgs("MicrophonyRejection"));
                    }
                }
            }
        }


        /// <summary>
        /// Bit 15, packed as 0x00008000, the top bit of the second byte.
        /// </summary>
        private bool _CalibrationExpired;
        public bool CalibrationExpired
        {
            get { return _CalibrationExpired; }
            set
            {
                if (_CalibrationExpired != value)
                {
                    _CalibrationExpired = value;
                    if (PropertyChanged != null)
                    {
                        PropertyChanged(this, new PropertyChangedEventArgs("CalibrationExpired"));
                    }
                }
            }
        }


        /// <summary>
        /// Bit 16, packed as 0x00010000, the lowest bit of the third byte. Set alone, it is written
        /// as the bytes 00 00 01 00.
        /// </summary>
        private bool _Vbs;
        public bool Vbs
        {
            get { return _Vbs; }
            set
            {
                if (_Vbs != value)
                {
                    _Vbs = value;
                    if (PropertyChanged != null)
                    {
                        PropertyChanged(this, new PropertyChangedEventArgs("Vbs"));
                    }
                }
            }
        }


        /// <summary>
        /// Bit 17, packed as 0x00020000.
        /// </summary>
        private bool _MagnetometerFailure;
        public bool MagnetometerFailure
        {
            get { return _MagnetometerFailure; }
            set
            {
                if (_MagnetometerFailure != value)
                {
                    _MagnetometerFailure = value;
                    if (PropertyChanged != null)
                    {
                        PropertyChanged(this, new PropertyChangedEventArgs("MagnetometerFailure"));
                    }
                }
            }
        }


        /// <summary>
        /// Bit 18, packed as 0x00040000.
        /// </summary>
        private bool _AccelerometerGyrometerFailure;
        public bool AccelerometerGyrometerFailure
        {
            get { return _AccelerometerGyrometerFailure; }
            set
            {
                if (_AccelerometerGyrometerFailure != value)
                {
                    _AccelerometerGyrometerFailure = value;
                    if (PropertyChanged != null)
                    {
                        PropertyChanged(this, new PropertyChangedEventArgs("AccelerometerGyrometerFailure"));
                    }
                }
            }
        }


        /// <summary>
        /// Bit 19, packed as 0x00080000.
        /// </summary>
        private bool _EepromFailure;
        public bool EepromFailure
        {
            get { return _EepromFailure; }
            set
            {
                if (_EepromFailure != value)
                {
                    _EepromFailure = value;
                    if (PropertyChanged != null)
                    {
                        PropertyChanged(this, new PropertyChangedEventArgs("EepromFailure"));
                    }
                }
            }
        }


        /// <summary>
        /// Bit 20, packed as 0x00100000.
        /// </summary>
        private bool _FlashFailure;
        public bool FlashFailure
        {
            get { return _FlashFailure; }
            set
            {
                if (_FlashFailure != value)
                {
                    _FlashFailure = value;
                    if (PropertyChanged != null)
                    {
                        PropertyChanged(this, new PropertyChangedEventArgs("FlashFailure"));
                    }
                }
            }
        }


        /// <summary>
        /// Bit 21, packed as 0x00200000.
        /// </summary>
        private bool _AudioFailure;
        public bool AudioFailure
        {
            get { return _AudioFailure; }
            set
            {
                if (_AudioFailure != value)
                {
                    _AudioFailure = value;
                    if (PropertyChanged != null)
                    {
                        PropertyChanged(this, new PropertyChangedEventArgs("AudioFailure"));
                    }
                }
            }
        }


        /// <summary>
        /// Bit 22, packed as 0x00400000.
        /// </summary>
        private bool _BluetoothFailure;
        public bool BluetoothFailure
        {
            get { return _BluetoothFailure; }
            set
            {
                if (_BluetoothFailure != value)
                {
                    _BluetoothFailure = value;
                    if (PropertyChanged != null)
                    {
                        PropertyChanged(this, new PropertyChangedEventArgs("BluetoothFailure"));
                    }
                }
            }
        }


        /// <summary>
        /// Bit 23, packed as 0x00800000, the top bit of the third byte.
        /// </summary>
        private bool _DiscreetMode;
        public bool DiscreetMode
        {
            get { return _DiscreetMode; }
            set
            {
                if (_DiscreetMode != value)
                {
                    _DiscreetMode = value;
                    if (PropertyChanged != null)
                    {
                        PropertyChanged(this, new PropertyChangedEventArgs("DiscreetMode"));
                    }
                }
            }
        }


        /// <summary>
        /// Bit 24, packed as 0x01000000, the lowest bit of the fourth byte. The rest of that byte
        /// holds Reserved, Initialized and RemoteControl.
        /// </summary>
        private bool _AlarmThresholdsNotConsistent;
        public bool AlarmThresholdsNotConsistent
        {
            get { return _AlarmThresholdsNotConsistent; }
            set
            {
                if (_AlarmThresholdsNotConsistent != value)
                {
                    _AlarmThresholdsNotConsistent = value;
                    if (PropertyChanged != null)
                    {
                        PropertyChanged(this, new PropertyChangedEventArgs("AlarmThresholdsNotConsistent"));
                    }
                }
            }
        }


        /// <summary>
        /// Starts at 0. Unlike the flags it holds a number, so ToBinary shifts it into place as a
        /// group of bits rather than as one bit: Reserved 5 packs to 5 &lt;&lt; 25 = 0x0A000000.
        /// </summary>
        private UInt32 _Reserved;
        /// <summary>
        /// Only the low 5 bits survive ToBinary, where they sit in bits 25 to 29. The property
        /// itself accepts any UInt32, so 33 can be stored here but comes back as 1 after a binary
        /// round trip.
        /// </summary>
        public UInt32 Reserved
        {
            get { return _Reserved; }
            set
            {
                // The change check compares the full UInt32, so replacing 1 with 33 raises the
                // event even though both values pack to the same five bits.
                if (_Reserved != value)
                {
                    _Reserved = value;
                    if (PropertyChanged != null)
                    {
                        // Listeners are told of every numeric change, including ones the binary
                        // form cannot show. For example, 32 replacing 0 raises the event, yet both
                        // values pack to zero bits.
                        PropertyChanged(this, new PropertyChangedEventArgs("Reserved"));
                    }
                }
            }
        }


        /// <summary>
        /// In XML it comes after Reserved, as the second-to-last child element.
        /// </summary>
        private bool _Initialized;
        /// <summary>
        /// Bit 30 of the status word, just above the Reserved field.
        /// </summary>
        public bool Initialized
        {
            get { return _Initialized; }
            set
            {
                if (_Initialized != value)
                {
                    _Initialized = value;
                    if (PropertyChanged != null)
                    {
                        PropertyChanged(this, new PropertyChangedEventArgs("Initialized"));
                    }
                }
            }
        }


        /// <summary>
        /// In XML it is the last child element, so FromXml reads it just before ReadEndElement.
        /// </summary>
        private bool _RemoteControl;
        /// <summary>
        /// Bit 31, the most significant bit of the status word.
        /// </summary>
        public bool RemoteControl
        {
            get { return _RemoteControl; }
            set
            {
                if (_RemoteControl != value)
                {
                    _RemoteControl = value;
                    if (PropertyChanged != null)
                    {
                        PropertyChanged(this, new PropertyChangedEventArgs("RemoteControl"));
                    }
                }
            }
        }


        /// <summary>
        /// Starts with every flag cleared and Reserved at zero. This state packs to the word
        /// 0x00000000.
        /// </summary>
        public SystemState()
        {
            // The fields are assigned directly rather than through the properties, so building an
            // object raises no PropertyChanged.
            _CountingFault = false;
            _TempSensorFault = false;
            _TempOutOfRange = false;
            _CheckDateTime = false;
            _AccumulationEnabled = false;
            _AccumulationInProgress = false;
            _Acknowledged = false;
            _LowAlarm = false;
            _HighAlarm = false;
            _Danger = false;
            _DoseAlarm = false;
            _DoseDanger = false;
            _LowPower = false;
            _SearchMode = false;
            _MicrophonyRejection = false;
            _CalibrationExpired = false;
            _Vbs = false;
            _MagnetometerFailure = false;
            _AccelerometerGyrometerFailure = false;
            _EepromFailure = false;
            _FlashFailure = false;
            _AudioFailure = false;
            _BluetoothFailure = false;
            _DiscreetMode = false;
            _AlarmThresholdsNotConsistent = false;
            _Reserved = 0;
            _Initialized = false;
            _RemoteControl = false;
        }


        /// <summary>
        /// Packs all fields into one UInt32, so exactly four bytes are written, matching
        /// GetBinaryByteSize. BinaryWriter writes the word in little-endian order. Bit n of the
        /// word holds the flag shifted by n. Example: LowAlarm (bit 7) and Initialized (bit 30) set
        /// alone give 0x00000080 | 0x40000000 = 0x40000080, written as bytes 80 00 00 40.
        /// </summary>
        public override void ToBinary(BinaryWriter writer)
        {
            // Starting from zero means a false flag needs no step of its own: its bit simply stays
            // clear. The result depends only on the current field values, not on any earlier call.
            UInt32 data = 0;
            // Each flag becomes 0 or 1 before shifting, so it can only ever touch its own bit.
            data |= (UInt32)(((CountingFault == true) ? 1 : 0) & 0x01) << 0;
            // The shift count rises by one on each line. Reusing a count would make two flags
            // share one bit, and FromBinary would then set both flags from it.
            data |= (UInt32)(((TempSensorFault == true) ? 1 : 0) & 0x01) << 1;
            data |= (UInt32)(((TempOutOfRange == true) ? 1 : 0) & 0x01) << 2;
            data |= (UInt32)(((CheckDateTime== true) ? 1 : 0) & 0x01) << 3;
            data |= (UInt32)(((AccumulationEnabled== true) ? 1 : 0) & 0x01) << 4;
            data |= (UInt32)(((AccumulationInProgress== true) ? 1 : 0) & 0x01) << 5;
            data |= (UInt32)(((Acknowledged == true) ? 1 : 0) & 0x01) << 6;
            // LowAlarm completes the first byte; the next shift, 8, starts the second byte.
            data |= (UInt32)(((LowAlarm == true) ? 1 : 0) & 0x01) << 7;
            data |= (UInt32)(((HighAlarm == true) ? 1 : 0) & 0x01) << 8;
            data |= (UInt32)(((Danger== true) ? 1 : 0) & 0x01) << 9;
            data |= (UInt32)(((DoseAlarm== true) ? 1 : 0) & 0x01) << 10;
            data |= (UInt32)(((DoseDanger== true) ? 1 : 0) & 0x01) << 11;
            data |= (UInt32)(((LowPower== true) ? 1 : 0) & 0x01) << 12;
            data |= (UInt32)(((SearchMode== true) ? 1 : 0) & 0x01) << 13;
            data |= (UInt32)(((MicrophonyRejection== true) ? 1 : 0) & 0x01) << 14;
            data |= (UInt32)(((CalibrationExpired == true) ? 1 : 0) & 0x01) << 15;
            // From bit 16 on, each flag lands in the third byte written.
            data |= (UInt32)(((Vbs== true) ? 1 : 0) & 0x01) << 16;
            data |= (UInt32)(((MagnetometerFailure == true) ? 1 : 0) & 0x01) << 17;
            data |= (UInt32)(((AccelerometerGyrometerFailure== true) ? 1 : 0) & 0x01) << 18;
            data |= (UInt32)(((EepromFailure== true) ? 1 : 0) & 0x01) << 19;
            data |= (UInt32)(((FlashFailure == true) ? 1 : 0) & 0x01) << 20;
            data |= (UInt32)(((AudioFailure== true) ? 1 : 0) & 0x01) << 21;
            data |= (UInt32)(((BluetoothFailure== true) ? 1 : 0) & 0x01) << 22;
            data |= (UInt32)(((DiscreetMode == true) ? 1 : 0) & 0x01) << 23;
            // Bit 24 is the last flag below the Reserved field, which fills bits 25 to 29.
            data |= (UInt32)(((AlarmThresholdsNotConsistent==true) ? 1 : 0) & 0x01) << 24;
            // The mask keeps Reserved inside bits 25 to 29. Without it, bit 5 of Reserved would
            // land on bit 30 and overwrite Initialized, and higher bits would reach RemoteControl.
            data |= (Reserved & 0x1F) << 25;
            // Example: Reserved 3 with Initialized set gives 0x06000000 | 0x40000000 = 0x46000000.
            data |= (UInt32)(((Initialized == true) ? 1 : 0) & 0x01) << 30;
            // The cast applies before the shift, so 1 is shifted as a UInt32 and bit 31 becomes
            // 0x80000000 rather than a negative int.
            data |= (UInt32)(((RemoteControl == true) ? 1 : 0) & 0x01) << 31;
            // With only RemoteControl set, the bytes written are 00 00 00 80.
            writer.Write(data);
        }


        /// <summary>
        /// Reads exactly four bytes and decodes them with the same bit positions that ToBinary
        /// uses. If fewer than four bytes remain, ReadUInt32 throws EndOfStreamException before any
        /// field is assigned, so the object is left unchanged.
        /// </summary>
        public override void FromBinary(BinaryReader reader)
        {
            // The bytes 01 00 00 80 read back as 0x80000001. That sets only CountingFault and
            // RemoteControl, leaves every other flag false and sets Reserved to 0.
            UInt32 data = reader.ReadUInt32();
            // A flag is true when its bit is set, whatever the other 31 bits hold.
            _CountingFault = (((data >> 0) & 0x01) != 0);
            // Example: the word 0x00000006 sets TempSensorFault from bit 1 and TempOutOfRange from
            // bit 2, leaving CountingFault false.
            _TempSensorFault = (((data >> 1) & 0x01) != 0);
            _TempOutOfRange= (((data >> 2) & 0x01) != 0);
            _CheckDateTime = (((data >> 3) & 0x01) != 0);
            _AccumulationEnabled= (((data >> 4) & 0x01) != 0);
            _AccumulationInProgress = (((data >> 5) & 0x01) != 0);
            _Acknowledged = (((data >> 6) & 0x01) != 0);
            // LowAlarm reads the top bit of the first byte, so a first byte of 0x80 with the other
            // three bytes zero makes only this flag true.
            _LowAlarm = (((data >> 7) & 0x01) != 0);
            _HighAlarm = (((data >> 8) & 0x01) != 0);
            _Danger = (((data >> 9) & 0x01) != 0);
            _DoseAlarm = (((data >> 10) & 0x01) != 0);
            _DoseDanger = (((data >> 11) & 0x01) != 0);
            _LowPower = (((data >> 12) & 0x01) != 0);
            _SearchMode = (((data >> 13) & 0x01) != 0);
            _MicrophonyRejection = (((data >> 14) & 0x01) != 0);
            _CalibrationExpired = (((data >> 15) & 0x01) != 0);
            // Vbs takes bit 16, so a word of 0x00010000 sets it and nothing else.
            _Vbs = (((data >> 16) & 0x01) != 0);
            _MagnetometerFailure = (((data >> 17) & 0x01) != 0);
            _AccelerometerGyrometerFailure = (((data >> 18) & 0x01) != 0);
            _EepromFailure = (((data >> 19) & 0x01) != 0);
            _FlashFailure = (((data >> 20) & 0x01) != 0);
            _AudioFailure = (((data >> 21) & 0x01) != 0);
            _BluetoothFailure = (((data >> 22) & 0x01) != 0);
            _DiscreetMode = (((data >> 23) & 0x01) != 0);
            // Bit 24 is the last single-bit field below Reserved.
            _AlarmThresholdsNotConsistent = (((data >> 24) & 0x01) != 0);
            // Reserved takes the five bits 25 to 29, so after a binary read it is always between 0
            // and 31.
            _Reserved = (data >> 25) & 0x1F;
            // A word of 0x40000000 sets only this field. Reserved is read just before it but does
            // not overlap it, because its mask stops at bit 29.
            _Initialized = (((data >> 30) & 0x01) != 0);
            // Shifting the unsigned word right by 31 already leaves just 0 or 1, so the mask keeps
            // the pattern of the other lines without changing the result.
            _RemoteControl = (((data >> 31) & 0x01) != 0);
        }


        /// <summary>
        /// Writes one child element per field, in the same order as the bit layout. FromXml reads
        /// them back in exactly this order, so any element added, removed or moved here must be
        /// changed there too.
        /// </summary>
        public override void ToXml(XmlWriter writer)
        {
            // Opens the wrapper element, and the method closes it again at the end. The caller
            // only has to position the writer and gets one complete SystemState element back.
            writer.WriteStartElement("SystemState");
            // bool.ToString writes True or False with a capital first letter. FromXml compares
            // using OrdinalIgnoreCase, so these values read back correctly.
            writer.WriteElementString("CountingFault", _CountingFault.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("TempSensorFault", _TempSensorFault.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("TempOutOfRange", _TempOutOfRange.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("CheckDateTime", _CheckDateTime.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("AccumulationEnabled", _AccumulationEnabled.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("AccumulationInProgress", _AccumulationInProgress.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Acknowledged", _Acknowledged.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("LowAlarm", _LowAlarm.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("HighAlarm", _HighAlarm.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Danger", _Danger.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("DoseAlarm", _DoseAlarm.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("DoseDanger", _DoseDanger.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("LowPower", _LowPower.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("SearchMode", _SearchMode.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("MicrophonyRejection", _MicrophonyRejection.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("CalibrationExpired", _CalibrationExpired.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Vbs", _Vbs.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("MagnetometerFailure", _MagnetometerFailure.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("AccelerometerGyrometerFailure", _AccelerometerGyrometerFailure.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("EepromFailure", _EepromFailure.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("FlashFailure", _FlashFailure.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("AudioFailure", _AudioFailure.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("BluetoothFailure", _BluetoothFailure.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("DiscreetMode", _DiscreetMode.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("AlarmThresholdsNotConsistent", _AlarmThresholdsNotConsistent.ToString(CultureInfo.InvariantCulture));
            // Reserved is written without the 5-bit mask, so XML can carry a value above 31 that
            // the binary form cannot.
            writer.WriteElementString("Reserved", _Reserved.ToString(CultureInfo.InvariantCulture));
            // Initialized and RemoteControl follow Reserved here, in the same order as their bits
            // 30 and 31.
            writer.WriteElementString("Initialized", _Initialized.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("RemoteControl", _RemoteControl.ToString(CultureInfo.InvariantCulture));
            // Closes SystemState, which then holds 28 children: the 25 low flags, Reserved, and
            // the last two flags.
            writer.WriteEndElement();
        }


        /// <summary>
        /// Expects the child elements in exactly the order ToXml writes them, each with an empty
        /// namespace. ReadElementContentAsString throws XmlException if the next element has
        /// another name, so no field is optional or reorderable. If an exception is thrown partway
        /// through, the fields read before it have already been overwritten.
        /// </summary>
        public override void FromXml(XmlReader reader)
        {
            // Throws XmlException unless the reader is positioned on a SystemState start element.
            reader.ReadStartElement("SystemState");
            // Only the text true, in any letter case, sets a flag. False, an empty element or text
            // such as 1 all give false rather than an exception. The empty string argument is the
            // namespace the element must have.
            _CountingFault = string.Equals(reader.ReadElementContentAsString("CountingFault", ""), "true", StringComparison.OrdinalIgnoreCase);
            // Each call checks the current element's name, takes its text and leaves the reader
            // after that element's end tag, ready for the next name.
            _TempSensorFault = string.Equals(reader.ReadElementContentAsString("TempSensorFault", ""), "true", StringComparison.OrdinalIgnoreCase);
            _TempOutOfRange = string.Equals(reader.ReadElementContentAsString("TempOutOfRange", ""), "true", StringComparison.OrdinalIgnoreCase);
            _CheckDateTime = string.Equals(reader.ReadElementContentAsString("CheckDateTime", ""), "true", StringComparison.OrdinalIgnoreCase);
            _AccumulationEnabled = string.Equals(reader.ReadElementContentAsString("AccumulationEnabled", ""), "true", StringComparison.OrdinalIgnoreCase);
            _AccumulationInProgress = string.Equals(reader.ReadElementContentAsString("AccumulationInProgress", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Acknowledged = string.Equals(reader.ReadElementContentAsString("Acknowledged", ""), "true", StringComparison.OrdinalIgnoreCase);
            _LowAlarm = string.Equals(reader.ReadElementContentAsString("LowAlarm", ""), "true", StringComparison.OrdinalIgnoreCase);
            _HighAlarm = string.Equals(reader.ReadElementContentAsString("HighAlarm", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Danger = string.Equals(reader.ReadElementContentAsString("Danger", ""), "true", StringComparison.OrdinalIgnoreCase);
            _DoseAlarm = string.Equals(reader.ReadElementContentAsString("DoseAlarm", ""), "true", StringComparison.OrdinalIgnoreCase);
            _DoseDanger = string.Equals(reader.ReadElementContentAsString("DoseDanger", ""), "true", StringComparison.OrdinalIgnoreCase);
            _LowPower = string.Equals(reader.ReadElementContentAsString("LowPower", ""), "true", StringComparison.OrdinalIgnoreCase);
            _SearchMode = string.Equals(reader.ReadElementContentAsString("SearchMode", ""), "true", StringComparison.OrdinalIgnoreCase);
            _MicrophonyRejection = string.Equals(reader.ReadElementContentAsString("MicrophonyRejection", ""), "true", StringComparison.OrdinalIgnoreCase);
            _CalibrationExpired = string.Equals(reader.ReadElementContentAsString("CalibrationExpired", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Vbs = string.Equals(reader.ReadElementContentAsString("Vbs", ""), "true", StringComparison.OrdinalIgnoreCase);
            _MagnetometerFailure = string.Equals(reader.ReadElementContentAsString("MagnetometerFailure", ""), "true", StringComparison.OrdinalIgnoreCase);
            _AccelerometerGyrometerFailure = string.Equals(reader.ReadElementContentAsString("AccelerometerGyrometerFailure", ""), "true", StringComparison.OrdinalIgnoreCase);
            _EepromFailure = string.Equals(reader.ReadElementContentAsString("EepromFailure", ""), "true", StringComparison.OrdinalIgnoreCase);
            _FlashFailure = string.Equals(reader.ReadElementContentAsString("FlashFailure", ""), "true", StringComparison.OrdinalIgnoreCase);
            _AudioFailure = string.Equals(reader.ReadElementContentAsString("AudioFailure", ""), "true", StringComparison.OrdinalIgnoreCase);
            _BluetoothFailure = string.Equals(reader.ReadElementContentAsString("BluetoothFailure", ""), "true", StringComparison.OrdinalIgnoreCase);
            _DiscreetMode = string.Equals(reader.ReadElementContentAsString("DiscreetMode", ""), "true", StringComparison.OrdinalIgnoreCase);
            _AlarmThresholdsNotConsistent = string.Equals(reader.ReadElementContentAsString("AlarmThresholdsNotConsistent", ""), "true", StringComparison.OrdinalIgnoreCase);
            // UInt32.Parse throws FormatException for non-numeric text and OverflowException above
            // 4294967295. The value is not masked to five bits here.
            _Reserved = (UInt32.Parse(reader.ReadElementContentAsString("Reserved", ""), CultureInfo.InvariantCulture));
            // Initialized and RemoteControl are read after Reserved. If Reserved throws
            // FormatException, these two keep their earlier values while the 25 flags above have
            // already been replaced.
            _Initialized = string.Equals(reader.ReadElementContentAsString("Initialized", ""), "true", StringComparison.OrdinalIgnoreCase);
            _RemoteControl = string.Equals(reader.ReadElementContentAsString("RemoteControl", ""), "true", StringComparison.OrdinalIgnoreCase);
            // Consumes the closing SystemState tag. Any extra child element after RemoteControl
            // makes this call throw XmlException.
            reader.ReadEndElement();
        }


        /// <summary>
        /// Fixed size of the single packed status word written by ToBinary.
        /// </summary>
        public override UInt32? GetBinaryByteSize()
        {
            // Returns a constant that is never null here, even though the nullable return type
            // would allow null.
            return 4;
        }
    }
}
