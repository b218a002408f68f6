using System;

using System.IO;
using System.Xml;
using System.ComponentModel;

namespace Eldalio.AccuRad.PrdComm
{
    /// <summary>
    /// Settings for estimating battery charge for three cell chemistries: alkaline, NiMH and
    /// lithium. Each chemistry has four curve segments. Each segment holds float coefficients A, B
    /// and C and a UInt16 voltage threshold in mV. After the four segments come a critical voltage
    /// in mV and a byte minimum percentage. ToBinary, FromBinary, ToXml and FromXml all walk the
    /// fields in this same order. A field that is added, removed or moved must change in all four
    /// at the same position, or the binary image and the stored XML stop lining up.
    /// </summary>
    public class BatteriesSettings : ProtocolData
    {
        //alkaline
        private float _AlkalinePolynom1CoefficientA;        
        private float _AlkalinePolynom1CoefficientB;        
        private float _AlkalinePolynom1CoefficientC;        
        /// <summary>
        /// Thresholds and critical voltages are UInt16 millivolts, so any value from 0 to 65535 mV
        /// fits. Nothing in this class checks that a chemistry's four thresholds ascend or that
        /// they lie inside a real cell's range.
        /// </summary>
        private UInt16 _AlkalinePolynom1VoltageThreshold;
        private float _AlkalinePolynom2CoefficientA;
        private float _AlkalinePolynom2CoefficientB;
        private float _AlkalinePolynom2CoefficientC;
        private UInt16 _AlkalinePolynom2VoltageThreshold;
        private float _AlkalinePolynom3CoefficientA;
        private float _AlkalinePolynom3CoefficientB;
        private float _AlkalinePolynom3CoefficientC;
        private UInt16 _AlkalinePolynom3VoltageThreshold;
        private float _AlkalinePolynom4CoefficientA;
        private float _AlkalinePolynom4CoefficientB;
        private float _AlkalinePolynom4CoefficientC;
        private UInt16 _AlkalinePolynom4VoltageThreshold;
        private UInt16 _AlkalineCriticalVoltageThreshold;
        /// <summary>
        /// Stored as a byte, so it holds 0 to 255. Neither the type nor the setter limits it to 100
        /// percent.
        /// </summary>
        private byte _AlkalineMinPercentageThreshold;
        //Nihm
        private float _NimhPolynom1CoefficientA;
        private float _NimhPolynom1CoefficientB;
        private float _NimhPolynom1CoefficientC;
        private UInt16 _NimhPolynom1VoltageThreshold;
        private float _NimhPolynom2CoefficientA;
        private float _NimhPolynom2CoefficientB;
        private float _NimhPolynom2CoefficientC;
        private UInt16 _NimhPolynom2VoltageThreshold;
        private float _NimhPolynom3CoefficientA;
        private float _NimhPolynom3CoefficientB;
        private float _NimhPolynom3CoefficientC;
        private UInt16 _NimhPolynom3VoltageThreshold;
        private float _NimhPolynom4CoefficientA;
        private float _NimhPolynom4CoefficientB;
        private float _NimhPolynom4CoefficientC;
        private UInt16 _NimhPolynom4VoltageThreshold;
        private UInt16 _NimhCriticalVoltageThreshold;
        private byte _NimhMinPercentageThreshold;
        //Lithium
        private float _LithiumPolynom1CoefficientA;
        private float _LithiumPolynom1CoefficientB;
        private float _LithiumPolynom1CoefficientC;
        private UInt16 _LithiumPolynom1VoltageThreshold;
        private float _LithiumPolynom2CoefficientA;
        private float _LithiumPolynom2CoefficientB;
        private float _LithiumPolynom2CoefficientC;
        private UInt16 _LithiumPolynom2VoltageThreshold;
        private float _LithiumPolynom3CoefficientA;
        private float _LithiumPolynom3CoefficientB;
        private float _LithiumPolynom3CoefficientC;
        private UInt16 _LithiumPolynom3VoltageThreshold;
        private float _LithiumPolynom4CoefficientA;
        private float _LithiumPolynom4CoefficientB;
        private float _LithiumPolynom4CoefficientC;
        private UInt16 _LithiumPolynom4VoltageThreshold;
        private UInt16 _LithiumCriticalVoltageThreshold;
        private byte _LithiumMinPercentageThreshold;
        
        /// <summary>
        /// Every property setter below raises this with the property's own name, and only when the
        /// stored value actually changes. The constructor, FromBinary and FromXml write the backing
        /// fields directly and raise nothing. Listeners therefore have to re-read every property
        /// after a load.
        /// </summary>
        public override event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Coefficient A of the first alkaline segment. Like every property in this class, it wraps
        /// its backing field and raises PropertyChanged on change. The setters differ only in
        /// field, type and name string.
        /// </summary>
        public float AlkalinePolynom1CoefficientA
        {
            get { return _AlkalinePolynom1CoefficientA; }
            set
            {
                // Float comparison follows IEEE rules. Assigning NaN when the field already holds
                // NaN still counts as a change and raises the event again. Assigning -0.0 over
                // 0.0, or the reverse, counts as equal and leaves the old zero stored.
                if (_AlkalinePolynom1CoefficientA != value)
                {
                    _AlkalinePolynom1CoefficientA = value;
                    // With no subscribers the event field is null, so this check keeps the call
                    // from throwing NullReferenceException when nothing is listening.
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs("AlkalinePolynom1CoefficientA"));
                }
            }
        }
        //
        // Summary:
        //     The value of the of the second coefficient of the alkaline battery. Units: X²
        public float AlkalinePolynom1CoefficientB
        {
            get { return _AlkalinePolynom1CoefficientB; }
            set
            {
                if (_AlkalinePolynom1CoefficientB != value)
                {
                    _AlkalinePolynom1CoefficientB = value;
                    // The string passed must match the property name exactly, because listeners
                    // match on it. Renaming the property without changing this literal makes them
                    // stop seeing updates for it.
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs("AlkalinePolynom1CoefficientB"));
                }
            }
        }
        //
        // Summary:
        //     The value of the coefficient C of the alkaline battery.
        public float AlkalinePolynom1CoefficientC
        {
            get { return _AlkalinePolynom1CoefficientC; }
            set
            {
                if (_AlkalinePolynom1CoefficientC != value)
                {
                    _AlkalinePolynom1CoefficientC = value;
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs("AlkalinePolynom1CoefficientC"));
                }
            }
        }
        //
        // Summary:
        //     The value of the alkaline battery voltage. Units: mV
        public UInt16 AlkalinePolynom1VoltageThreshold
        {
            get { return _AlkalinePolynom1VoltageThreshold; }
            set
            {
                // Integer comparison is exact, so assigning the same millivolt value again raises
                // nothing.
                if (_AlkalinePolynom1VoltageThreshold != value)
                {
                    _AlkalinePolynom1VoltageThreshold = value;
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs("AlkalinePolynom1VoltageThreshold"));
                }
            }
        }
        //
        // Summary:
        //     The value of the of the first coefficient of the alkaline battery. Units: X³
        public float AlkalinePolynom2CoefficientA
        {
            get { return _AlkalinePolynom2CoefficientA; }
            set
            {
                if (_AlkalinePolynom2CoefficientA != value)
                {
                    _AlkalinePolynom2CoefficientA = value;
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs("AlkalinePolynom2CoefficientA"));
                }
            }
        }
        //
        // Summary:
        //     The value of the of the second coefficient of the alkaline battery. Units: X²        
        public float AlkalinePolynom2CoefficientB
        {
            get { return _AlkalinePolynom2CoefficientB; }
            set
            {
                if (_AlkalinePolynom2CoefficientB != value)
                {
                    _AlkalinePolynom2CoefficientB = value;
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs("AlkalinePolynom2CoefficientB"));
                }
            }
        }
        //
        // Summary:
        //     The value of the coefficient C of the alkaline battery.
        public float AlkalinePolynom2CoefficientC
        {
            get { return _AlkalinePolynom2CoefficientC; }
            set
            {
                if (_AlkalinePolynom2CoefficientC != value)
                {
                    _AlkalinePolynom2CoefficientC = value;
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs("AlkalinePolynom2CoefficientC"));
                }
            }
        }
        //
        // Summary:
        //     The value of the alkaline battery voltage. Units: mV
        public UInt16 AlkalinePolynom2VoltageThreshold
        {
            get { return _AlkalinePolynom2VoltageThreshold; }
            set
            {
                if (_AlkalinePolynom2VoltageThreshold != value)
                {
                    _AlkalinePolynom2VoltageThreshold = value;
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs("AlkalinePolynom2VoltageThreshold"));
                }
            }
        }
        //
        // Summary:
        //     The value of the of the first coefficient of the alkaline battery. Units: X³
        public float AlkalinePolynom3CoefficientA
        {
            get { return _AlkalinePolynom3CoefficientA; }
            set
            {
                if (_AlkalinePolynom3CoefficientA != value)
                {
                    _AlkalinePolynom3CoefficientA = value;
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs("AlkalinePolynom3CoefficientA"));
                }
            }
        }
        //
        // Summary:
        //     The value of the of the second coefficient of the alkaline battery. Units: X²        
        public float AlkalinePolynom3CoefficientB
        {
            get { return _AlkalinePolynom3CoefficientB; }
            set
            {
                if (_AlkalinePolynom3CoefficientB != value)
                {
                    _AlkalinePolynom3CoefficientB = value;
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs("AlkalinePolynom3CoefficientB"));
                }
            }
        }
        //
        // Summary:
        //     The value of the coefficient C of the alkaline battery.
        public float AlkalinePolynom3CoefficientC
        {
            get { return _AlkalinePolynom3CoefficientC; }
            set
            {
                if (_AlkalinePolynom3CoefficientC != value)
                {
                    _AlkalinePolynom3CoefficientC = value;
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs("AlkalinePolynom3CoefficientC"));
                }
            }
        }
        //
        // Summary:
        //     The value of the alkaline battery voltage. Units: mV
        public UInt16 AlkalinePolynom3VoltageThreshold
        {
            get { return _AlkalinePolynom3VoltageThreshold; }
            set
            {
                if (_AlkalinePolynom3VoltageThreshold != value)
                {
                    _AlkalinePolynom3VoltageThreshold = value;
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs("AlkalinePolynom3VoltageThreshold"));
                }
            }
        }
        //
        // Summary:
        //     The value of the of the first coefficient of the alkaline battery. Units: X³
        public float AlkalinePolynom4CoefficientA
        {
            get { return _AlkalinePolynom4CoefficientA; }
            set
            {
                if (_AlkalinePolynom4CoefficientA != value)
                {
                    _AlkalinePolynom4CoefficientA = value;
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs("AlkalinePolynom4CoefficientA"));
                }
            }
        }
        //
        // Summary:
        //     The value of the of the second coefficient of the alkaline battery. Units: X²        
        public float AlkalinePolynom4CoefficientB
        {
            get { return _AlkalinePolynom4CoefficientB; }
            set
            {
                if (_AlkalinePolynom4CoefficientB != value)
                {
                    _AlkalinePolynom4CoefficientB = value;
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs("AlkalinePolynom4CoefficientB"));
                }
            }
        }
        //
        // Summary:
        //     The value of the coefficient C of the alkaline battery.
        public float AlkalinePolynom4CoefficientC
        {
            get { return _AlkalinePolynom4CoefficientC; }
            set
            {
                if (_AlkalinePolynom4CoefficientC != value)
                {
                    _AlkalinePolynom4CoefficientC = value;
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs("AlkalinePolynom4CoefficientC"));
                }
            }
        }
        //
        // Summary:
        //     The value of the alkaline battery voltage. Units: mV
        public UInt16 AlkalinePolynom4VoltageThreshold
        {
            get { return _AlkalinePolynom4VoltageThreshold; }
            set
            {
                if (_AlkalinePolynom4VoltageThreshold != value)
                {
                    _AlkalinePolynom4VoltageThreshold = value;
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs("AlkalinePolynom4VoltageThreshold"));
                }
            }
        }
        //
        // Summary:
        //     The value of the alkaline battery voltage. Units: mV
        public UInt16 AlkalineCriticalVoltageThreshold
        {
            get { return _AlkalineCriticalVoltageThreshold; }
            set
            {
                if (_AlkalineCriticalVoltageThreshold != value)
                {
                    _AlkalineCriticalVoltageThreshold = value;
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs("AlkalineCriticalVoltageThreshold"));
                }
            }
        }
        //
        // Summary:
        //     The value of the alkaline battery levelfor critical error. Units: %
        public byte AlkalineMinPercentageThreshold
        {
            get { return _AlkalineMinPercentageThreshold; }
            set
            {
                // Same rule for the byte percentage: an unchanged value raises no event, and any
                // value from 0 to 255 is stored as given.
                if (_AlkalineMinPercentageThreshold != value)
                {
                    _AlkalineMinPercentageThreshold = value;
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs("AlkalineMinPercentageThreshold"));
                }
            }
        }
        //
        // Summary:
        //     The value of the of the first coefficient of the Nihm battery. Units: X³
        public float NimhPolynom1CoefficientA
        {
            get { return _NimhPolynom1CoefficientA; }
            set
            {
                if (_NimhPolynom1CoefficientA != value)
                {
                    _NimhPolynom1CoefficientA = value;
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs("NimhPolynom1CoefficientA"));
                }
            }
        }
        //
        // Summary:
        //     The value of the of the second coefficient of the Nihm battery. Units: X²        
        public float NimhPolynom1CoefficientB
        {
            get { return _NimhPolynom1CoefficientB; }
            set
            {
                if (_NimhPolynom1CoefficientB != value)
                {
                    _NimhPolynom1CoefficientB = value;
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs("NimhPolynom1CoefficientB"));
                }
            }
        }
        //
        // Summary:
        //     The value of the coefficient C of the Nihm battery.
        public float NimhPolynom1CoefficientC
        {
            get { return _NimhPolynom1CoefficientC; }
            set
            {
                if (_NimhPolynom1CoefficientC != value)
                {
                    _NimhPolynom1CoefficientC = value;
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs("NimhPolynom1CoefficientC"));
                }
            }
        }
        //
        // Summary:
        //     The value of the Nihm battery voltage. Units: mV
        public UInt16 NimhPolynom1VoltageThreshold
        {
            get { return _NimhPolynom1VoltageThreshold; }
            set
            {
                if (_NimhPolynom1VoltageThreshold != value)
                {
                    _NimhPolynom1VoltageThreshold = value;
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs("NimhPolynom1VoltageThreshold"));
                }
            }
        }
        //
        // Summary:
        //     The value of the of the first coefficient of the Nihm battery. Units: X³
        public float NimhPolynom2CoefficientA
        {
            get { return _NimhPolynom2CoefficientA; }
            set
            {
                if (_NimhPolynom2CoefficientA != value)
                {
                    _NimhPolynom2CoefficientA = value;
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs("NimhPolynom2CoefficientA"));
                }
            }
        }
        //
        // Summary:
        //     The value of the of the second coefficient of the Nihm battery. Units: X²
        public float NimhPolynom2CoefficientB
        {
            get { return _NimhPolynom2CoefficientB; }
            set
            {
                if (_NimhPolynom2CoefficientB != value)
                {
                    _NimhPolynom2CoefficientB = value;
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs("NimhPolynom2CoefficientB"));
                }
            }
        }
        //
        // Summary:
        //     The value of the coefficient C of the Nihm battery.
        public float NimhPolynom2CoefficientC
        {
            get { return _NimhPolynom2CoefficientC; }
            set
            {
                if (_NimhPolynom2CoefficientC != value)
                {
                    _NimhPolynom2CoefficientC = value;
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs("NimhPolynom2CoefficientC"));
                }
            }
        }
        //
        // Summary:
        //     The value of the Nihm battery voltage. Units: mV
        public UInt16 NimhPolynom2VoltageThreshold
        {
            get { return _NimhPolynom2VoltageThreshold; }
            set
            {
                if (_NimhPolynom2VoltageThreshold != value)
                {
                    _NimhPolynom2VoltageThreshold = value;
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs("NimhPolynom2VoltageThreshold"));
                }
            }
        }
        //
        // Summary:
        //     The value of the of the first coefficient of the Nihm battery. Units: X³
        public float NimhPolynom3CoefficientA
        {
            get { return _NimhPolynom3CoefficientA; }
            set
            {
                if (_NimhPolynom3CoefficientA != value)
                {
                    _NimhPolynom3CoefficientA = value;
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs("NimhPolynom3CoefficientA"));
                }
            }
        }
        //
        // Summary:
        //     The value of the of the second coefficient of the Nihm battery. Units: X²
        public float NimhPolynom3CoefficientB
        {
            get { return _NimhPolynom3CoefficientB; }
            set
            {
                if (_NimhPolynom3CoefficientB != value)
                {
                    _NimhPolynom3CoefficientB = value;
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs("NimhPolynom3CoefficientB"));
                }
            }
        }
        //
        // Summary:
        //     The value of the coefficient C of the Nihm battery.
        public float NimhPolynom3CoefficientC
        {
            get { return _NimhPolynom3CoefficientC; }
            set
            {
                if (_NimhPolynom3CoefficientC != value)
                {
                    _NimhPolynom3CoefficientC = value;
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs("NimhPolynom3CoefficientC"));
                }
            }
        }
        //
        // Summary:
        //     The value of the Nihm battery voltage. Units: mV
        public UInt16 NimhPolynom3VoltageThreshold
        {
            get { return _NimhPolynom3VoltageThreshold; }
            set
            {
                if (_NimhPolynom3VoltageThreshold != value)
                {
                    _NimhPolynom3VoltageThreshold = value;
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs("NimhPolynom3VoltageThreshold"));
                }
            }
        }
        //
        // Summary:
        //     The value of the of the first coefficient of the Nihm battery. Units: X³
        public float NimhPolynom4CoefficientA
        {
            get { return _NimhPolynom4CoefficientA; }
            set
            {
                if (_NimhPolynom4CoefficientA != value)
                {
                    _NimhPolynom4CoefficientA = value;
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs("NimhPolynom4CoefficientA"));
                }
            }
        }
        //
        // Summary:
        //     The value of the of the second coefficient of the Nihm battery. Units: X²
        public float NimhPolynom4CoefficientB
        {
            get { return _NimhPolynom4CoefficientB; }
            set
            {
                if (_NimhPolynom4CoefficientB != value)
                {
                    _NimhPolynom4CoefficientB = value;
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs("NimhPolynom4CoefficientB"));
                }
            }
        }
        //
        // Summary:
        //     The value of the coefficient C of the Nihm battery.
        public float NimhPolynom4CoefficientC
        {
            get { return _NimhPolynom4CoefficientC; }
            set
            {
                if (_NimhPolynom4CoefficientC != value)
                {
                    _NimhPolynom4CoefficientC = value;
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs("NimhPolynom4CoefficientC"));
                }
            }
        }
        //
        // Summary:
        //     The value of the Nihm battery voltage. Units: mV
        public UInt16 NimhPolynom4VoltageThreshold
        {
            get { return _NimhPolynom4VoltageThreshold; }
            set
            {
                if (_NimhPolynom4VoltageThreshold != value)
                {
                    _NimhPolynom4VoltageThreshold = value;
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs("NimhPolynom4VoltageThreshold"));
                }
            }
        }
        //
        // Summary:
        //     The value of the Nihm battery voltage. Units: mV
        public UInt16 NimhCriticalVoltageThreshold
        {
            get { return _NimhCriticalVoltageThreshold; }
            set
            {
                if (_NimhCriticalVoltageThreshold != value)
                {
                    _NimhCriticalVoltageThreshold = value;
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs("NimhCriticalVoltageThreshold"));
                }
            }
        }
        //
        // Summary:
        //     The value of the Nihm battery levelfor critical error. Units: %
        public byte NimhMinPercentageThreshold
        {
            get { return _NimhMinPercentageThreshold; }
            set
            {
                if (_NimhMinPercentageThreshold != value)
                {
                    _NimhMinPercentageThreshold = value;
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs("NimhMinPercentageThreshold"));
                }
            }
        }
        //
        // Summary:
        //     The value of the of the first coefficient of the Lithium battery. Units: X³
        public float LithiumPolynom1CoefficientA
        {
            get { return _LithiumPolynom1CoefficientA; }
            set
            {
                if (_LithiumPolynom1CoefficientA != value)
                {
                    _LithiumPolynom1CoefficientA = value;
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs("LithiumPolynom1CoefficientA"));
                }
            }
        }
        //
        // Summary:
        //     The value of the of the second coefficient of the Lithium battery. Units: X²        
        public float LithiumPolynom1CoefficientB
        {
            get { return _LithiumPolynom1CoefficientB; }
            set
            {
                if (_LithiumPolynom1CoefficientB != value)
                {
                    _LithiumPolynom1CoefficientB = value;
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs("LithiumPolynom1CoefficientB"));
                }
            }
        }
        //
        // Summary:
        //     The value of the coefficient C of the Lithium battery.
        public float LithiumPolynom1CoefficientC
        {
            get { return _LithiumPolynom1CoefficientC; }
            set
            {
                if (_LithiumPolynom1CoefficientC != value)
                {
                    _LithiumPolynom1CoefficientC = value;
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs("LithiumPolynom1CoefficientC"));
                }
            }
        }
        //
        // Summary:
        //     The value of the Lithium battery voltage. Units: mV
        public UInt16 LithiumPolynom1VoltageThreshold
        {
            get { return _LithiumPolynom1VoltageThreshold; }
            set
            {
                if (_LithiumPolynom1VoltageThreshold != value)
                {
                    _LithiumPolynom1VoltageThreshold = value;
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs("LithiumPolynom1VoltageThreshold"));
                }
            }
        }
        //
        // Summary:
        //     The value of the of the first coefficient of the Lithium battery. Units: X³
        public float LithiumPolynom2CoefficientA
        {
            get { return _LithiumPolynom2CoefficientA; }
            set
            {
                if (_LithiumPolynom2CoefficientA != value)
                {
                    _LithiumPolynom2CoefficientA = value;
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs("LithiumPolynom2CoefficientA"));
                }
            }
        }
        //
        // Summary:
        //     The value of the of the second coefficient of the Lithium battery. Units: X²
        public float LithiumPolynom2CoefficientB
        {
            get { return _LithiumPolynom2CoefficientB; }
            set
            {
                if (_LithiumPolynom2CoefficientB != value)
                {
                    _LithiumPolynom2CoefficientB = value;
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs("LithiumPolynom2CoefficientB"));
                }
            }
        }
        //
        // Summary:
        //     The value of the coefficient C of the Lithium battery.
        public float LithiumPolynom2CoefficientC
        {
            get { return _LithiumPolynom2CoefficientC; }
            set
            {
                if (_LithiumPolynom2CoefficientC != value)
                {
                    _LithiumPolynom2CoefficientC = value;
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs("LithiumPolynom2CoefficientC"));
                }
            }
        }
        //
        // Summary:
        //     The value of the Lithium battery voltage. Units: mV
        public UInt16 LithiumPolynom2VoltageThreshold
        {
            get { return _LithiumPolynom2VoltageThreshold; }
            set
            {
                if (_LithiumPolynom2VoltageThreshold != value)
                {
                    _LithiumPolynom2VoltageThreshold = value;
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs("LithiumPolynom2VoltageThreshold"));
                }
            }
        }
        //
        // Summary:
        //     The value of the of the first coefficient of the Lithium battery. Units: X³
        public float LithiumPolynom3CoefficientA
        {
            get { return _LithiumPolynom3CoefficientA; }
            set
            {
                if (_LithiumPolynom3CoefficientA != value)
                {
                    _LithiumPolynom3CoefficientA = value;
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs("LithiumPolynom3CoefficientA"));
                }
            }
        }
        //
        // Summary:
        //     The value of the of the second coefficient of the Lithium battery. Units: X²
        public float LithiumPolynom3CoefficientB
        {
            get { return _LithiumPolynom3CoefficientB; }
            set
            {
                if (_LithiumPolynom3CoefficientB != value)
                {
                    _LithiumPolynom3CoefficientB = value;
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs("LithiumPolynom3CoefficientB"));
                }
            }
        }
        //
        // Summary:
        //     The value of the coefficient C of the Lithium battery.
        public float LithiumPolynom3CoefficientC
        {
            get { return _LithiumPolynom3CoefficientC; }
            set
            {
                if (_LithiumPolynom3CoefficientC != value)
                {
                    _LithiumPolynom3CoefficientC = value;
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs("LithiumPolynom3CoefficientC"));
                }
            }
        }
        //
        // Summary:
        //     The value of the Lithium battery voltage. Units: mV
        public UInt16 LithiumPolynom3VoltageThreshold
        {
            get { return _LithiumPolynom3VoltageThreshold; }
            set
            {
                if (_LithiumPolynom3VoltageThreshold != value)
                {
                    _LithiumPolynom3VoltageThreshold = value;
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs("LithiumPolynom3VoltageThreshold"));
                }
            }
        }
        //
        // Summary:
        //     The value of the of the first coefficient of the Lithium battery. Units: X³
        public float LithiumPolynom4CoefficientA
        {
            get { return _LithiumPolynom4CoefficientA; }
            set
            {
                if (_LithiumPolynom4CoefficientA != value)
                {
                    _LithiumPolynom4CoefficientA = value;
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs("LithiumPolynom4CoefficientA"));
                }
            }
        }
        //
        // Summary:
        //     The value of the of the second coefficient of the Lithium battery. Units: X²
        public float LithiumPolynom4CoefficientB
        {
            get { return _LithiumPolynom4CoefficientB; }
            set
            {
                if (_LithiumPolynom4CoefficientB != value)
                {
                    _LithiumPolynom4CoefficientB = value;
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs("LithiumPolynom4CoefficientB"));
                }
            }
        }
        //
        // Summary:
        //     The value of the coefficient C of the Lithium battery.
        public float LithiumPolynom4CoefficientC
        {
            get { return _LithiumPolynom4CoefficientC; }
            set
            {
                if (_LithiumPolynom4CoefficientC != value)
                {
                    _LithiumPolynom4CoefficientC = value;
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs("LithiumPolynom4CoefficientC"));
                }
            }
        }
        //
        // Summary:
        //     The value of the Lithium battery voltage. Units: mV
        public UInt16 LithiumPolynom4VoltageThreshold
        {
            get { return _LithiumPolynom4VoltageThreshold; }
            set
            {
                if (_LithiumPolynom4VoltageThreshold != value)
                {
                    _LithiumPolynom4VoltageThreshold = value;
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs("LithiumPolynom4VoltageThreshold"));
                }
            }
        }
        //
        // Summary:
        //     The value of the Lithium battery voltage. Units: mV
        public UInt16 LithiumCriticalVoltageThreshold
        {
            get { return _LithiumCriticalVoltageThreshold; }
            set
            {
                if (_LithiumCriticalVoltageThreshold != value)
                {
                    _LithiumCriticalVoltageThreshold = value;
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs("LithiumCriticalVoltageThreshold"));
                }
            }
        }
        //
        // Summary:
        //     The value of the Lithium battery levelfor critical error. Units: %
        public byte LithiumMinPercentageThreshold
        {
            get { return _LithiumMinPercentageThreshold; }
            set
            {
                if (_LithiumMinPercentageThreshold != value)
                {
                    _LithiumMinPercentageThreshold = value;
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs("LithiumMinPercentageThreshold"));
                }
            }
        }
        /// <summary>
        /// Fills in defaults by assigning the fields directly, so no PropertyChanged fires for
        /// them. Within each chemistry the segment thresholds ascend: alkaline 1900, 2530, 2950,
        /// 3100 mV; NiMH 2300, 2400, 2650, 2800 mV; lithium 2300, 2640, 2800, 3050 mV. The critical
        /// voltage is 1900 mV for alkaline and 2300 mV for lithium, each equal to that chemistry's
        /// first threshold. For NiMH it is 2100 mV, below its first threshold of 2300 mV. Minimum
        /// percentages are 10 for alkaline and 20 for NiMH and lithium.
        /// </summary>
        public BatteriesSettings()
        {
            //alkaline

            // Summary:
            //     [V1200_V2500] The value of the of the first coefficient of the alkaline battery. Units: X³
            _AlkalinePolynom1CoefficientA = 0;
            // Summary:
            //     The value of the of the second coefficient of the alkaline battery. Units: X²
            _AlkalinePolynom1CoefficientB = 0;
            // Summary:
            //     The value of the coefficient C of the alkaline battery.
            _AlkalinePolynom1CoefficientC = 0;
            // Summary:
            //     The value of the alkaline battery voltage. Units: mV
            _AlkalinePolynom1VoltageThreshold = 1900;
            // Summary:
            //     The value of the of the first coefficient of the alkaline battery. Units: X³
            _AlkalinePolynom2CoefficientA = 0.3585f;
            // Summary:
            //     The value of the of the second coefficient of the alkaline battery. Units: X²
            _AlkalinePolynom2CoefficientB = -1.0744f;
            // Summary:
            //     The value of the coefficient C of the alkaline battery.
            _AlkalinePolynom2CoefficientC = 0.73f;
            // Summary:
            //     The value of the alkaline battery voltage. Units: mV
            _AlkalinePolynom2VoltageThreshold = 2530;
            // Summary:
            //     The value of the of the first coefficient of the alkaline battery. Units: X³
            _AlkalinePolynom3CoefficientA = -0.5621f;
            // Summary:
            //     The value of the of the second coefficient of the alkaline battery. Units: X²
            _AlkalinePolynom3CoefficientB = 4.4994f;
            // Summary:
            //     The value of the coefficient C of the alkaline battery.
            _AlkalinePolynom3CoefficientC = -7.47f;
            // Summary:
            //     The value of the alkaline battery voltage. Units: mV
            _AlkalinePolynom3VoltageThreshold = 2950;
            // Summary:
            //     The value of the of the first coefficient of the alkaline battery. Units: X³
            _AlkalinePolynom4CoefficientA = -1.6462f;
            // Summary:
            //     The value of the of the second coefficient of the alkaline battery. Units: X²
            _AlkalinePolynom4CoefficientB = 10.43f;
            // Summary:
            //     The value of the coefficient C of the alkaline battery.
            _AlkalinePolynom4CoefficientC = -15.53f;
            // Summary:
            //     [V1200_V2500_V3100] The value of the alkaline battery voltage. Units: mV
            _AlkalinePolynom4VoltageThreshold = 3100;
            // Summary:
            //     The value of the alkaline battery voltage. Units: mV
            _AlkalineCriticalVoltageThreshold = 1900;
            // Summary:
            //     The value of the alkaline battery levelfor critical error. Units: %
            _AlkalineMinPercentageThreshold = 10;

            //Nihm
            // Summary:
            //     [V2400_V2800] The value of the of the first coefficient of the Nihm battery.
            //     Units: X³
            _NimhPolynom1CoefficientA = 0;
            // Summary:
            //     The value of the of the second coefficient of the Nihm battery. Units: X²
            _NimhPolynom1CoefficientB = 0.2f;
            // Summary:
            //     The value of the coefficient C of the Nihm battery.
            _NimhPolynom1CoefficientC = -0.38f;
            // Summary:
            //     The value of the Nihm battery voltage. Units: mV
            _NimhPolynom1VoltageThreshold = 2300;
            // Summary:
            //     The value of the of the first coefficient of the Nihm battery. Units: X³
            _NimhPolynom2CoefficientA = 3.3495f;
            // Summary:
            //     The value of the of the second coefficient of the Nihm battery. Units: X²
            _NimhPolynom2CoefficientB = -14.993f;
            // Summary:
            //     The value of the coefficient C of the Nihm battery.
            _NimhPolynom2CoefficientC = 16.845f;
            // Summary:
            //     The value of the Nihm battery voltage. Units: mV
            _NimhPolynom2VoltageThreshold = 2400;
            // Summary:
            //     The value of the of the first coefficient of the Nihm battery. Units: X³
            _NimhPolynom3CoefficientA = 0;
            // Summary:
            //     The value of the of the second coefficient of the Nihm battery. Units: X²
            _NimhPolynom3CoefficientB = 3.1f;
            // Summary:
            //     The value of the coefficient C of the Nihm battery.
            _NimhPolynom3CoefficientC = -7.3f;
            // Summary:
            //     The value of the Nihm battery voltage. Units: mV
            _NimhPolynom3VoltageThreshold = 2650;
            // Summary:
            //     The value of the of the first coefficient of the Nihm battery. Units: X³
            _NimhPolynom4CoefficientA = -1.5573f;
            // Summary:
            //     The value of the of the second coefficient of the Nihm battery. Units: X²
            _NimhPolynom4CoefficientB = 8.9941f;
            // Summary:
            //     The value of the coefficient C of the Nihm battery.
            _NimhPolynom4CoefficientC = -11.986f;
            // Summary:
            //     [V2800] The value of the Nihm battery voltage. Units: mV
            _NimhPolynom4VoltageThreshold = 2800;
            // Summary:
            //     Critical error voltage threshold value, below this value the device should
            //     turn off or give an error
            _NimhCriticalVoltageThreshold = 2100;
            // Summary:
            //     Critical error minimal voltage precetange threshold value, below this value
            //     the device should turn off or give an error
            _NimhMinPercentageThreshold = 20;

            //Lithium
            // Summary:
            //     [V2300_V2640_V2800_V3050] The value of the of the first coefficient of the Lithium
            //     battery. Units: X³
            _LithiumPolynom1CoefficientA = 0;
            // Summary:
            //     The value of the of the second coefficient of the Lithium battery. Units: X²
            _LithiumPolynom1CoefficientB = 0;
            // Summary:
            //     The value of the coefficient C of the Lithium battery.
            _LithiumPolynom1CoefficientC = 0;
            // Summary:
            //     The value of the Lithium battery voltage. Units: mV
            _LithiumPolynom1VoltageThreshold = 2300;
            // Summary:
            //     The value of the of the first coefficient of the Lithium battery. Units: X³
            _LithiumPolynom2CoefficientA = 0;
            // Summary:
            //     The value of the of the second coefficient of the Lithium battery. Units: X²
            _LithiumPolynom2CoefficientB = 0.0527f;
            // Summary:
            //     The value of the coefficient C of the Lithium battery.
            _LithiumPolynom2CoefficientC = -0.086f;
            // Summary:
            //     The value of the Lithium battery voltage. Units: mV
            _LithiumPolynom2VoltageThreshold = 2640;
            // Summary:
            //     The value of the of the first coefficient of the Lithium battery. Units: X³
            _LithiumPolynom3CoefficientA = 5.503f;
            // Summary:
            //     The value of the of the second coefficient of the Lithium battery. Units: X²
            _LithiumPolynom3CoefficientB = -29.143f;
            // Summary:
            //     The value of the coefficient C of the Lithium battery.
            _LithiumPolynom3CoefficientC = 38.649f;
            // Summary:
            //     The value of the Lithium battery voltage. Units: mV
            _LithiumPolynom3VoltageThreshold = 2800;
            // Summary:
            //     The value of the of the first coefficient of the Lithium battery. Units: X³
            _LithiumPolynom4CoefficientA = 2.7423f;
            // Summary:
            //     The value of the of the second coefficient of the Lithium battery. Units: X²
            _LithiumPolynom4CoefficientB = -12.682f;
            // Summary:
            //     The value of the coefficient C of the Lithium battery.
            _LithiumPolynom4CoefficientC = 14.176f;
            // Summary:
            //     [V2300_V2640_V2800_V3050] The value of the Lithium battery voltage. Units: mV
            _LithiumPolynom4VoltageThreshold = 3050;
            // Summary:
            //     Critical error voltage threshold value, below this value the device should
            //     turn off or give an error
            _LithiumCriticalVoltageThreshold = 2300;
            // Summary:
            //     Critical error minimal voltage precetange threshold value, below this value
            //     the device should turn off or give an error
            _LithiumMinPercentageThreshold = 20;
        
        }
        
        /// <summary>
        /// Writes the binary layout with BinaryWriter, which always uses little-endian order: a
        /// float takes 4 bytes, a UInt16 2 bytes and a byte 1 byte. One chemistry block is 4 × (3 ×
        /// 4 + 2) + 2 + 1 = 59 bytes. The three blocks follow one another as alkaline, NiMH,
        /// lithium, for 177 bytes in all. Nothing else is written before, between or after them.
        /// </summary>
        public override void ToBinary(BinaryWriter writer)
        {
            //alkaline
            writer.Write(_AlkalinePolynom1CoefficientA);
            // Each float goes out as its raw 4-byte IEEE single, so NaN or infinity in a field is
            // written as is.
            writer.Write(_AlkalinePolynom1CoefficientB);
            writer.Write(_AlkalinePolynom1CoefficientC);
            // Write picks its overload from the field's declared type, so this UInt16 emits 2
            // bytes. Changing a field's type to int or float would make it 4 bytes wide and shift
            // every later offset.
            writer.Write(_AlkalinePolynom1VoltageThreshold);
            // Each segment is 14 bytes, so alkaline segment 2 starts at byte 14, segment 3 at 28
            // and segment 4 at 42.
            writer.Write(_AlkalinePolynom2CoefficientA);
            writer.Write(_AlkalinePolynom2CoefficientB);
            writer.Write(_AlkalinePolynom2CoefficientC);
            writer.Write(_AlkalinePolynom2VoltageThreshold);
            writer.Write(_AlkalinePolynom3CoefficientA);
            writer.Write(_AlkalinePolynom3CoefficientB);
            writer.Write(_AlkalinePolynom3CoefficientC);
            writer.Write(_AlkalinePolynom3VoltageThreshold);
            writer.Write(_AlkalinePolynom4CoefficientA);
            writer.Write(_AlkalinePolynom4CoefficientB);
            writer.Write(_AlkalinePolynom4CoefficientC);
            writer.Write(_AlkalinePolynom4VoltageThreshold);
            // The alkaline critical voltage occupies bytes 56 and 57, and the minimum percentage
            // is byte 58, closing the 59-byte block.
            writer.Write(_AlkalineCriticalVoltageThreshold);
            writer.Write(_AlkalineMinPercentageThreshold);
            //Nihm
            writer.Write(_NimhPolynom1CoefficientA);
            // The NiMH block starts at byte 59, so this coefficient B sits at 63. Its segments
            // begin at 59, 73, 87 and 101, the critical voltage at 115 and the percentage at 117.
            writer.Write(_NimhPolynom1CoefficientB);
            writer.Write(_NimhPolynom1CoefficientC);
            writer.Write(_NimhPolynom1VoltageThreshold);
            writer.Write(_NimhPolynom2CoefficientA);
            writer.Write(_NimhPolynom2CoefficientB);
            writer.Write(_NimhPolynom2CoefficientC);
            writer.Write(_NimhPolynom2VoltageThreshold);
            writer.Write(_NimhPolynom3CoefficientA);
            writer.Write(_NimhPolynom3CoefficientB);
            writer.Write(_NimhPolynom3CoefficientC);
            writer.Write(_NimhPolynom3VoltageThreshold);
            writer.Write(_NimhPolynom4CoefficientA);
            writer.Write(_NimhPolynom4CoefficientB);
            writer.Write(_NimhPolynom4CoefficientC);
            writer.Write(_NimhPolynom4VoltageThreshold);
            writer.Write(_NimhCriticalVoltageThreshold);
            writer.Write(_NimhMinPercentageThreshold);
            //Lithium
            writer.Write(_LithiumPolynom1CoefficientA);
            // The lithium block starts at byte 118, so this coefficient B sits at 122. Its
            // segments begin at 118, 132, 146 and 160, the critical voltage at 174 and the
            // percentage at 176.
            writer.Write(_LithiumPolynom1CoefficientB);
            writer.Write(_LithiumPolynom1CoefficientC);
            writer.Write(_LithiumPolynom1VoltageThreshold);
            writer.Write(_LithiumPolynom2CoefficientA);
            writer.Write(_LithiumPolynom2CoefficientB);
            writer.Write(_LithiumPolynom2CoefficientC);
            writer.Write(_LithiumPolynom2VoltageThreshold);
            writer.Write(_LithiumPolynom3CoefficientA);
            writer.Write(_LithiumPolynom3CoefficientB);
            writer.Write(_LithiumPolynom3CoefficientC);
            writer.Write(_LithiumPolynom3VoltageThreshold);
            writer.Write(_LithiumPolynom4CoefficientA);
            writer.Write(_LithiumPolynom4CoefficientB);
            writer.Write(_LithiumPolynom4CoefficientC);
            writer.Write(_LithiumPolynom4VoltageThreshold);
            writer.Write(_LithiumCriticalVoltageThreshold);
            // Byte 176, the last of the 177. It is a single byte with no padding after it.
            writer.Write(_LithiumMinPercentageThreshold);
        }

        /// <summary>
        /// Reads the layout in exactly the order ToBinary writes it. Each read method must match
        /// its field's width. A ReadSingle in place of a ReadUInt16 would take 4 bytes instead of 2
        /// and misalign everything after it. If the stream ends early, BinaryReader throws
        /// EndOfStreamException. The fields read before that point keep their new values, and the
        /// rest keep their old ones. Bytes after the 177th are left unread in the stream.
        /// </summary>
        public override void FromBinary(BinaryReader reader)
        {
            //alkaline
            this._AlkalinePolynom1CoefficientA = reader.ReadSingle();
            // ReadSingle returns whatever 4 bytes are there, NaN and infinities included, and no
            // range check follows.
            this._AlkalinePolynom1CoefficientB = reader.ReadSingle();
            this._AlkalinePolynom1CoefficientC = reader.ReadSingle();
            // ReadUInt16 takes 2 bytes, low byte first, matching the UInt16 write in ToBinary.
            this._AlkalinePolynom1VoltageThreshold = reader.ReadUInt16();
            this._AlkalinePolynom2CoefficientA = reader.ReadSingle();
            this._AlkalinePolynom2CoefficientB = reader.ReadSingle();
            this._AlkalinePolynom2CoefficientC = reader.ReadSingle();
            this._AlkalinePolynom2VoltageThreshold = reader.ReadUInt16();
            this._AlkalinePolynom3CoefficientA = reader.ReadSingle();
            this._AlkalinePolynom3CoefficientB = reader.ReadSingle();
            this._AlkalinePolynom3CoefficientC = reader.ReadSingle();
            this._AlkalinePolynom3VoltageThreshold = reader.ReadUInt16();
            this._AlkalinePolynom4CoefficientA = reader.ReadSingle();
            this._AlkalinePolynom4CoefficientB = reader.ReadSingle();
            this._AlkalinePolynom4CoefficientC = reader.ReadSingle();
            this._AlkalinePolynom4VoltageThreshold = reader.ReadUInt16();
            this._AlkalineCriticalVoltageThreshold = reader.ReadUInt16();
            // Reads one byte, matching the byte overload in ToBinary. The next read begins the
            // NiMH block at offset 59.
            this._AlkalineMinPercentageThreshold = reader.ReadByte();
            //Nihm
            this._NimhPolynom1CoefficientA = reader.ReadSingle();
            this._NimhPolynom1CoefficientB = reader.ReadSingle();
            this._NimhPolynom1CoefficientC = reader.ReadSingle();
            this._NimhPolynom1VoltageThreshold = reader.ReadUInt16();
            this._NimhPolynom2CoefficientA = reader.ReadSingle();
            this._NimhPolynom2CoefficientB = reader.ReadSingle();
            this._NimhPolynom2CoefficientC = reader.ReadSingle();
            this._NimhPolynom2VoltageThreshold = reader.ReadUInt16();
            this._NimhPolynom3CoefficientA = reader.ReadSingle();
            this._NimhPolynom3CoefficientB = reader.ReadSingle();
            this._NimhPolynom3CoefficientC = reader.ReadSingle();
            this._NimhPolynom3VoltageThreshold = reader.ReadUInt16();
            this._NimhPolynom4CoefficientA = reader.ReadSingle();
            this._NimhPolynom4CoefficientB = reader.ReadSingle();
            this._NimhPolynom4CoefficientC = reader.ReadSingle();
            this._NimhPolynom4VoltageThreshold = reader.ReadUInt16();
            this._NimhCriticalVoltageThreshold = reader.ReadUInt16();
            // The last NiMH field, at offset 117; the lithium block follows at 118.
            this._NimhMinPercentageThreshold = reader.ReadByte();
            //Lithium
            this._LithiumPolynom1CoefficientA = reader.ReadSingle();
            this._LithiumPolynom1CoefficientB = reader.ReadSingle();
            this._LithiumPolynom1CoefficientC = reader.ReadSingle();
            this._LithiumPolynom1VoltageThreshold = reader.ReadUInt16();
            this._LithiumPolynom2CoefficientA = reader.ReadSingle();
            this._LithiumPolynom2CoefficientB = reader.ReadSingle();
            this._LithiumPolynom2CoefficientC = reader.ReadSingle();
            this._LithiumPolynom2VoltageThreshold = reader.ReadUInt16();
            this._LithiumPolynom3CoefficientA = reader.ReadSingle();
            this._LithiumPolynom3CoefficientB = reader.ReadSingle();
            this._LithiumPolynom3CoefficientC = reader.ReadSingle();
            this._LithiumPolynom3VoltageThreshold = reader.ReadUInt16();
            this._LithiumPolynom4CoefficientA = reader.ReadSingle();
            this._LithiumPolynom4CoefficientB = reader.ReadSingle();
            this._LithiumPolynom4CoefficientC = reader.ReadSingle();
            this._LithiumPolynom4VoltageThreshold = reader.ReadUInt16();
            this._LithiumCriticalVoltageThreshold = reader.ReadUInt16();
            // Reads offset 176, the final byte of the layout.
            this._LithiumMinPercentageThreshold = reader.ReadByte();
        }

        /// <summary>
        /// Writes one BatteriesSettings element whose children are named after the properties, in
        /// the order FromXml reads them. InvariantCulture keeps the decimal separator a period, so
        /// -1.0744 is written as "-1.0744" on any machine locale. FromXml parses with the same
        /// culture and gets the same value back.
        /// </summary>
        public override void ToXml(XmlWriter writer)
        {
            // The caller positions the writer, and this method writes only this element and its
            // end tag. The element can therefore sit inside a larger document.
            writer.WriteStartElement("BatteriesSettings");
            //alkaline
            writer.WriteElementString("AlkalinePolynom1CoefficientA", _AlkalinePolynom1CoefficientA.ToString(System.Globalization.CultureInfo.InvariantCulture));
            // Children are written with no namespace, which matches the empty namespace FromXml
            // passes when reading them back.
            writer.WriteElementString("AlkalinePolynom1CoefficientB", _AlkalinePolynom1CoefficientB.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("AlkalinePolynom1CoefficientC", _AlkalinePolynom1CoefficientC.ToString(System.Globalization.CultureInfo.InvariantCulture));
            // Integers format as plain digits with no group separators, so 1900 is written as
            // "1900".
            writer.WriteElementString("AlkalinePolynom1VoltageThreshold", _AlkalinePolynom1VoltageThreshold.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("AlkalinePolynom2CoefficientA", _AlkalinePolynom2CoefficientA.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("AlkalinePolynom2CoefficientB", _AlkalinePolynom2CoefficientB.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("AlkalinePolynom2CoefficientC", _AlkalinePolynom2CoefficientC.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("AlkalinePolynom2VoltageThreshold", _AlkalinePolynom2VoltageThreshold.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("AlkalinePolynom3CoefficientA", _AlkalinePolynom3CoefficientA.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("AlkalinePolynom3CoefficientB", _AlkalinePolynom3CoefficientB.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("AlkalinePolynom3CoefficientC", _AlkalinePolynom3CoefficientC.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("AlkalinePolynom3VoltageThreshold", _AlkalinePolynom3VoltageThreshold.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("AlkalinePolynom4CoefficientA", _AlkalinePolynom4CoefficientA.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("AlkalinePolynom4CoefficientB", _AlkalinePolynom4CoefficientB.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("AlkalinePolynom4CoefficientC", _AlkalinePolynom4CoefficientC.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("AlkalinePolynom4VoltageThreshold", _AlkalinePolynom4VoltageThreshold.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("AlkalineCriticalVoltageThreshold", _AlkalineCriticalVoltageThreshold.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("AlkalineMinPercentageThreshold", _AlkalineMinPercentageThreshold.ToString(System.Globalization.CultureInfo.InvariantCulture));
            //Nihm
            writer.WriteElementString("NimhPolynom1CoefficientA", _NimhPolynom1CoefficientA.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("NimhPolynom1CoefficientB", _NimhPolynom1CoefficientB.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("NimhPolynom1CoefficientC", _NimhPolynom1CoefficientC.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("NimhPolynom1VoltageThreshold", _NimhPolynom1VoltageThreshold.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("NimhPolynom2CoefficientA", _NimhPolynom2CoefficientA.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("NimhPolynom2CoefficientB", _NimhPolynom2CoefficientB.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("NimhPolynom2CoefficientC", _NimhPolynom2CoefficientC.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("NimhPolynom2VoltageThreshold", _NimhPolynom2VoltageThreshold.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("NimhPolynom3CoefficientA", _NimhPolynom3CoefficientA.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("NimhPolynom3CoefficientB", _NimhPolynom3CoefficientB.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("NimhPolynom3CoefficientC", _NimhPolynom3CoefficientC.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("NimhPolynom3VoltageThreshold", _NimhPolynom3VoltageThreshold.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("NimhPolynom4CoefficientA", _NimhPolynom4CoefficientA.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("NimhPolynom4CoefficientB", _NimhPolynom4CoefficientB.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("NimhPolynom4CoefficientC", _NimhPolynom4CoefficientC.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("NimhPolynom4VoltageThreshold", _NimhPolynom4VoltageThreshold.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("NimhCriticalVoltageThreshold", _NimhCriticalVoltageThreshold.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("NimhMinPercentageThreshold", _NimhMinPercentageThreshold.ToString(System.Globalization.CultureInfo.InvariantCulture));
            //Lithium
            writer.WriteElementString("LithiumPolynom1CoefficientA", _LithiumPolynom1CoefficientA.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("LithiumPolynom1CoefficientB", _LithiumPolynom1CoefficientB.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("LithiumPolynom1CoefficientC", _LithiumPolynom1CoefficientC.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("LithiumPolynom1VoltageThreshold", _LithiumPolynom1VoltageThreshold.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("LithiumPolynom2CoefficientA", _LithiumPolynom2CoefficientA.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("LithiumPolynom2CoefficientB", _LithiumPolynom2CoefficientB.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("LithiumPolynom2CoefficientC", _LithiumPolynom2CoefficientC.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("LithiumPolynom2VoltageThreshold", _LithiumPolynom2VoltageThreshold.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("LithiumPolynom3CoefficientA", _LithiumPolynom3CoefficientA.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("LithiumPolynom3CoefficientB", _LithiumPolynom3CoefficientB.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("LithiumPolynom3CoefficientC", _LithiumPolynom3CoefficientC.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("LithiumPolynom3VoltageThreshold", _LithiumPolynom3VoltageThreshold.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("LithiumPolynom4CoefficientA", _LithiumPolynom4CoefficientA.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("LithiumPolynom4CoefficientB", _LithiumPolynom4CoefficientB.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("LithiumPolynom4CoefficientC", _LithiumPolynom4CoefficientC.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("LithiumPolynom4VoltageThreshold", _LithiumPolynom4VoltageThreshold.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("LithiumCriticalVoltageThreshold", _LithiumCriticalVoltageThreshold.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("LithiumMinPercentageThreshold", _LithiumMinPercentageThreshold.ToString(System.Globalization.CultureInfo.InvariantCulture));
            // Closes BatteriesSettings; FromXml calls ReadEndElement at the same point.
            writer.WriteEndElement();
        }

        /// <summary>
        /// Reads the element ToXml writes, strictly in order. Each ReadElementContentAsString call
        /// requires the next element to have exactly that local name in the empty namespace. A
        /// missing, extra, renamed or reordered child therefore throws XmlException. A failure
        /// part-way leaves the fields parsed so far replaced and the rest unchanged.
        /// </summary>
        public override void FromXml(XmlReader reader)
        {
            // Moves past any whitespace and throws XmlException unless the reader then stands on a
            // BatteriesSettings start element. It leaves the reader on the first child.
            reader.ReadStartElement("BatteriesSettings");
            //alkaline
            this._AlkalinePolynom1CoefficientA = float.Parse(reader.ReadElementContentAsString("AlkalinePolynom1CoefficientA", ""), System.Globalization.CultureInfo.InvariantCulture);
            // float.Parse with InvariantCulture treats a comma as a thousands separator. "0.73"
            // reads as 0.73, but "0,73" reads as 73. An empty element gives "", which throws
            // FormatException.
            this._AlkalinePolynom1CoefficientB = float.Parse(reader.ReadElementContentAsString("AlkalinePolynom1CoefficientB", ""), System.Globalization.CultureInfo.InvariantCulture);
            this._AlkalinePolynom1CoefficientC = float.Parse(reader.ReadElementContentAsString("AlkalinePolynom1CoefficientC", ""), System.Globalization.CultureInfo.InvariantCulture);
            // UInt16.Parse accepts 0 to 65535, so "-1" or "70000" throws OverflowException.
            this._AlkalinePolynom1VoltageThreshold = UInt16.Parse(reader.ReadElementContentAsString("AlkalinePolynom1VoltageThreshold", ""), System.Globalization.CultureInfo.InvariantCulture);
            this._AlkalinePolynom2CoefficientA = float.Parse(reader.ReadElementContentAsString("AlkalinePolynom2CoefficientA", ""), System.Globalization.CultureInfo.InvariantCulture);
            this._AlkalinePolynom2CoefficientB = float.Parse(reader.ReadElementContentAsString("AlkalinePolynom2CoefficientB", ""), System.Globalization.CultureInfo.InvariantCulture);
            this._AlkalinePolynom2CoefficientC = float.Parse(reader.ReadElementContentAsString("AlkalinePolynom2CoefficientC", ""), System.Globalization.CultureInfo.InvariantCulture);
            this._AlkalinePolynom2VoltageThreshold = UInt16.Parse(reader.ReadElementContentAsString("AlkalinePolynom2VoltageThreshold", ""), System.Globalization.CultureInfo.InvariantCulture);
            this._AlkalinePolynom3CoefficientA = float.Parse(reader.ReadElementContentAsString("AlkalinePolynom3CoefficientA", ""), System.Globalization.CultureInfo.InvariantCulture);
            this._AlkalinePolynom3CoefficientB = float.Parse(reader.ReadElementContentAsString("AlkalinePolynom3CoefficientB", ""), System.Globalization.CultureInfo.InvariantCulture);
            this._AlkalinePolynom3CoefficientC = float.Parse(reader.ReadElementContentAsString("AlkalinePolynom3CoefficientC", ""), System.Globalization.CultureInfo.InvariantCulture);
            this._AlkalinePolynom3VoltageThreshold = UInt16.Parse(reader.ReadElementContentAsString("AlkalinePolynom3VoltageThreshold", ""), System.Globalization.CultureInfo.InvariantCulture);
            this._AlkalinePolynom4CoefficientA = float.Parse(reader.ReadElementContentAsString("AlkalinePolynom4CoefficientA", ""), System.Globalization.CultureInfo.InvariantCulture);
            this._AlkalinePolynom4CoefficientB = float.Parse(reader.ReadElementContentAsString("AlkalinePolynom4CoefficientB", ""), System.Globalization.CultureInfo.InvariantCulture);
            this._AlkalinePolynom4CoefficientC = float.Parse(reader.ReadElementContentAsString("AlkalinePolynom4CoefficientC", ""), System.Globalization.CultureInfo.InvariantCulture);
            this._AlkalinePolynom4VoltageThreshold = UInt16.Parse(reader.ReadElementContentAsString("AlkalinePolynom4VoltageThreshold", ""), System.Globalization.CultureInfo.InvariantCulture);
            this._AlkalineCriticalVoltageThreshold = UInt16.Parse(reader.ReadElementContentAsString("AlkalineCriticalVoltageThreshold", ""), System.Globalization.CultureInfo.InvariantCulture);
            // Byte.Parse accepts 0 to 255, so "100" loads and "256" throws OverflowException.
            // Values from 101 to 255 load as given.
            this._AlkalineMinPercentageThreshold = Byte.Parse(reader.ReadElementContentAsString("AlkalineMinPercentageThreshold", ""), System.Globalization.CultureInfo.InvariantCulture);
            //Nihm
            this._NimhPolynom1CoefficientA = float.Parse(reader.ReadElementContentAsString("NimhPolynom1CoefficientA", ""), System.Globalization.CultureInfo.InvariantCulture);
            this._NimhPolynom1CoefficientB = float.Parse(reader.ReadElementContentAsString("NimhPolynom1CoefficientB", ""), System.Globalization.CultureInfo.InvariantCulture);
            this._NimhPolynom1CoefficientC = float.Parse(reader.ReadElementContentAsString("NimhPolynom1CoefficientC", ""), System.Globalization.CultureInfo.InvariantCulture);
            this._NimhPolynom1VoltageThreshold = UInt16.Parse(reader.ReadElementContentAsString("NimhPolynom1VoltageThreshold", ""), System.Globalization.CultureInfo.InvariantCulture);
            this._NimhPolynom2CoefficientA = float.Parse(reader.ReadElementContentAsString("NimhPolynom2CoefficientA", ""), System.Globalization.CultureInfo.InvariantCulture);
            this._NimhPolynom2CoefficientB = float.Parse(reader.ReadElementContentAsString("NimhPolynom2CoefficientB", ""), System.Globalization.CultureInfo.InvariantCulture);
            this._NimhPolynom2CoefficientC = float.Parse(reader.ReadElementContentAsString("NimhPolynom2CoefficientC", ""), System.Globalization.CultureInfo.InvariantCulture);
            this._NimhPolynom2VoltageThreshold = UInt16.Parse(reader.ReadElementContentAsString("NimhPolynom2VoltageThreshold", ""), System.Globalization.CultureInfo.InvariantCulture);
            this._NimhPolynom3CoefficientA = float.Parse(reader.ReadElementContentAsString("NimhPolynom3CoefficientA", ""), System.Globalization.CultureInfo.InvariantCulture);
            this._NimhPolynom3CoefficientB = float.Parse(reader.ReadElementContentAsString("NimhPolynom3CoefficientB", ""), System.Globalization.CultureInfo.InvariantCulture);
            this._NimhPolynom3CoefficientC = float.Parse(reader.ReadElementContentAsString("NimhPolynom3CoefficientC", ""), System.Globalization.CultureInfo.InvariantCulture);
            this._NimhPolynom3VoltageThreshold = UInt16.Parse(reader.ReadElementContentAsString("NimhPolynom3VoltageThreshold", ""), System.Globalization.CultureInfo.InvariantCulture);
            this._NimhPolynom4CoefficientA = float.Parse(reader.ReadElementContentAsString("NimhPolynom4CoefficientA", ""), System.Globalization.CultureInfo.InvariantCulture);
            this._NimhPolynom4CoefficientB = float.Parse(reader.ReadElementContentAsString("NimhPolynom4CoefficientB", ""), System.Globalization.CultureInfo.InvariantCulture);
            this._NimhPolynom4CoefficientC = float.Parse(reader.ReadElementContentAsString("NimhPolynom4CoefficientC", ""), System.Globalization.CultureInfo.InvariantCulture);
            this._NimhPolynom4VoltageThreshold = UInt16.Parse(reader.ReadElementContentAsString("NimhPolynom4VoltageThreshold", ""), System.Globalization.CultureInfo.InvariantCulture);
            this._NimhCriticalVoltageThreshold = UInt16.Parse(reader.ReadElementContentAsString("NimhCriticalVoltageThreshold", ""), System.Globalization.CultureInfo.InvariantCulture);
            this._NimhMinPercentageThreshold = Byte.Parse(reader.ReadElementContentAsString("NimhMinPercentageThreshold", ""), System.Globalization.CultureInfo.InvariantCulture);
            //Lithium
            this._LithiumPolynom1CoefficientA = float.Parse(reader.ReadElementContentAsString("LithiumPolynom1CoefficientA", ""), System.Globalization.CultureInfo.InvariantCulture);
            this._LithiumPolynom1CoefficientB = float.Parse(reader.ReadElementContentAsString("LithiumPolynom1CoefficientB", ""), System.Globalization.CultureInfo.InvariantCulture);
            this._LithiumPolynom1CoefficientC = float.Parse(reader.ReadElementContentAsString("LithiumPolynom1CoefficientC", ""), System.Globalization.CultureInfo.InvariantCulture);
            this._LithiumPolynom1VoltageThreshold = UInt16.Parse(reader.ReadElementContentAsString("LithiumPolynom1VoltageThreshold", ""), System.Globalization.CultureInfo.InvariantCulture);
            this._LithiumPolynom2CoefficientA = float.Parse(reader.ReadElementContentAsString("LithiumPolynom2CoefficientA", ""), System.Globalization.CultureInfo.InvariantCulture);
            this._LithiumPolynom2CoefficientB = float.Parse(reader.ReadElementContentAsString("LithiumPolynom2CoefficientB", ""), System.Globalization.CultureInfo.InvariantCulture);
            this._LithiumPolynom2CoefficientC = float.Parse(reader.ReadElementContentAsString("LithiumPolynom2CoefficientC", ""), System.Globalization.CultureInfo.InvariantCulture);
            this._LithiumPolynom2VoltageThreshold = UInt16.Parse(reader.ReadElementContentAsString("LithiumPolynom2VoltageThreshold", ""), System.Globalization.CultureInfo.InvariantCulture);
            this._LithiumPolynom3CoefficientA = float.Parse(reader.ReadElementContentAsString("LithiumPolynom3CoefficientA", ""), System.Globalization.CultureInfo.InvariantCulture);
            this._LithiumPolynom3CoefficientB = float.Parse(reader.ReadElementContentAsString("LithiumPolynom3CoefficientB", ""), System.Globalization.CultureInfo.InvariantCulture);
            this._LithiumPolynom3CoefficientC = float.Parse(reader.ReadElementContentAsString("LithiumPolynom3CoefficientC", ""), System.Globalization.CultureInfo.InvariantCulture);
            this._LithiumPolynom3VoltageThreshold = UInt16.Parse(reader.ReadElementContentAsString("LithiumPolynom3VoltageThreshold", ""), System.Globalization.CultureInfo.InvariantCulture);
            this._LithiumPolynom4CoefficientA = float.Parse(reader.ReadElementContentAsString("LithiumPolynom4CoefficientA", ""), System.Globalization.CultureInfo.InvariantCulture);
            this._LithiumPolynom4CoefficientB = float.Parse(reader.ReadElementContentAsString("LithiumPolynom4CoefficientB", ""), System.Globalization.CultureInfo.InvariantCulture);
            this._LithiumPolynom4CoefficientC = float.Parse(reader.ReadElementContentAsString("LithiumPolynom4CoefficientC", ""), System.Globalization.CultureInfo.InvariantCulture);
            this._LithiumPolynom4VoltageThreshold = UInt16.Parse(reader.ReadElementContentAsString("LithiumPolynom4VoltageThreshold", ""), System.Globalization.CultureInfo.InvariantCulture);
            this._LithiumCriticalVoltageThreshold = UInt16.Parse(reader.ReadElementContentAsString("LithiumCriticalVoltageThreshold", ""), System.Globalization.CultureInfo.InvariantCulture);
            this._LithiumMinPercentageThreshold = Byte.Parse(reader.ReadElementContentAsString("LithiumMinPercentageThreshold", ""), System.Globalization.CultureInfo.InvariantCulture);
            // Requires the BatteriesSettings end tag right after the last child, so any extra
            // trailing child throws XmlException here.
            reader.ReadEndElement();
        }

        /// <summary>
        /// Always returns null for this class. The length of the binary form follows from the field
        /// list in ToBinary: 177 bytes with the current fields.
        /// </summary>
        public override UInt32? GetBinaryByteSize()
        {
            return null;
        }
    }
}
