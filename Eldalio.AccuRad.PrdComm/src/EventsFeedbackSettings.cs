/*
 * Keeps feedback settings for 23 numbered event slots, 00 through 22, each made of the same
 * sixteen values: category and type, a repeat period, a priority, seven flags, a reserved word,
 * and then LED colour, vibration mode, sound type and a continuous-sound flag. Every value lives
 * in its own private field, and each public property wraps a single field. Each setter compares
 * the new value with the stored one. It writes the value only when it differs and then raises the
 * overridden PropertyChanged event with the property's own name. No setter validates its input or
 * touches another slot or field, so setters can be called in any order.
 */
using System.ComponentModel;
using System.Runtime.ExceptionServices;

namespace Eldalio.AccuRad.PrdComm
{
	public partial class EventsFeedbackSettings : ProtocolData
	{
		// Fields
        private EventCategory _Event00Category;
        /// <summary>
        /// Like every field here, this starts at its type's default; for an enum that is underlying
        /// value 0, whether or not a named member has that value.
        /// </summary>
        private EventType _Event00Type;
        /// <summary>
        /// Can hold any unsigned 32-bit value from 0 to 4294967295; nothing in this class scales it
        /// or narrows that range.
        /// </summary>
        private uint _Event00RepeatPeriod;
        /// <summary>
        /// A byte, so the type itself bounds priority to 0 through 255; the property adds no
        /// narrower limit.
        /// </summary>
        private byte _Event00Priority;
        
        /// <summary>
        /// The seven flags that follow start false, so a new object has every acknowledge and latch
        /// option off until a setter turns it on.
        /// </summary>
        private bool _Event00CanBeAcknowledged;
        private bool _Event00CanBeLatched;
        /// <summary>
        /// The vibration, sound and LED acknowledge flags are independent fields; setting one
        /// changes neither the others nor CanBeAcknowledged.
        /// </summary>
        private bool _Event00AcknowledgeVibration;
        private bool _Event00AcknowledgeSound;
        private bool _Event00AcknowledgeLed;
        /// <summary>
        /// The popup flag is separate from LatchPopup below; the two can hold any combination of
        /// values.
        /// </summary>
        private bool _Event00AcknowledgeWithPopup;
        private bool _Event00LatchPopup;
        /// <summary>
        /// An ordinary uint with its own notifying property, so a write to it is reported to
        /// listeners like any other value in the slot.
        /// </summary>
        private uint _Reserved00;

        /// <summary>
        /// The three enum fields accept any underlying value, including numbers with no named
        /// member, because C# does not restrict enum values on assignment.
        /// </summary>
        private LedColor _Event00LedColor;
        private VibrationMode _Event00VibrationMode;
        private SoundType _Event00SoundType;
        /// <summary>
        /// Last value of slot 00; the next slot starts again with a category field.
        /// </summary>
        private bool _Event00ContinuousSound;

        /// <summary>
        /// Slot 01 repeats slot 00 field for field: sixteen values of the same types in the same
        /// order.
        /// </summary>
        private EventCategory _Event01Category;
        private EventType _Event01Type;
        private uint _Event01RepeatPeriod;
        private byte _Event01Priority;

        private bool _Event01CanBeAcknowledged;
        private bool _Event01CanBeLatched;
        private bool _Event01AcknowledgeVibration;
        private bool _Event01AcknowledgeSound;
        private bool _Event01AcknowledgeLed;
        private bool _Event01AcknowledgeWithPopup;
        private bool _Event01LatchPopup;
        private uint _Reserved01;

        private LedColor _Event01LedColor;
        private VibrationMode _Event01VibrationMode;
        private SoundType _Event01SoundType;
        private bool _Event01ContinuousSound;

        /// <summary>
        /// Slot 02 fields; its properties report changes under names that begin Event02 or
        /// Reserved02, which is how a listener tells slots apart.
        /// </summary>
        private EventCategory _Event02Category;
        private EventType _Event02Type;
        private uint _Event02RepeatPeriod;
        private byte _Event02Priority;

        private bool _Event02CanBeAcknowledged;
        private bool _Event02CanBeLatched;
        private bool _Event02AcknowledgeVibration;
        private bool _Event02AcknowledgeSound;
        private bool _Event02AcknowledgeLed;
        private bool _Event02AcknowledgeWithPopup;
        private bool _Event02LatchPopup;
        private uint _Reserved02;

        private LedColor _Event02LedColor;
        private VibrationMode _Event02VibrationMode;
        private SoundType _Event02SoundType;
        private bool _Event02ContinuousSound;

        /// <summary>
        /// Slot 03 fields, laid out like slot 00; Event03Category has a notifying property further
        /// down.
        /// </summary>
        private EventCategory _Event03Category;
        private EventType _Event03Type;
        private uint _Event03RepeatPeriod;
        private byte _Event03Priority;

        private bool _Event03CanBeAcknowledged;
        private bool _Event03CanBeLatched;
        private bool _Event03AcknowledgeVibration;
        private bool _Event03AcknowledgeSound;
        private bool _Event03AcknowledgeLed;
        private bool _Event03AcknowledgeWithPopup;
        private bool _Event03LatchPopup;
        private uint _Reserved03;

        private LedColor _Event03LedColor;
        private VibrationMode _Event03VibrationMode;
        private SoundType _Event03SoundType;
        private bool _Event03ContinuousSound;

        /// <summary>
        /// Slot 04 fields, same sixteen values and order as slot 00, each starting at its type's
        /// default.
        /// </summary>
        private EventCategory _Event04Category;
        private EventType _Event04Type;
        private uint _Event04RepeatPeriod;
        private byte _Event04Priority;

        private bool _Event04CanBeAcknowledged;
        private bool _Event04CanBeLatched;
        private bool _Event04AcknowledgeVibration;
        private bool _Event04AcknowledgeSound;
        private bool _Event04AcknowledgeLed;
        private bool _Event04AcknowledgeWithPopup;
        private bool _Event04LatchPopup;
        private uint _Reserved04;

        private LedColor _Event04LedColor;
        private VibrationMode _Event04VibrationMode;
        private SoundType _Event04SoundType;
        private bool _Event04ContinuousSound;

        /// <summary>
        /// Slot 05 fields; like the other slots, they share no storage with any other slot.
        /// </summary>
        private EventCategory _Event05Category;
        private EventType _Event05Type;
        private uint _Event05RepeatPeriod;
        private byte _Event05Priority;

        private bool _Event05CanBeAcknowledged;
        private bool _Event05CanBeLatched;
        private bool _Event05AcknowledgeVibration;
        private bool _Event05AcknowledgeSound;
        private bool _Event05AcknowledgeLed;
        private bool _Event05AcknowledgeWithPopup;
        private bool _Event05LatchPopup;
        private uint _Reserved05;

        private LedColor _Event05LedColor;
        private VibrationMode _Event05VibrationMode;
        private SoundType _Event05SoundType;
        private bool _Event05ContinuousSound;

        /// <summary>
        /// Slot 06 fields in the standard order: four identity and timing values, eight flag or
        /// reserved values, then four output values.
        /// </summary>
        private EventCategory _Event06Category;
        private EventType _Event06Type;
        private uint _Event06RepeatPeriod;
        private byte _Event06Priority;

        private bool _Event06CanBeAcknowledged;
        private bool _Event06CanBeLatched;
        private bool _Event06AcknowledgeVibration;
        private bool _Event06AcknowledgeSound;
        private bool _Event06AcknowledgeLed;
        private bool _Event06AcknowledgeWithPopup;
        private bool _Event06LatchPopup;
        private uint _Reserved06;

        private LedColor _Event06LedColor;
        private VibrationMode _Event06VibrationMode;
        private SoundType _Event06SoundType;
        private bool _Event06ContinuousSound;

        /// <summary>
        /// Slot 07 fields; the repeat period is again a uint and the priority again a byte, with
        /// the same ranges as slot 00.
        /// </summary>
        private EventCategory _Event07Category;
        private EventType _Event07Type;
        private uint _Event07RepeatPeriod;
        private byte _Event07Priority;

        private bool _Event07CanBeAcknowledged;
        private bool _Event07CanBeLatched;
        private bool _Event07AcknowledgeVibration;
        private bool _Event07AcknowledgeSound;
        private bool _Event07AcknowledgeLed;
        private bool _Event07AcknowledgeWithPopup;
        private bool _Event07LatchPopup;
        private uint _Reserved07;

        private LedColor _Event07LedColor;
        private VibrationMode _Event07VibrationMode;
        private SoundType _Event07SoundType;
        private bool _Event07ContinuousSound;

        /// <summary>
        /// Slot 08 fields, same layout as slot 00.
        /// </summary>
        private EventCategory _Event08Category;
        private EventType _Event08Type;
        private uint _Event08RepeatPeriod;
        private byte _Event08Priority;

        private bool _Event08CanBeAcknowledged;
        private bool _Event08CanBeLatched;
        private bool _Event08AcknowledgeVibration;
        private bool _Event08AcknowledgeSound;
        private bool _Event08AcknowledgeLed;
        private bool _Event08AcknowledgeWithPopup;
        private bool _Event08LatchPopup;
        private uint _Reserved08;

        private LedColor _Event08LedColor;
        private VibrationMode _Event08VibrationMode;
        private SoundType _Event08SoundType;
        private bool _Event08ContinuousSound;

        /// <summary>
        /// Slot 09 fields, same layout; its reserved word is _Reserved09.
        /// </summary>
        private EventCategory _Event09Category;
        private EventType _Event09Type;
        private uint _Event09RepeatPeriod;
        private byte _Event09Priority;

        private bool _Event09CanBeAcknowledged;
        private bool _Event09CanBeLatched;
        private bool _Event09AcknowledgeVibration;
        private bool _Event09AcknowledgeSound;
        private bool _Event09AcknowledgeLed;
        private bool _Event09AcknowledgeWithPopup;
        private bool _Event09LatchPopup;
        private uint _Reserved09;

        private LedColor _Event09LedColor;
        private VibrationMode _Event09VibrationMode;
        private SoundType _Event09SoundType;
        private bool _Event09ContinuousSound;

        /// <summary>
        /// Slot 10 fields; from here on the two-digit slot number in each name starts with 1.
        /// </summary>
        private EventCategory _Event10Category;
        private EventType _Event10Type;
        private uint _Event10RepeatPeriod;
        private byte _Event10Priority;

        private bool _Event10CanBeAcknowledged;
        private bool _Event10CanBeLatched;
        private bool _Event10AcknowledgeVibration;
        private bool _Event10AcknowledgeSound;
        private bool _Event10AcknowledgeLed;
        private bool _Event10AcknowledgeWithPopup;
        private bool _Event10LatchPopup;
        private uint _Reserved10;

        private LedColor _Event10LedColor;
        private VibrationMode _Event10VibrationMode;
        private SoundType _Event10SoundType;
        private bool _Event10ContinuousSound;

        /// <summary>
        /// Slot 11 fields, same sixteen values as slot 00.
        /// </summary>
        private EventCategory _Event11Category;
        private EventType _Event11Type;
        private uint _Event11RepeatPeriod;
        private byte _Event11Priority;

        private bool _Event11CanBeAcknowledged;
        private bool _Event11CanBeLatched;
        private bool _Event11AcknowledgeVibration;
        private bool _Event11AcknowledgeSound;
        private bool _Event11AcknowledgeLed;
        private bool _Event11AcknowledgeWithPopup;
        private bool _Event11LatchPopup;
        private uint _Reserved11;

        private LedColor _Event11LedColor;
        private VibrationMode _Event11VibrationMode;
        private SoundType _Event11SoundType;
        private bool _Event11ContinuousSound;

        /// <summary>
        /// Slot 12 fields, same layout and defaults.
        /// </summary>
        private EventCategory _Event12Category;
        private EventType _Event12Type;
        private uint _Event12RepeatPeriod;
        private byte _Event12Priority;

        private bool _Event12CanBeAcknowledged;
        private bool _Event12CanBeLatched;
        private bool _Event12AcknowledgeVibration;
        private bool _Event12AcknowledgeSound;
        private bool _Event12AcknowledgeLed;
        private bool _Event12AcknowledgeWithPopup;
        private bool _Event12LatchPopup;
        private uint _Reserved12;

        private LedColor _Event12LedColor;
        private VibrationMode _Event12VibrationMode;
        private SoundType _Event12SoundType;
        private bool _Event12ContinuousSound;

        /// <summary>
        /// Slot 13 fields, same layout.
        /// </summary>
        private EventCategory _Event13Category;
        private EventType _Event13Type;
        private uint _Event13RepeatPeriod;
        private byte _Event13Priority;

        private bool _Event13CanBeAcknowledged;
        private bool _Event13CanBeLatched;
        private bool _Event13AcknowledgeVibration;
        private bool _Event13AcknowledgeSound;
        private bool _Event13AcknowledgeLed;
        private bool _Event13AcknowledgeWithPopup;
        private bool _Event13LatchPopup;
        private uint _Reserved13;

        private LedColor _Event13LedColor;
        private VibrationMode _Event13VibrationMode;
        private SoundType _Event13SoundType;
        private bool _Event13ContinuousSound;

        /// <summary>
        /// Slot 14 fields, same layout; the enum fields again accept any underlying value.
        /// </summary>
        private EventCategory _Event14Category;
        private EventType _Event14Type;
        private uint _Event14RepeatPeriod;
        private byte _Event14Priority;

        private bool _Event14CanBeAcknowledged;
        private bool _Event14CanBeLatched;
        private bool _Event14AcknowledgeVibration;
        private bool _Event14AcknowledgeSound;
        private bool _Event14AcknowledgeLed;
        private bool _Event14AcknowledgeWithPopup;
        private bool _Event14LatchPopup;
        private uint _Reserved14;

        private LedColor _Event14LedColor;
        private VibrationMode _Event14VibrationMode;
        private SoundType _Event14SoundType;
        private bool _Event14ContinuousSound;

        /// <summary>
        /// Slot 15 fields, same layout.
        /// </summary>
        private EventCategory _Event15Category;
        private EventType _Event15Type;
        private uint _Event15RepeatPeriod;
        private byte _Event15Priority;

        private bool _Event15CanBeAcknowledged;
        private bool _Event15CanBeLatched;
        private bool _Event15AcknowledgeVibration;
        private bool _Event15AcknowledgeSound;
        private bool _Event15AcknowledgeLed;
        private bool _Event15AcknowledgeWithPopup;
        private bool _Event15LatchPopup;
        private uint _Reserved15;

        private LedColor _Event15LedColor;
        private VibrationMode _Event15VibrationMode;
        private SoundType _Event15SoundType;
        private bool _Event15ContinuousSound;

        /// <summary>
        /// Slot 16 fields, same layout.
        /// </summary>
        private EventCategory _Event16Category;
        private EventType _Event16Type;
        private uint _Event16RepeatPeriod;
        private byte _Event16Priority;

        private bool _Event16CanBeAcknowledged;
        private bool _Event16CanBeLatched;
        private bool _Event16AcknowledgeVibration;
        private bool _Event16AcknowledgeSound;
        private bool _Event16AcknowledgeLed;
        private bool _Event16AcknowledgeWithPopup;
        private bool _Event16LatchPopup;
        private uint _Reserved16;

        private LedColor _Event16LedColor;
        private VibrationMode _Event16VibrationMode;
        private SoundType _Event16SoundType;
        private bool _Event16ContinuousSound;

        /// <summary>
        /// Slot 17 fields, same layout.
        /// </summary>
        private EventCategory _Event17Category;
        private EventType _Event17Type;
        private uint _Event17RepeatPeriod;
        private byte _Event17Priority;

        private bool _Event17CanBeAcknowledged;
        private bool _Event17CanBeLatched;
        private bool _Event17AcknowledgeVibration;
        private bool _Event17AcknowledgeSound;
        private bool _Event17AcknowledgeLed;
        private bool _Event17AcknowledgeWithPopup;
        private bool _Event17LatchPopup;
        private uint _Reserved17;

        private LedColor _Event17LedColor;
        private VibrationMode _Event17VibrationMode;
        private SoundType _Event17SoundType;
        private bool _Event17ContinuousSound;

        /// <summary>
        /// Slot 18 fields, same layout.
        /// </summary>
        private EventCategory _Event18Category;
        private EventType _Event18Type;
        private uint _Event18RepeatPeriod;
        private byte _Event18Priority;

        private bool _Event18CanBeAcknowledged;
        private bool _Event18CanBeLatched;
        private bool _Event18AcknowledgeVibration;
        private bool _Event18AcknowledgeSound;
        private bool _Event18AcknowledgeLed;
        private bool _Event18AcknowledgeWithPopup;
        private bool _Event18LatchPopup;
        private uint _Reserved18;

        private LedColor _Event18LedColor;
        private VibrationMode _Event18VibrationMode;
        private SoundType _Event18SoundType;
        private bool _Event18ContinuousSound;

        /// <summary>
        /// Slot 19 fields, same layout.
        /// </summary>
        private EventCategory _Event19Category;
        private EventType _Event19Type;
        private uint _Event19RepeatPeriod;
        private byte _Event19Priority;

        private bool _Event19CanBeAcknowledged;
        private bool _Event19CanBeLatched;
        private bool _Event19AcknowledgeVibration;
        private bool _Event19AcknowledgeSound;
        private bool _Event19AcknowledgeLed;
        private bool _Event19AcknowledgeWithPopup;
        private bool _Event19LatchPopup;
        private uint _Reserved19;

        private LedColor _Event19LedColor;
        private VibrationMode _Event19VibrationMode;
        private SoundType _Event19SoundType;
        private bool _Event19ContinuousSound;

        /// <summary>
        /// Slot 20 fields, same layout.
        /// </summary>
        private EventCategory _Event20Category;
        private EventType _Event20Type;
        private uint _Event20RepeatPeriod;
        private byte _Event20Priority;

        private bool _Event20CanBeAcknowledged;
        private bool _Event20CanBeLatched;
        private bool _Event20AcknowledgeVibration;
        private bool _Event20AcknowledgeSound;
        private bool _Event20AcknowledgeLed;
        private bool _Event20AcknowledgeWithPopup;
        private bool _Event20LatchPopup;
        private uint _Reserved20;

        private LedColor _Event20LedColor;
        private VibrationMode _Event20VibrationMode;
        private SoundType _Event20SoundType;
        private bool _Event20ContinuousSound;

        /// <summary>
        /// Slot 21 fields, same layout.
        /// </summary>
        private EventCategory _Event21Category;
        private EventType _Event21Type;
        private uint _Event21RepeatPeriod;
        private byte _Event21Priority;

        private bool _Event21CanBeAcknowledged;
        private bool _Event21CanBeLatched;
        private bool _Event21AcknowledgeVibration;
        private bool _Event21AcknowledgeSound;
        private bool _Event21AcknowledgeLed;
        private bool _Event21AcknowledgeWithPopup;
        private bool _Event21LatchPopup;
        private uint _Reserved21;

        private LedColor _Event21LedColor;
        private VibrationMode _Event21VibrationMode;
        private SoundType _Event21SoundType;
        private bool _Event21ContinuousSound;

        /// <summary>
        /// Slot 22, the highest-numbered slot, with the same sixteen fields as slot 00.
        /// </summary>
        private EventCategory _Event22Category;
        private EventType _Event22Type;
        private uint _Event22RepeatPeriod;
        private byte _Event22Priority;

        private bool _Event22CanBeAcknowledged;
        private bool _Event22CanBeLatched;
        private bool _Event22AcknowledgeVibration;
        private bool _Event22AcknowledgeSound;
        private bool _Event22AcknowledgeLed;
        private bool _Event22AcknowledgeWithPopup;
        private bool _Event22LatchPopup;
        private uint _Reserved22;

        private LedColor _Event22LedColor;
        private VibrationMode _Event22VibrationMode;
        private SoundType _Event22SoundType;
        private bool _Event22ContinuousSound;
    
		/// <summary>
		/// Overrides the event declared on ProtocolData, so handlers added through a ProtocolData
		/// reference land on this declaration. When no handler is attached, its value is null and
		/// the setters invoke nothing.
		/// </summary>
		public override event PropertyChangedEventHandler PropertyChanged;

		//Event 00
        public EventCategory Event00Category
        {
            // Returns the stored field directly; nothing is computed or cached on read.
            get { return _Event00Category; }
            // Performs no argument checks: any EventCategory value is accepted, and the only side
            // effect besides storing it is the change notification.
            set
            {
                // Comparing first means that assigning the value already held raises nothing;
                // setting Event00Category twice to the same member notifies once.
                if(_Event00Category != value)
                {
                    // The field is written before the event is raised, so a handler that reads
                    // Event00Category during the notification sees the new value.
                    _Event00Category = value;
                    // The ?. operator reads the delegate once, so nothing throws if the last
                    // handler detaches before the call. nameof keeps the reported name equal to
                    // the property name through renames.
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Event00Category)));
                }
            }
        }

        public EventType Event00Type
        {
            get { return _Event00Type; }
            set
            {
                // For an enum, != compares underlying values, so two member names that share a
                // number count as equal and raise nothing.
                if (_Event00Type != value)
                {
                    _Event00Type = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Event00Type)));
                }
            }
        }

        public uint Event00RepeatPeriod
        {
            get { return _Event00RepeatPeriod; }
            set
            {
                // Example: starting from 0, setting 30 stores 30 and raises Event00RepeatPeriod
                // once; setting 30 again does nothing; setting 0 raises it again.
                if (_Event00RepeatPeriod != value)
                {
                    _Event00RepeatPeriod = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Event00RepeatPeriod)));
                }
            }
        }

        public byte Event00Priority
        {
            get { return _Event00Priority; }
            set
            {
                // Bytes compare numerically and are not clamped, so any of the 256 values is
                // stored exactly as given.
                if (_Event00Priority != value)
                {
                    _Event00Priority = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Event00Priority)));
                }
            }
        }

        public bool Event00CanBeAcknowledged
        {
            get { return _Event00CanBeAcknowledged; }
            set
            {
                // A bool has two states, so every set that passes this check flips the flag and
                // raises exactly one notification.
                if (_Event00CanBeAcknowledged != value)
                {
                    _Event00CanBeAcknowledged = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Event00CanBeAcknowledged)));
                }
            }
        }

        public bool Event00CanBeLatched
        {
            get { return _Event00CanBeLatched; }
            set
            {
                // CanBeLatched and LatchPopup are separate fields; writing this one leaves
                // _Event00LatchPopup untouched.
                if (_Event00CanBeLatched != value)
                {
                    _Event00CanBeLatched = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Event00CanBeLatched)));
                }
            }
        }

        public bool Event00AcknowledgeVibration
        {
            get { return _Event00AcknowledgeVibration; }
            set
            {
                if (_Event00AcknowledgeVibration != value)
                {
                    // Handlers run synchronously on the caller's thread before the setter returns,
                    // so a slow handler delays the caller, while the new value is already stored.
                    _Event00AcknowledgeVibration = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Event00AcknowledgeVibration)));
                }
            }
        }

        public bool Event00AcknowledgeSound
        {
            get { return _Event00AcknowledgeSound; }
            set
            {
                if (_Event00AcknowledgeSound != value)
                {
                    // If a handler throws, the exception reaches the caller and later handlers in
                    // the list do not run, but the field keeps its new value because the write
                    // came first.
                    _Event00AcknowledgeSound = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Event00AcknowledgeSound)));
                }
            }
        }

        public bool Event00AcknowledgeLed
        {
            get { return _Event00AcknowledgeLed; }
            set
            {
                if (_Event00AcknowledgeLed != value)
                {
                    // Same guard as the other flags: only a real change from false to true, or
                    // back, produces a notification.
                    _Event00AcknowledgeLed = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Event00AcknowledgeLed)));
                }
            }
        }

        public bool Event00AcknowledgeWithPopup
        {
            get { return _Event00AcknowledgeWithPopup; }
            set
            {
                // The nameof argument must name this property; naming a neighbour would tell
                // listeners the wrong setting changed while this one went unreported.
                if (_Event00AcknowledgeWithPopup != value)
                {
                    _Event00AcknowledgeWithPopup = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Event00AcknowledgeWithPopup)));
                }
            }
        }

        public bool Event00LatchPopup
        {
            get { return _Event00LatchPopup; }
            set
            {
                if (_Event00LatchPopup != value)
                {
                    // Stored and reported independently of Event00AcknowledgeWithPopup; no
                    // combination of the two is rejected.
                    _Event00LatchPopup = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Event00LatchPopup)));
                }
            }
        }

        public uint Reserved00
        {
            get { return _Reserved00; }
            set
            {
                // Follows the same notify-on-change rule as the named settings, so writing a
                // different number raises an event even though nothing here reads the value.
                if (_Reserved00 != value)
                {
                    _Reserved00 = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Reserved00)));
                }
            }
        }

        public LedColor Event00LedColor
        {
            get { return _Event00LedColor; }
            set
            {
                // An undefined value, such as a cast from an unused number, passes this check and
                // is stored, because nothing compares it with the enum's members.
                if (_Event00LedColor != value)
                {
                    _Event00LedColor = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Event00LedColor)));
                }
            }
        }

        public VibrationMode Event00VibrationMode
        {
            get { return _Event00VibrationMode; }
            set
            {
                // Changing the vibration mode does not touch Event00AcknowledgeVibration; the two
                // are set and reported separately.
                if (_Event00VibrationMode != value)
                {
                    _Event00VibrationMode = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Event00VibrationMode)));
                }
            }
        }

        public SoundType Event00SoundType
        {
            get { return _Event00SoundType; }
            set
            {
                // The sound type and the continuous flag below are independent, so either one can
                // change without the other being re-reported.
                if (_Event00SoundType != value)
                {
                    _Event00SoundType = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Event00SoundType)));
                }
            }
        }

        public bool Event00ContinuousSound
        {
            get { return _Event00ContinuousSound; }
            set
            {
                // Last property of slot 00; its notification name, Event00ContinuousSound, is the
                // final one raised for that slot.
                if (_Event00ContinuousSound != value)
                {
                    _Event00ContinuousSound = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Event00ContinuousSound)));
                }
            }
        }

        //Event 01
        public EventCategory Event01Category
        {
            // Slot 01 properties start here; each one reads and writes only its own Event01 field,
            // so setting them never raises a notification for another slot.
            get { return _Event01Category; }
            set
            {
                // Same compare-then-write guard as Event00Category; an equal value returns without
                // notifying.
                if(_Event01Category != value)
                {
                    _Event01Category = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Event01Category)));
                }
            }
        }

        public EventType Event01Type
        {
            get { return _Event01Type; }
            set
            {
                // Event01Type changes independently of Event01Category; the setter does not check
                // that the type fits the category.
                if (_Event01Type != value)
                {
                    _Event01Type = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Event01Type)));
                }
            }
        }

        public uint Event01RepeatPeriod
        {
            get { return _Event01RepeatPeriod; }
            set
            {
                // uint.MaxValue, 4294967295, is stored as given; no arithmetic is done, so there
                // is no overflow to handle.
                if (_Event01RepeatPeriod != value)
                {
                    _Event01RepeatPeriod = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Event01RepeatPeriod)));
                }
            }
        }

        public byte Event01Priority
        {
            get { return _Event01Priority; }
            set
            {
                // Priorities are kept per slot; several slots may hold the same priority, and
                // nothing here detects duplicates.
                if (_Event01Priority != value)
                {
                    _Event01Priority = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Event01Priority)));
                }
            }
        }

        public bool Event01CanBeAcknowledged
        {
            get { return _Event01CanBeAcknowledged; }
            set
            {
                // Turning this flag off does not clear the acknowledge vibration, sound, LED or
                // popup flags of slot 01.
                if (_Event01CanBeAcknowledged != value)
                {
                    _Event01CanBeAcknowledged = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Event01CanBeAcknowledged)));
                }
            }
        }

        public bool Event01CanBeLatched
        {
            get { return _Event01CanBeLatched; }
            set
            {
                // Writes false or true only when it differs from the stored flag, so repeated
                // writes of the same value cost no notification.
                if (_Event01CanBeLatched != value)
                {
                    _Event01CanBeLatched = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Event01CanBeLatched)));
                }
            }
        }

        public bool Event01AcknowledgeVibration
        {
            get { return _Event01AcknowledgeVibration; }
            set
            {
                if (_Event01AcknowledgeVibration != value)
                {
                    _Event01AcknowledgeVibration = value;
                    // The event args carry only the property name, not the old or new value; a
                    // handler that needs the value reads the property, which already returns it.
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Event01AcknowledgeVibration)));
                }
            }
        }

        public bool Event01AcknowledgeSound
        {
            get { return _Event01AcknowledgeSound; }
            set
            {
                if (_Event01AcknowledgeSound != value)
                {
                    _Event01AcknowledgeSound = value;
                    // The notification is raised on whatever thread calls the setter; handlers
                    // that update a user interface must handle that themselves.
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Event01AcknowledgeSound)));
                }
            }
        }

        public bool Event01AcknowledgeLed
        {
            get { return _Event01AcknowledgeLed; }
            set
            {
                if (_Event01AcknowledgeLed != value)
                {
                    _Event01AcknowledgeLed = value;
                    // Independent of Event01LedColor; enabling LED acknowledgement does not choose
                    // or check a colour.
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Event01AcknowledgeLed)));
                }
            }
        }

        public bool Event01AcknowledgeWithPopup
        {
            get { return _Event01AcknowledgeWithPopup; }
            set
            {
                if (_Event01AcknowledgeWithPopup != value)
                {
                    _Event01AcknowledgeWithPopup = value;
                    // Guarded like the other flags, and a change to it is reported under its own
                    // name only.
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Event01AcknowledgeWithPopup)));
                }
            }
        }

        public bool Event01LatchPopup
        {
            get { return _Event01LatchPopup; }
            set
            {
                if (_Event01LatchPopup != value)
                {
                    _Event01LatchPopup = value;
                    // Listeners see Event01LatchPopup and Event01CanBeLatched as separate names,
                    // even when both change one after the other.
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Event01LatchPopup)));
                }
            }
        }

        public uint Reserved01
        {
            get { return _Reserved01; }
            set
            {
                // Reserved01 is compared and notified exactly like Reserved00, under its own
                // slot-numbered name.
                if (_Reserved01 != value)
                {
                    _Reserved01 = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Reserved01)));
                }
            }
        }

        public LedColor Event01LedColor
        {
            get { return _Event01LedColor; }
            set
            {
                // Any LedColor value, named or not, that differs from the stored one is written
                // and reported.
                if (_Event01LedColor != value)
                {
                    _Event01LedColor = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Event01LedColor)));
                }
            }
        }

        public VibrationMode Event01VibrationMode
        {
            get { return _Event01VibrationMode; }
            set
            {
                // Setting the vibration mode back to its default, underlying value 0, counts as a
                // change and is reported when the stored mode was different.
                if (_Event01VibrationMode != value)
                {
                    _Event01VibrationMode = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Event01VibrationMode)));
                }
            }
        }

        public SoundType Event01SoundType
        {
            get { return _Event01SoundType; }
            set
            {
                // Accepts any SoundType value; no check ties it to Event01AcknowledgeSound or
                // Event01ContinuousSound.
                if (_Event01SoundType != value)
                {
                    _Event01SoundType = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Event01SoundType)));
                }
            }
        }

        public bool Event01ContinuousSound
        {
            get { return _Event01ContinuousSound; }
            set
            {
                // Closes slot 01; the field is written before listeners are told, as in every
                // setter here.
                if (_Event01ContinuousSound != value)
                {
                    _Event01ContinuousSound = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Event01ContinuousSound)));
                }
            }
        }

        //Event 02
        public EventCategory Event02Category
        {
            // Slot 02 properties follow; each getter returns its field unchanged, the same way as
            // slots 00 and 01.
            get { return _Event02Category; }
            set
            {
                // An equal value leaves both the field and the listeners untouched.
                if(_Event02Category != value)
                {
                    _Event02Category = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Event02Category)));
                }
            }
        }

        public EventType Event02Type
        {
            get { return _Event02Type; }
            set
            {
                // Enum comparison by underlying value decides whether Event02Type is reported.
                if (_Event02Type != value)
                {
                    _Event02Type = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Event02Type)));
                }
            }
        }

        public uint Event02RepeatPeriod
        {
            get { return _Event02RepeatPeriod; }
            set
            {
                // Example: from 0, setting 1 raises one Event02RepeatPeriod notification, and
                // setting 1 again raises none.
                if (_Event02RepeatPeriod != value)
                {
                    _Event02RepeatPeriod = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Event02RepeatPeriod)));
                }
            }
        }

        public byte Event02Priority
        {
            get { return _Event02Priority; }
            set
            {
                // Any byte from 0 to 255 passes; the comparison is the only check.
                if (_Event02Priority != value)
                {
                    _Event02Priority = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Event02Priority)));
                }
            }
        }

        public bool Event02CanBeAcknowledged
        {
            get { return _Event02CanBeAcknowledged; }
            set
            {
                // A flip in either direction is reported; false is the starting value.
                if (_Event02CanBeAcknowledged != value)
                {
                    _Event02CanBeAcknowledged = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Event02CanBeAcknowledged)));
                }
            }
        }

        public bool Event02CanBeLatched
        {
            get { return _Event02CanBeLatched; }
            set
            {
                // Stored on its own; it does not depend on Event02CanBeAcknowledged.
                if (_Event02CanBeLatched != value)
                {
                    _Event02CanBeLatched = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Event02CanBeLatched)));
                }
            }
        }

        public bool Event02AcknowledgeVibration
        {
            get { return _Event02AcknowledgeVibration; }
            set
            {
                // Same guard and ordering as the other acknowledge flags: write first, then
                // notify.
                if (_Event02AcknowledgeVibration != value)
                {
                    _Event02AcknowledgeVibration = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Event02AcknowledgeVibration)));
                }
            }
        }

        public bool Event02AcknowledgeSound
        {
            get { return _Event02AcknowledgeSound; }
            set
            {
                // Independent of Event02SoundType and Event02ContinuousSound.
                if (_Event02AcknowledgeSound != value)
                {
                    _Event02AcknowledgeSound = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Event02AcknowledgeSound)));
                }
            }
        }

        public bool Event02AcknowledgeLed
        {
            get { return _Event02AcknowledgeLed; }
            set
            {
                // Independent of Event02LedColor.
                if (_Event02AcknowledgeLed != value)
                {
                    _Event02AcknowledgeLed = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Event02AcknowledgeLed)));
                }
            }
        }

        public bool Event02AcknowledgeWithPopup
        {
            get { return _Event02AcknowledgeWithPopup; }
            set
            {
                // Reported under Event02AcknowledgeWithPopup only.
                if (_Event02AcknowledgeWithPopup != value)
                {
                    _Event02AcknowledgeWithPopup = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Event02AcknowledgeWithPopup)));
                }
            }
        }

        public bool Event02LatchPopup
        {
            get { return _Event02LatchPopup; }
            set
            {
                // A handler for this name sees the updated _Event02LatchPopup because the write
                // comes first.
                if (_Event02LatchPopup != value)
                {
                    _Event02LatchPopup = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Event02LatchPopup)));
                }
            }
        }

        public uint Reserved02
        {
            get { return _Reserved02; }
            set
            {
                // Compared and reported like the other reserved words, so listeners cannot tell it
                // apart from a real setting by behaviour alone.
                if (_Reserved02 != value)
                {
                    _Reserved02 = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Reserved02)));
                }
            }
        }

        public LedColor Event02LedColor
        {
            get { return _Event02LedColor; }
            set
            {
                // Undefined LedColor numbers are stored as given.
                if (_Event02LedColor != value)
                {
                    _Event02LedColor = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Event02LedColor)));
                }
            }
        }

        public VibrationMode Event02VibrationMode
        {
            get { return _Event02VibrationMode; }
            set
            {
                // Changing to a different mode raises one notification, and setting the same mode
                // raises none.
                if (_Event02VibrationMode != value)
                {
                    _Event02VibrationMode = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Event02VibrationMode)));
                }
            }
        }

        public SoundType Event02SoundType
        {
            get { return _Event02SoundType; }
            set
            {
                // Any SoundType value is accepted and reported on change.
                if (_Event02SoundType != value)
                {
                    _Event02SoundType = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Event02SoundType)));
                }
            }
        }

        public bool Event02ContinuousSound
        {
            get { return _Event02ContinuousSound; }
            set
            {
                // Last value of slot 02, guarded like the others.
                if (_Event02ContinuousSound != value)
                {
                    _Event02ContinuousSound = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Event02ContinuousSound)));
                }
            }
        }

        //Event 03
        public EventCategory Event03Category
        {
            // Slot 03 starts the same way: the getter returns the field, and the setter reports
            // Event03Category only when the value differs.
            get { return _Event03Category; }
            set
            {
                if(_Event03Category != value)
                {
                    _Event03Category = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Event03Category)));
                }
            }
        }
	}
}
