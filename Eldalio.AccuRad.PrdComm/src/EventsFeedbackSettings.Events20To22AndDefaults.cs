/*
 * Holds the feedback settings for event slots 20 to 22 as change-notifying properties, and
 * provides the parameterless constructor that fills every slot from 00 to 22 with default values.
 * Each property wraps a private backing field. Its setter stores the new value and raises
 * PropertyChanged with the property's name, but only when the value differs from the stored one.
 * The constructor writes the backing fields directly, so building an instance raises no
 * notifications. Every slot carries the same sixteen settings: category, type, repeat period,
 * priority, seven acknowledge and latch flags, a reserved word, LED colour, vibration mode, sound
 * type and a continuous-sound flag.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Eldalio.AccuRad.PrdComm
{
    /// <summary>
    /// Contains the settings object for event feedbacks.
    /// </summary>
    public partial class EventsFeedbackSettings : ProtocolData
    {
        /// <summary>
        /// Reserved.
        /// </summary>
        public uint Reserved20
        {
            get
            {
                // Returns the backing field unchanged; on a freshly constructed object this is the
                // 0 the constructor assigns.
                return _Reserved20;
            }
            // Assigning the value already stored does nothing and raises no event, so only a real
            // change reaches listeners.
            set
            {
                // Plain uint comparison: writing 0 over the default 0 is skipped entirely.
                if (_Reserved20 != value)
                {
                    // The field is written before the event fires, so a handler that reads
                    // Reserved20 inside its callback already sees the new value.
                    _Reserved20 = value;
                    // The null-conditional invoke reads the event delegate once and calls nothing
                    // when there are no subscribers; nameof keeps the reported name in step with
                    // the property if it is renamed.
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Reserved20)));
                }
            }
        }

        /// <summary>
        /// LED-color.
        /// </summary>
        public LedColor Event20LedColor
        {
            get
            {
                // Until a setter runs, this yields Purple, the colour the constructor gives slot
                // 20 along with most failure slots.
                return _Event20LedColor;
            }
            set
            {
                // Enum comparison uses the underlying numeric value, so two enum members that
                // share a number count as equal and raise no event.
                if (_Event20LedColor != value)
                {
                    _Event20LedColor = value;
                    // Listeners receive the exact text "Event20LedColor", so a handler that
                    // filters by property name must match it character for character.
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Event20LedColor)));
                }
            }
        }

        /// <summary>
        /// Vibration-mode.
        /// </summary>
        public VibrationMode Event20VibrationMode
        {
            get
            {
                // The constructor default is VibrationMode.High, the same value slots 01 to 21
                // start with.
                return _Event20VibrationMode;
            }
            set
            {
                // Same guarded write as the other setters: an unchanged mode produces no
                // PropertyChanged call.
                if (_Event20VibrationMode != value)
                {
                    _Event20VibrationMode = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Event20VibrationMode)));
                }
            }
        }

        /// <summary>
        /// Sound-type.
        /// </summary>
        public SoundType Event20SoundType
        {
            get
            {
                // Defaults to SoundType.Nofitication2, the sound shared by slots 06 to 10 and 12
                // to 21.
                return _Event20SoundType;
            }
            set
            {
                // Only a different enum value passes this check; reassigning Nofitication2 to a
                // default instance is silent.
                if (_Event20SoundType != value)
                {
                    _Event20SoundType = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Event20SoundType)));
                }
            }
        }

        /// <summary>
        /// For feedback category alarm (and 'Bluetooth message icon').
        /// </summary>
        public bool Event20ContinuousSound
        {
            get
            {
                // False by default; in the constructor only the alarm slots 01 to 05 start with
                // this flag set.
                return _Event20ContinuousSound;
            }
            set
            {
                // A bool can only flip between two states, so every call that passes this check
                // raises exactly one notification.
                if (_Event20ContinuousSound != value)
                {
                    _Event20ContinuousSound = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Event20ContinuousSound)));
                }
            }
        }

        /// <summary>
        /// Event category.
        /// </summary>
        public EventCategory Event21Category
        {
            get
            {
                // Slot 21 starts in the Failure category; the setter accepts any EventCategory
                // value without range checks, including numbers cast to the enum that name no
                // member.
                return _Event21Category;
            }
            set
            {
                // No validation ties the category to Event21Type; the two can be changed
                // independently and each raises its own notification.
                if (_Event21Category != value)
                {
                    _Event21Category = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Event21Category)));
                }
            }
        }

        /// <summary>
        /// Event-type.
        /// </summary>
        public EventType Event21Type
        {
            get
            {
                // The constructor default is EventType.E2promMemoryFailure.
                return _Event21Type;
            }
            set
            {
                // Changing the type does not reset or adjust any other slot-21 setting; each field
                // keeps its own value.
                if (_Event21Type != value)
                {
                    _Event21Type = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Event21Type)));
                }
            }
        }

        /// <summary>
        /// Repeat period [ms].
        /// </summary>
        public uint Event21RepeatPeriod
        {
            get
            {
                // Starts at 10000, which per the [ms] unit is 10 seconds.
                return _Event21RepeatPeriod;
            }
            set
            {
                // As a uint in milliseconds, the largest storable period is 4,294,967,295 ms,
                // about 49.7 days; 0 is also accepted and is the default for slots 00 to 05 and
                // 22.
                if (_Event21RepeatPeriod != value)
                {
                    _Event21RepeatPeriod = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Event21RepeatPeriod)));
                }
            }
        }

        /// <summary>
        /// Priority.
        /// </summary>
        public byte Event21Priority
        {
            get
            {
                // Defaults to 1, the priority shared by slots 16 to 22.
                return _Event21Priority;
            }
            set
            {
                // The byte type bounds the priority to 0 through 255; the defaults use 0, 1 and
                // 250 to 255, so both ends of the range are in use.
                if (_Event21Priority != value)
                {
                    // An int above 255 must be cast before it reaches this setter, and an
                    // unchecked cast keeps only the low 8 bits, e.g. 256 becomes 0.
                    _Event21Priority = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Event21Priority)));
                }
            }
        }

        /// <summary>
        /// Event can be acknowledged
        /// </summary>
        public bool Event21CanBeAcknowledged
        {
            get
            {
                // False by default for slot 21, as for every failure slot in the constructor.
                return _Event21CanBeAcknowledged;
            }
            set
            {
                // The acknowledge and latch flags are stored separately, and no setter here
                // enforces any combination of them.
                if (_Event21CanBeAcknowledged != value)
                {
                    _Event21CanBeAcknowledged = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Event21CanBeAcknowledged)));
                }
            }
        }

        /// <summary>
        /// Event can be latched
        /// </summary>
        public bool Event21CanBeLatched
        {
            get
            {
                // In the defaults, only slots 01 to 04 start with CanBeLatched true.
                return _Event21CanBeLatched;
            }
            set
            {
                // Setting this flag does not touch Event21LatchPopup; the two latch settings are
                // independent fields.
                if (_Event21CanBeLatched != value)
                {
                    _Event21CanBeLatched = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Event21CanBeLatched)));
                }
            }
        }

        /// <summary>
        /// Vibration feedback stops after acknowledge
        /// </summary>
        public bool Event21AcknowledgeVibration
        {
            get
            {
                // Defaults to false; the constructor sets it true only for slots 01 to 04, 06, 10,
                // 11 and 14.
                return _Event21AcknowledgeVibration;
            }
            set
            {
                // Guarded write: an unchanged flag keeps listeners quiet.
                if (_Event21AcknowledgeVibration != value)
                {
                    _Event21AcknowledgeVibration = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Event21AcknowledgeVibration)));
                }
            }
        }

        /// <summary>
        /// Sound feedback stops after acknowledge
        /// </summary>
        public bool Event21AcknowledgeSound
        {
            get
            {
                // Shares its default pattern with AcknowledgeVibration: true in slots 01 to 04,
                // 06, 10, 11 and 14, false elsewhere.
                return _Event21AcknowledgeSound;
            }
            set
            {
                // Compared and stored independently of the vibration flag, so acknowledge
                // behaviour can differ per feedback channel.
                if (_Event21AcknowledgeSound != value)
                {
                    _Event21AcknowledgeSound = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Event21AcknowledgeSound)));
                }
            }
        }

        /// <summary>
        /// LED feedback stops after acknowledge
        /// </summary>
        public bool Event21AcknowledgeLed
        {
            get
            {
                // False by default; the constructor sets AcknowledgeLed true only for slots 06,
                // 10, 11 and 14, and leaves it false even for the alarm slots 01 to 04.
                return _Event21AcknowledgeLed;
            }
            set
            {
                // A value that matches the stored one returns here without raising any event.
                if (_Event21AcknowledgeLed != value)
                {
                    _Event21AcknowledgeLed = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Event21AcknowledgeLed)));
                }
            }
        }

        /// <summary>
        /// Popup feedback removed after ackknowledge
        /// </summary>
        public bool Event21AcknowledgeWithPopup
        {
            get
            {
                // Every slot from 00 to 22 starts with this popup flag false.
                return _Event21AcknowledgeWithPopup;
            }
            set
            {
                // The setter only records the flag; nothing here links it to
                // Event21CanBeAcknowledged.
                if (_Event21AcknowledgeWithPopup != value)
                {
                    _Event21AcknowledgeWithPopup = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Event21AcknowledgeWithPopup)));
                }
            }
        }

        /// <summary>
        /// Popup feedback latched (pop up each time it disappears) until it's acknowledged
        /// </summary>
        public bool Event21LatchPopup
        {
            get
            {
                // False in the defaults of every slot.
                return _Event21LatchPopup;
            }
            set
            {
                // An identical value skips both the store and the event, like the other setters.
                if (_Event21LatchPopup != value)
                {
                    _Event21LatchPopup = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Event21LatchPopup)));
                }
            }
        }

        /// <summary>
        /// Reserved.
        /// </summary>
        public uint Reserved21
        {
            get
            {
                // Zeroed by the constructor like every Reserved field; the setter still accepts
                // and announces any uint.
                return _Reserved21;
            }
            set
            {
                // Because of this check, writing 0 back over the default 0 is silent, while any
                // other number raises a change for "Reserved21".
                if (_Reserved21 != value)
                {
                    _Reserved21 = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Reserved21)));
                }
            }
        }

        /// <summary>
        /// LED-color.
        /// </summary>
        public LedColor Event21LedColor
        {
            get
            {
                // Starts as Purple.
                return _Event21LedColor;
            }
            set
            {
                // Only a differing colour is stored and announced.
                if (_Event21LedColor != value)
                {
                    _Event21LedColor = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Event21LedColor)));
                }
            }
        }

        /// <summary>
        /// Vibration-mode.
        /// </summary>
        public VibrationMode Event21VibrationMode
        {
            get
            {
                // Defaults to VibrationMode.High.
                return _Event21VibrationMode;
            }
            set
            {
                // Guarded write; the mode is stored as given, with no validation.
                if (_Event21VibrationMode != value)
                {
                    _Event21VibrationMode = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Event21VibrationMode)));
                }
            }
        }

        /// <summary>
        /// Sound-type.
        /// </summary>
        public SoundType Event21SoundType
        {
            get
            {
                // Starts with SoundType.Nofitication2.
                return _Event21SoundType;
            }
            set
            {
                // A new sound type is stored before listeners are told, so handlers read the
                // updated value.
                if (_Event21SoundType != value)
                {
                    _Event21SoundType = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Event21SoundType)));
                }
            }
        }

        /// <summary>
        /// For feedback category alarm (and 'Bluetooth message icon').
        /// </summary>
        public bool Event21ContinuousSound
        {
            get
            {
                // False for slot 21 by default.
                return _Event21ContinuousSound;
            }
            set
            {
                // A toggle in either direction raises one notification named
                // "Event21ContinuousSound".
                if (_Event21ContinuousSound != value)
                {
                    _Event21ContinuousSound = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Event21ContinuousSound)));
                }
            }
        }

        /// <summary>
        /// Event category.
        /// </summary>
        public EventCategory Event22Category
        {
            get
            {
                // Slot 22 is the only one of slots 20 to 22 that starts in the Information
                // category rather than Failure.
                return _Event22Category;
            }
            set
            {
                // The setter lets the category change freely; other slot-22 fields keep their
                // defaults until set themselves.
                if (_Event22Category != value)
                {
                    _Event22Category = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Event22Category)));
                }
            }
        }

        /// <summary>
        /// Event-type.
        /// </summary>
        public EventType Event22Type
        {
            get
            {
                // The constructor default is EventType.WatchdogReset.
                return _Event22Type;
            }
            set
            {
                // Guarded enum write; assigning WatchdogReset to a fresh instance raises nothing.
                if (_Event22Type != value)
                {
                    _Event22Type = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Event22Type)));
                }
            }
        }

        /// <summary>
        /// Repeat period [ms].
        /// </summary>
        public uint Event22RepeatPeriod
        {
            get
            {
                // Starts at 0, unlike slots 20 and 21, which start at 10000 ms.
                return _Event22RepeatPeriod;
            }
            set
            {
                // Zero is a legal stored value; the setter applies no minimum, so any uint from 0
                // up is accepted.
                if (_Event22RepeatPeriod != value)
                {
                    _Event22RepeatPeriod = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Event22RepeatPeriod)));
                }
            }
        }

        /// <summary>
        /// Priority.
        /// </summary>
        public byte Event22Priority
        {
            get
            {
                // Defaults to 1.
                return _Event22Priority;
            }
            set
            {
                // Byte comparison; a priority change is the only way this property raises an
                // event.
                if (_Event22Priority != value)
                {
                    _Event22Priority = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Event22Priority)));
                }
            }
        }

        /// <summary>
        /// Event can be acknowledged
        /// </summary>
        public bool Event22CanBeAcknowledged
        {
            get
            {
                // False by default, like the other acknowledge-related flags of slot 22.
                return _Event22CanBeAcknowledged;
            }
            set
            {
                // Independent of Event22CanBeLatched; each flag is compared and notified on its
                // own.
                if (_Event22CanBeAcknowledged != value)
                {
                    _Event22CanBeAcknowledged = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Event22CanBeAcknowledged)));
                }
            }
        }

        /// <summary>
        /// Event can be latched
        /// </summary>
        public bool Event22CanBeLatched
        {
            get
            {
                // Starts false; in the constructor only slots 01 to 04 start latchable.
                return _Event22CanBeLatched;
            }
            set
            {
                // Only a changed value is stored and announced.
                if (_Event22CanBeLatched != value)
                {
                    _Event22CanBeLatched = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Event22CanBeLatched)));
                }
            }
        }

        /// <summary>
        /// Vibration feedback stops after acknowledge
        /// </summary>
        public bool Event22AcknowledgeVibration
        {
            get
            {
                // Defaults to false for slot 22.
                return _Event22AcknowledgeVibration;
            }
            set
            {
                // An assignment of the stored value is a no-op.
                if (_Event22AcknowledgeVibration != value)
                {
                    _Event22AcknowledgeVibration = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Event22AcknowledgeVibration)));
                }
            }
        }

        /// <summary>
        /// Sound feedback stops after acknowledge
        /// </summary>
        public bool Event22AcknowledgeSound
        {
            get
            {
                // False by default.
                return _Event22AcknowledgeSound;
            }
            set
            {
                // Guarded write, so no event fires for an unchanged flag.
                if (_Event22AcknowledgeSound != value)
                {
                    _Event22AcknowledgeSound = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Event22AcknowledgeSound)));
                }
            }
        }

        /// <summary>
        /// LED feedback stops after acknowledge
        /// </summary>
        public bool Event22AcknowledgeLed
        {
            get
            {
                // Starts false.
                return _Event22AcknowledgeLed;
            }
            set
            {
                // No cross-check with CanBeAcknowledged; the flag is taken as given.
                if (_Event22AcknowledgeLed != value)
                {
                    _Event22AcknowledgeLed = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Event22AcknowledgeLed)));
                }
            }
        }

        /// <summary>
        /// Popup feedback removed after ackknowledge
        /// </summary>
        public bool Event22AcknowledgeWithPopup
        {
            get
            {
                // False for every slot in the defaults.
                return _Event22AcknowledgeWithPopup;
            }
            set
            {
                // Only a change is written and announced.
                if (_Event22AcknowledgeWithPopup != value)
                {
                    _Event22AcknowledgeWithPopup = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Event22AcknowledgeWithPopup)));
                }
            }
        }

        /// <summary>
        /// Popup feedback latched (pop up each time it disappears) until it's acknowledged
        /// </summary>
        public bool Event22LatchPopup
        {
            get
            {
                // False by default.
                return _Event22LatchPopup;
            }
            set
            {
                // Same compare, store, then notify sequence as every setter in this class.
                if (_Event22LatchPopup != value)
                {
                    _Event22LatchPopup = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Event22LatchPopup)));
                }
            }
        }

        /// <summary>
        /// Reserved.
        /// </summary>
        public uint Reserved22
        {
            get
            {
                // Zeroed in the constructor.
                return _Reserved22;
            }
            set
            {
                // Any non-zero write passes this check and is announced as "Reserved22".
                if (_Reserved22 != value)
                {
                    _Reserved22 = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Reserved22)));
                }
            }
        }

        /// <summary>
        /// LED-color.
        /// </summary>
        public LedColor Event22LedColor
        {
            get
            {
                // Starts as LedColor.Ignore; slot 22 is the only slot given Ignore for LED,
                // vibration and sound together.
                return _Event22LedColor;
            }
            set
            {
                // Ignore is compared like any other enum member; assigning it again raises
                // nothing.
                if (_Event22LedColor != value)
                {
                    _Event22LedColor = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Event22LedColor)));
                }
            }
        }

        /// <summary>
        /// Vibration-mode.
        /// </summary>
        public VibrationMode Event22VibrationMode
        {
            get
            {
                // Defaults to VibrationMode.Ignore, unlike slot 00, which starts with
                // VibrationMode.Off.
                return _Event22VibrationMode;
            }
            set
            {
                // Guarded write of the enum value.
                if (_Event22VibrationMode != value)
                {
                    _Event22VibrationMode = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Event22VibrationMode)));
                }
            }
        }

        /// <summary>
        /// Sound-type.
        /// </summary>
        public SoundType Event22SoundType
        {
            get
            {
                // Starts as SoundType.Ignore, a default it shares only with slot 00.
                return _Event22SoundType;
            }
            set
            {
                // Only a differing sound type is stored and announced.
                if (_Event22SoundType != value)
                {
                    _Event22SoundType = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Event22SoundType)));
                }
            }
        }

        /// <summary>
        /// For feedback category alarm (and 'Bluetooth message icon').
        /// </summary>
        public bool Event22ContinuousSound
        {
            get
            {
                // False by default.
                return _Event22ContinuousSound;
            }
            set
            {
                // A flip in either direction raises one PropertyChanged for
                // "Event22ContinuousSound".
                if (_Event22ContinuousSound != value)
                {
                    _Event22ContinuousSound = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Event22ContinuousSound)));
                }
            }
        }

        /// <summary>
        /// Constructor. Sets all members to factory default settings.
        /// </summary>
        public EventsFeedbackSettings()
        {
            // Backing fields are assigned directly rather than through the properties, so no
            // PropertyChanged fires while the object is built. Each slot receives its sixteen
            // values in the same order as its property list.
            _Event00Category = EventCategory.Information;
            _Event00Type = EventType.Vbs;
            // Slot 00 starts as a silent Information entry: period 0, priority 0, every flag
            // false, LED and vibration Off, and sound Ignore.
            _Event00RepeatPeriod = 0;
            _Event00Priority = 0;
            _Event00CanBeAcknowledged = false;
            _Event00CanBeLatched = false;
            _Event00AcknowledgeVibration = false;
            _Event00AcknowledgeSound = false;
            _Event00AcknowledgeLed = false;
            _Event00AcknowledgeWithPopup = false;
            _Event00LatchPopup = false;
            _Reserved00 = 0;
            _Event00LedColor = LedColor.Off;
            _Event00VibrationMode = VibrationMode.Off;
            _Event00SoundType = SoundType.Ignore;
            _Event00ContinuousSound = false;
            // Slots 01 to 05 form the alarm group. Their priorities rise by one, from 250 for
            // LowAlarm to 254 for DoseDanger, and all use a red LED, high vibration, Alarm1 sound
            // and continuous sound.
            _Event01Category = EventCategory.Alarm;
            _Event01Type = EventType.LowAlarm;
            _Event01RepeatPeriod = 0;
            _Event01Priority = 250;
            // Slots 01 to 04 can be acknowledged and latched. Acknowledging stops vibration and
            // sound, while AcknowledgeLed stays false.
            _Event01CanBeAcknowledged = true;
            _Event01CanBeLatched = true;
            _Event01AcknowledgeVibration = true;
            _Event01AcknowledgeSound = true;
            _Event01AcknowledgeLed = false;
            _Event01AcknowledgeWithPopup = false;
            _Event01LatchPopup = false;
            _Reserved01 = 0;
            _Event01LedColor = LedColor.Red;
            _Event01VibrationMode = VibrationMode.High;
            _Event01SoundType = SoundType.Alarm1;
            _Event01ContinuousSound = true;
            _Event02Category = EventCategory.Alarm;
            _Event02Type = EventType.HighAlarm;
            _Event02RepeatPeriod = 0;
            _Event02Priority = 251;
            _Event02CanBeAcknowledged = true;
            _Event02CanBeLatched = true;
            _Event02AcknowledgeVibration = true;
            _Event02AcknowledgeSound = true;
            _Event02AcknowledgeLed = false;
            _Event02AcknowledgeWithPopup = false;
            _Event02LatchPopup = false;
            _Reserved02 = 0;
            _Event02LedColor = LedColor.Red;
            _Event02VibrationMode = VibrationMode.High;
            _Event02SoundType = SoundType.Alarm1;
            _Event02ContinuousSound = true;
            _Event03Category = EventCategory.Alarm;
            _Event03Type = EventType.Danger;
            _Event03RepeatPeriod = 0;
            _Event03Priority = 252;
            _Event03CanBeAcknowledged = true;
            _Event03CanBeLatched = true;
            _Event03AcknowledgeVibration = true;
            _Event03AcknowledgeSound = true;
            _Event03AcknowledgeLed = false;
            _Event03AcknowledgeWithPopup = false;
            _Event03LatchPopup = false;
            _Reserved03 = 0;
            _Event03LedColor = LedColor.Red;
            _Event03VibrationMode = VibrationMode.High;
            _Event03SoundType = SoundType.Alarm1;
            _Event03ContinuousSound = true;
            _Event04Category = EventCategory.Alarm;
            _Event04Type = EventType.DoseAlarm;
            _Event04RepeatPeriod = 0;
            _Event04Priority = 253;
            _Event04CanBeAcknowledged = true;
            _Event04CanBeLatched = true;
            _Event04AcknowledgeVibration = true;
            _Event04AcknowledgeSound = true;
            _Event04AcknowledgeLed = false;
            _Event04AcknowledgeWithPopup = false;
            _Event04LatchPopup = false;
            _Reserved04 = 0;
            _Event04LedColor = LedColor.Red;
            _Event04VibrationMode = VibrationMode.High;
            _Event04SoundType = SoundType.Alarm1;
            _Event04ContinuousSound = true;
            _Event05Category = EventCategory.Alarm;
            _Event05Type = EventType.DoseDanger;
            _Event05RepeatPeriod = 0;
            _Event05Priority = 254;
            // Slot 05 differs from slots 01 to 04: every acknowledge and latch flag is false,
            // while its LED, vibration and sound defaults match theirs.
            _Event05CanBeAcknowledged = false;
            _Event05CanBeLatched = false;
            _Event05AcknowledgeVibration = false;
            _Event05AcknowledgeSound = false;
            _Event05AcknowledgeLed = false;
            _Event05AcknowledgeWithPopup = false;
            _Event05LatchPopup = false;
            _Reserved05 = 0;
            _Event05LedColor = LedColor.Red;
            _Event05VibrationMode = VibrationMode.High;
            _Event05SoundType = SoundType.Alarm1;
            _Event05ContinuousSound = true;
            _Event06Category = EventCategory.Information;
            _Event06Type = EventType.BackgroundLevelTooHigh;
            // 10000 ms is 10 seconds, the repeat period for slot 06 and for the failure-type slots
            // 07 to 09, 12 and 15 to 21.
            _Event06RepeatPeriod = 10000;
            _Event06Priority = 0;
            // Slot 06 can be acknowledged, and acknowledgement stops vibration, sound and LED, the
            // same pattern as slots 10, 11 and 14.
            _Event06CanBeAcknowledged = true;
            _Event06CanBeLatched = false;
            _Event06AcknowledgeVibration = true;
            _Event06AcknowledgeSound = true;
            _Event06AcknowledgeLed = true;
            _Event06AcknowledgeWithPopup = false;
            _Event06LatchPopup = false;
            _Reserved06 = 0;
            _Event06LedColor = LedColor.Orange;
            _Event06VibrationMode = VibrationMode.High;
            _Event06SoundType = SoundType.Nofitication2;
            _Event06ContinuousSound = false;
            _Event07Category = EventCategory.Failure;
            _Event07Type = EventType.CountingFault;
            _Event07RepeatPeriod = 10000;
            // 255 is the largest byte value. Slots 07, 08, 09, 12 and 15 start at this priority,
            // above the alarm slots' 250 to 254.
            _Event07Priority = 255;
            _Event07CanBeAcknowledged = false;
            _Event07CanBeLatched = false;
            _Event07AcknowledgeVibration = false;
            _Event07AcknowledgeSound = false;
            _Event07AcknowledgeLed = false;
            _Event07AcknowledgeWithPopup = false;
            _Event07LatchPopup = false;
            _Reserved07 = 0;
            _Event07LedColor = LedColor.Purple;
            _Event07VibrationMode = VibrationMode.High;
            _Event07SoundType = SoundType.Nofitication2;
            _Event07ContinuousSound = false;
            _Event08Category = EventCategory.Failure;
            _Event08Type = EventType.PolarizationFailure;
            _Event08RepeatPeriod = 10000;
            _Event08Priority = 255;
            _Event08CanBeAcknowledged = false;
            _Event08CanBeLatched = false;
            _Event08AcknowledgeVibration = false;
            _Event08AcknowledgeSound = false;
            _Event08AcknowledgeLed = false;
            _Event08AcknowledgeWithPopup = false;
            _Event08LatchPopup = false;
            _Reserved08 = 0;
            _Event08LedColor = LedColor.Purple;
            _Event08VibrationMode = VibrationMode.High;
            _Event08SoundType = SoundType.Nofitication2;
            _Event08ContinuousSound = false;
            _Event09Category = EventCategory.Information;
            // Slot 09 shares its period, priority, Purple LED and sound with the Failure slots,
            // although its category is set to Information.
            _Event09Type = EventType.ThresholdFailure;
            _Event09RepeatPeriod = 10000;
            _Event09Priority = 255;
            _Event09CanBeAcknowledged = false;
            _Event09CanBeLatched = false;
            _Event09AcknowledgeVibration = false;
            _Event09AcknowledgeSound = false;
            _Event09AcknowledgeLed = false;
            _Event09AcknowledgeWithPopup = false;
            _Event09LatchPopup = false;
            _Reserved09 = 0;
            _Event09LedColor = LedColor.Purple;
            _Event09VibrationMode = VibrationMode.High;
            _Event09SoundType = SoundType.Nofitication2;
            _Event09ContinuousSound = false;
            _Event10Category = EventCategory.Information;
            _Event10Type = EventType.BatteryLevelLow;
            // 1800000 ms equals 1,800 seconds, or 30 minutes, the longest default repeat period of
            // any slot.
            _Event10RepeatPeriod = 1800000;
            _Event10Priority = 0;
            _Event10CanBeAcknowledged = true;
            _Event10CanBeLatched = false;
            _Event10AcknowledgeVibration = true;
            _Event10AcknowledgeSound = true;
            _Event10AcknowledgeLed = true;
            _Event10AcknowledgeWithPopup = false;
            _Event10LatchPopup = false;
            _Reserved10 = 0;
            _Event10LedColor = LedColor.Orange;
            _Event10VibrationMode = VibrationMode.High;
            _Event10SoundType = SoundType.Nofitication2;
            _Event10ContinuousSound = false;
            _Event11Category = EventCategory.Information;
            _Event11Type = EventType.BatteryLevelCritical;
            // 60000 ms is 60 seconds, the period also used for slots 13 and 14.
            _Event11RepeatPeriod = 60000;
            _Event11Priority = 0;
            _Event11CanBeAcknowledged = true;
            _Event11CanBeLatched = false;
            _Event11AcknowledgeVibration = true;
            _Event11AcknowledgeSound = true;
            _Event11AcknowledgeLed = true;
            _Event11AcknowledgeWithPopup = false;
            _Event11LatchPopup = false;
            _Reserved11 = 0;
            _Event11LedColor = LedColor.Orange;
            _Event11VibrationMode = VibrationMode.High;
            // Event1 is used by slot 11 alone; every other active slot uses Alarm1 or
            // Nofitication2.
            _Event11SoundType = SoundType.Event1;
            _Event11ContinuousSound = false;
            _Event12Category = EventCategory.Failure;
            _Event12Type = EventType.BatteryFailure;
            _Event12RepeatPeriod = 10000;
            _Event12Priority = 255;
            _Event12CanBeAcknowledged = false;
            _Event12CanBeLatched = false;
            _Event12AcknowledgeVibration = false;
            _Event12AcknowledgeSound = false;
            _Event12AcknowledgeLed = false;
            _Event12AcknowledgeWithPopup = false;
            _Event12LatchPopup = false;
            _Reserved12 = 0;
            _Event12LedColor = LedColor.Purple;
            _Event12VibrationMode = VibrationMode.High;
            _Event12SoundType = SoundType.Nofitication2;
            _Event12ContinuousSound = false;
            _Event13Category = EventCategory.Information;
            _Event13Type = EventType.TemperatureTooLow;
            _Event13RepeatPeriod = 60000;
            _Event13Priority = 0;
            // Slot 13 starts with every acknowledge flag false, while slot 14, which has the same
            // period, colour and sound, starts acknowledgeable.
            _Event13CanBeAcknowledged = false;
            _Event13CanBeLatched = false;
            _Event13AcknowledgeVibration = false;
            _Event13AcknowledgeSound = false;
            _Event13AcknowledgeLed = false;
            _Event13AcknowledgeWithPopup = false;
            _Event13LatchPopup = false;
            _Reserved13 = 0;
            _Event13LedColor = LedColor.Orange;
            _Event13VibrationMode = VibrationMode.High;
            _Event13SoundType = SoundType.Nofitication2;
            _Event13ContinuousSound = false;
            _Event14Category = EventCategory.Information;
            _Event14Type = EventType.TemperatureTooHigh;
            _Event14RepeatPeriod = 60000;
            _Event14Priority = 0;
            _Event14CanBeAcknowledged = true;
            _Event14CanBeLatched = false;
            _Event14AcknowledgeVibration = true;
            _Event14AcknowledgeSound = true;
            _Event14AcknowledgeLed = true;
            _Event14AcknowledgeWithPopup = false;
            _Event14LatchPopup = false;
            _Reserved14 = 0;
            _Event14LedColor = LedColor.Orange;
            _Event14VibrationMode = VibrationMode.High;
            _Event14SoundType = SoundType.Nofitication2;
            _Event14ContinuousSound = false;
            _Event15Category = EventCategory.Failure;
            _Event15Type = EventType.TemperatureFailure;
            _Event15RepeatPeriod = 10000;
            _Event15Priority = 255;
            _Event15CanBeAcknowledged = false;
            _Event15CanBeLatched = false;
            _Event15AcknowledgeVibration = false;
            _Event15AcknowledgeSound = false;
            _Event15AcknowledgeLed = false;
            _Event15AcknowledgeWithPopup = false;
            _Event15LatchPopup = false;
            _Reserved15 = 0;
            _Event15LedColor = LedColor.Purple;
            _Event15VibrationMode = VibrationMode.High;
            _Event15SoundType = SoundType.Nofitication2;
            _Event15ContinuousSound = false;
            _Event16Category = EventCategory.Failure;
            _Event16Type = EventType.BluetoothFailure;
            _Event16RepeatPeriod = 10000;
            // Slots 16 to 21 share the Failure category, 10000 ms period and Purple LED, but start
            // at priority 1 instead of 255.
            _Event16Priority = 1;
            _Event16CanBeAcknowledged = false;
            _Event16CanBeLatched = false;
            _Event16AcknowledgeVibration = false;
            _Event16AcknowledgeSound = false;
            _Event16AcknowledgeLed = false;
            _Event16AcknowledgeWithPopup = false;
            _Event16LatchPopup = false;
            _Reserved16 = 0;
            _Event16LedColor = LedColor.Purple;
            _Event16VibrationMode = VibrationMode.High;
            _Event16SoundType = SoundType.Nofitication2;
            _Event16ContinuousSound = false;
            _Event17Category = EventCategory.Failure;
            _Event17Type = EventType.AudioFailure;
            _Event17RepeatPeriod = 10000;
            _Event17Priority = 1;
            _Event17CanBeAcknowledged = false;
            _Event17CanBeLatched = false;
            _Event17AcknowledgeVibration = false;
            _Event17AcknowledgeSound = false;
            _Event17AcknowledgeLed = false;
            _Event17AcknowledgeWithPopup = false;
            _Event17LatchPopup = false;
            _Reserved17 = 0;
            _Event17LedColor = LedColor.Purple;
            _Event17VibrationMode = VibrationMode.High;
            _Event17SoundType = SoundType.Nofitication2;
            _Event17ContinuousSound = false;
            _Event18Category = EventCategory.Failure;
            _Event18Type = EventType.FlashMemoryFailure;
            _Event18RepeatPeriod = 10000;
            _Event18Priority = 1;
            _Event18CanBeAcknowledged = false;
            _Event18CanBeLatched = false;
            _Event18AcknowledgeVibration = false;
            _Event18AcknowledgeSound = false;
            _Event18AcknowledgeLed = false;
            _Event18AcknowledgeWithPopup = false;
            _Event18LatchPopup = false;
            _Reserved18 = 0;
            _Event18LedColor = LedColor.Purple;
            _Event18VibrationMode = VibrationMode.High;
            _Event18SoundType = SoundType.Nofitication2;
            _Event18ContinuousSound = false;
            _Event19Category = EventCategory.Failure;
            _Event19Type = EventType.AccelerometerGyroscopeFailure;
            _Event19RepeatPeriod = 10000;
            _Event19Priority = 1;
            _Event19CanBeAcknowledged = false;
            _Event19CanBeLatched = false;
            _Event19AcknowledgeVibration = false;
            _Event19AcknowledgeSound = false;
            _Event19AcknowledgeLed = false;
            _Event19AcknowledgeWithPopup = false;
            _Event19LatchPopup = false;
            _Reserved19 = 0;
            _Event19LedColor = LedColor.Purple;
            _Event19VibrationMode = VibrationMode.High;
            _Event19SoundType = SoundType.Nofitication2;
            _Event19ContinuousSound = false;
            _Event20Category = EventCategory.Failure;
            _Event20Type = EventType.MagnetometerFailure;
            _Event20RepeatPeriod = 10000;
            _Event20Priority = 1;
            _Event20CanBeAcknowledged = false;
            _Event20CanBeLatched = false;
            _Event20AcknowledgeVibration = false;
            _Event20AcknowledgeSound = false;
            _Event20AcknowledgeLed = false;
            _Event20AcknowledgeWithPopup = false;
            _Event20LatchPopup = false;
            _Reserved20 = 0;
            _Event20LedColor = LedColor.Purple;
            _Event20VibrationMode = VibrationMode.High;
            _Event20SoundType = SoundType.Nofitication2;
            _Event20ContinuousSound = false;
            _Event21Category = EventCategory.Failure;
            _Event21Type = EventType.E2promMemoryFailure;
            _Event21RepeatPeriod = 10000;
            _Event21Priority = 1;
            _Event21CanBeAcknowledged = false;
            _Event21CanBeLatched = false;
            _Event21AcknowledgeVibration = false;
            _Event21AcknowledgeSound = false;
            _Event21AcknowledgeLed = false;
            _Event21AcknowledgeWithPopup = false;
            _Event21LatchPopup = false;
            _Reserved21 = 0;
            _Event21LedColor = LedColor.Purple;
            _Event21VibrationMode = VibrationMode.High;
            _Event21SoundType = SoundType.Nofitication2;
            _Event21ContinuousSound = false;
            _Event22Category = EventCategory.Information;
            _Event22Type = EventType.WatchdogReset;
            // Slot 22 has period 0 and priority 1 and, apart from slot 00, is the only Information
            // slot whose period is 0.
            _Event22RepeatPeriod = 0;
            _Event22Priority = 1;
            _Event22CanBeAcknowledged = false;
            _Event22CanBeLatched = false;
            _Event22AcknowledgeVibration = false;
            _Event22AcknowledgeSound = false;
            _Event22AcknowledgeLed = false;
            _Event22AcknowledgeWithPopup = false;
            _Event22LatchPopup = false;
            _Reserved22 = 0;
            // Ignore is chosen for all three feedback channels here, while slot 00 uses Off for
            // LED and vibration.
            _Event22LedColor = LedColor.Ignore;
            _Event22VibrationMode = VibrationMode.Ignore;
            _Event22SoundType = SoundType.Ignore;
            _Event22ContinuousSound = false;
        }
    }
}
