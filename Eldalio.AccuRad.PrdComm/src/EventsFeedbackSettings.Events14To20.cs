/*
 * Stores the feedback settings for events 14 through 20 of EventsFeedbackSettings as
 * change-notifying properties over the class's backing fields. Every setter in this file follows
 * one pattern: it compares the incoming value with the stored field, and only when they differ
 * does it store the value and raise PropertyChanged with the property's name as a string literal.
 * Getters only return the field, so reading never notifies. No setter checks ranges or relates one
 * setting to another, so any mix of category, type, priority, flags and output settings can be
 * stored; nothing here validates it.
 */
namespace Eldalio.AccuRad.PrdComm
{
    using System.ComponentModel;

    /// <summary>
    /// This object holds/represents the list of Events Feedback Settings
    /// </summary>
    public partial class EventsFeedbackSettings : ProtocolData
    {
        /**********  Event 14  *************/

        /// <summary>
        /// Vibration Mode for Event 14.  This setting indicates which vibration pattern to play when the event occurred.
        /// </summary>
        public VibrationMode Event14VibrationMode
        {
            // Returns the stored field and has no side effects, so reading Event14VibrationMode
            // any number of times raises no PropertyChanged.
            get
            {
                return _Event14VibrationMode;
            }

            // Change-only setter. Assigning the mode already stored does nothing. Assigning a
            // different mode stores it and then notifies with the name Event14VibrationMode, so
            // listeners see exactly one event per real change.
            set
            {
                // This inequality guard is what suppresses redundant notifications. Without it,
                // every assignment would raise an event, including a resend of the same value. A
                // handler that writes the value back would then recurse without end.
                if (_Event14VibrationMode != value)
                {
                    // The field is written before the event is raised, so a handler that reads
                    // Event14VibrationMode during the notification already sees the new value.
                    _Event14VibrationMode = value;
                    // The null-conditional invoke skips the call when nothing has subscribed, so
                    // setting the value with no listeners neither throws nor notifies. Handlers
                    // run synchronously on the setter's thread before the setter returns. An
                    // exception from a handler escapes the setter with the new value already
                    // stored.
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event14VibrationMode"));
                }
            }
        }

        /// <summary>
        /// The sound type to play when Event 14 happens. This setting indicates the  sound to play when the Event happens.
        /// </summary>
        public SoundType Event14SoundType
        {
            get
            {
                return _Event14SoundType;
            }

            set
            {
                // SoundType is compared by the enum's underlying value. Two equal numbers count as
                // no change even when the value is not a named member of the enum, and such a
                // value is stored like any other.
                if (_Event14SoundType != value)
                {
                    _Event14SoundType = value;
                    // The name passed here is a literal, not nameof. It has to stay identical to
                    // the property name, because listeners that match on PropertyName, such as
                    // data binding, would miss this change after a rename.
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event14SoundType"));
                }
            }
        }

        /// <summary>
        /// Whether or not to play a continuous sound when Event 14 is happening. This setting indicates whether or not the sound type is continuous.
        /// </summary>
        public bool Event14ContinuousSound
        {
            get
            {
                return _Event14ContinuousSound;
            }

            set
            {
                // For a bool only a real flip notifies. Going from false to true raises one event,
                // a second true raises none, and true back to false raises one more.
                if (_Event14ContinuousSound != value)
                {
                    _Event14ContinuousSound = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event14ContinuousSound"));
                }
            }
        }

        /// <summary>
        /// This value indicates the Event Category
        /// </summary>
        public EventCategory Event15Category
        {
            get
            {
                return _Event15Category;
            }

            // Category notifies independently of Event15Type. Changing both raises two separate
            // events in the order the caller assigns them, and a listener handling the first sees
            // the new category paired with the old type.
            set
            {
                if (_Event15Category != value)
                {
                    _Event15Category = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event15Category"));
                }
            }
        }

        /// <summary>
        /// This value indicates the Event Type
        /// </summary>
        public EventType Event15Type
        {
            get
            {
                return _Event15Type;
            }

            set
            {
                // Any EventType value is accepted, including one that does not fit
                // Event15Category, since this setter makes no cross-check.
                if (_Event15Type != value)
                {
                    _Event15Type = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event15Type"));
                }
            }
        }

        /// <summary>
        /// This value indicates the Event Repeat Periot Type
        /// </summary>
        public uint Event15RepeatPeriod
        {
            get
            {
                return _Event15RepeatPeriod;
            }

            // RepeatPeriod is a uint, so it holds 0 through 4294967295 and cannot go negative. A
            // caller holding a signed int must cast it, and an unchecked cast of -1 arrives here
            // as 4294967295 and is stored as that.
            set
            {
                // Zero is compared and stored like any other period; the setter gives it no
                // special meaning.
                if (_Event15RepeatPeriod != value)
                {
                    _Event15RepeatPeriod = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event15RepeatPeriod"));
                }
            }
        }

        /// <summary>
        /// Event priority, the lower the value, the higher the priority
        /// </summary>
        public byte Event15Priority
        {
            get
            {
                return _Event15Priority;
            }

            // Priority is a byte, so the type limits it to 0 through 255 with no further clamping.
            // By the ordering in the summary, 0 is the most urgent value and 255 the least; for
            // example, 3 outranks 7.
            set
            {
                if (_Event15Priority != value)
                {
                    _Event15Priority = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event15Priority"));
                }
            }
        }

        /// <summary>
        /// Stored flag with change-only notification. Nothing links it to the Event15 acknowledge
        /// flags, so it can be false while Event15AcknowledgeSound is true. Each setter simply
        /// records its own value.
        /// </summary>
        public bool Event15CanBeAcknowledged
        {
            get
            {
                return _Event15CanBeAcknowledged;
            }

            set
            {
                if (_Event15CanBeAcknowledged != value)
                {
                    _Event15CanBeAcknowledged = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event15CanBeAcknowledged"));
                }
            }
        }

        /// <summary>
        /// Independent of Event15LatchPopup: changing this flag neither sets nor clears the popup
        /// latch, and each of the two raises only its own notification.
        /// </summary>
        public bool Event15CanBeLatched
        {
            get
            {
                return _Event15CanBeLatched;
            }

            set
            {
                if (_Event15CanBeLatched != value)
                {
                    _Event15CanBeLatched = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event15CanBeLatched"));
                }
            }
        }

        /// <summary>
        /// One of four acknowledge outputs (vibration, sound, LED and popup) kept as separate
        /// flags. Flipping all four raises four events, one per property, in the order they are
        /// assigned.
        /// </summary>
        public bool Event15AcknowledgeVibration
        {
            get
            {
                return _Event15AcknowledgeVibration;
            }

            set
            {
                if (_Event15AcknowledgeVibration != value)
                {
                    _Event15AcknowledgeVibration = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event15AcknowledgeVibration"));
                }
            }
        }


        /// <summary>
        /// Same change-only pattern as the other acknowledge flags. Setting it to its current value
        /// leaves both the field and the listeners untouched.
        /// </summary>
        public bool Event15AcknowledgeSound
        {
            get
            {
                return _Event15AcknowledgeSound;
            }

            set
            {
                if (_Event15AcknowledgeSound != value)
                {
                    _Event15AcknowledgeSound = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event15AcknowledgeSound"));
                }
            }
        }

        /// <summary>
        /// The LED acknowledge flag is not tied to Event15LedColor. Changing the color raises an
        /// Event15LedColor notification only, and changing this flag raises only
        /// Event15AcknowledgeLed.
        /// </summary>
        public bool Event15AcknowledgeLed
        {
            get
            {
                return _Event15AcknowledgeLed;
            }

            set
            {
                if (_Event15AcknowledgeLed != value)
                {
                    _Event15AcknowledgeLed = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event15AcknowledgeLed"));
                }
            }
        }

        /// <summary>
        /// The popup acknowledge flag does not change Event15LatchPopup, so the two popup settings
        /// can be stored in any of their four combinations.
        /// </summary>
        public bool Event15AcknowledgeWithPopup
        {
            get
            {
                return _Event15AcknowledgeWithPopup;
            }

            set
            {
                if (_Event15AcknowledgeWithPopup != value)
                {
                    _Event15AcknowledgeWithPopup = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event15AcknowledgeWithPopup"));
                }
            }
        }

        /// <summary>
        /// Stored and notified like the other flags; only a transition between false and true
        /// reaches listeners.
        /// </summary>
        public bool Event15LatchPopup
        {
            get
            {
                return _Event15LatchPopup;
            }

            set
            {
                if (_Event15LatchPopup != value)
                {
                    _Event15LatchPopup = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event15LatchPopup"));
                }
            }
        }

        /// <summary>
        /// Reserved15 goes through the same guarded setter as the named settings. Assigning it a
        /// new uint still raises a Reserved15 notification, and any value from 0 to 4294967295 is
        /// kept unchanged.
        /// </summary>
        public uint Reserved15
        {
            get
            {
                return _Reserved15;
            }

            set
            {
                if (_Reserved15 != value)
                {
                    _Reserved15 = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Reserved15"));
                }
            }
        }

        /// <summary>
        /// Gets or sets the Alarm Led Color
        /// </summary>
        public LedColor Event15LedColor
        {
            get
            {
                return _Event15LedColor;
            }

            // LedColor follows the same compare-then-store rule, so repeatedly assigning the color
            // already held raises nothing.
            set
            {
                if (_Event15LedColor != value)
                {
                    _Event15LedColor = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event15LedColor"));
                }
            }
        }

        /// <summary>
        /// Undocumented vibration setting for event 15. It stores one VibrationMode value and
        /// notifies only when the mode differs from the stored one, the same way as
        /// Event14VibrationMode.
        /// </summary>
        public VibrationMode Event15VibrationMode
        {
            get
            {
                return _Event15VibrationMode;
            }

            set
            {
                if (_Event15VibrationMode != value)
                {
                    _Event15VibrationMode = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event15VibrationMode"));
                }
            }
        }

        /// <summary>
        /// The sound type to play when the event happens
        /// </summary>
        public SoundType Event15SoundType
        {
            get
            {
                return _Event15SoundType;
            }

            set
            {
                // Changing the sound type does not touch Event15ContinuousSound. A listener that
                // needs both values must handle two events when a caller changes both.
                if (_Event15SoundType != value)
                {
                    _Event15SoundType = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event15SoundType"));
                }
            }
        }

        /// <summary>
        /// Whether or not to play a continuous sound when the event is happening
        /// </summary>
        public bool Event15ContinuousSound
        {
            get
            {
                return _Event15ContinuousSound;
            }

            set
            {
                // A continuous-sound flag that already matches the incoming value is skipped, so
                // reapplying a whole settings set notifies only for the flags that actually
                // differ.
                if (_Event15ContinuousSound != value)
                {
                    _Event15ContinuousSound = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event15ContinuousSound"));
                }
            }
        }

        /**********  Event 16  **********/

        /// <summary>
        /// This value indicates the Event Category
        /// </summary>
        public EventCategory Event16Category
        {
            // Category getter for event 16; like every getter here it only returns its own field.
            get
            {
                return _Event16Category;
            }

            set
            {
                // Event 16 has the same set of settings as event 15 but its own backing fields.
                // Writing an Event16 property never changes or notifies an Event15 property.
                if (_Event16Category != value)
                {
                    _Event16Category = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event16Category"));
                }
            }
        }

        /// <summary>
        /// This value indicates the Event Type
        /// </summary>
        public EventType Event16Type
        {
            get
            {
                return _Event16Type;
            }

            set
            {
                if (_Event16Type != value)
                {
                    _Event16Type = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event16Type"));
                }
            }
        }

        /// <summary>
        /// This value indicates the Event Repeat Periot Type
        /// </summary>
        public uint Event16RepeatPeriod
        {
            get
            {
                return _Event16RepeatPeriod;
            }

            set
            {
                // No conversion or unit handling happens here: the uint passed in is the uint
                // stored and later returned by the getter.
                if (_Event16RepeatPeriod != value)
                {
                    _Event16RepeatPeriod = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event16RepeatPeriod"));
                }
            }
        }

        /// <summary>
        /// Event priority, the lower the value, the higher the priority
        /// </summary>
        public byte Event16Priority
        {
            get
            {
                return _Event16Priority;
            }

            set
            {
                // Events can share a priority. Storing 5 here succeeds even when Event15Priority
                // is already 5, because no uniqueness or ordering between events is checked.
                if (_Event16Priority != value)
                {
                    _Event16Priority = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event16Priority"));
                }
            }
        }

        /// <summary>
        /// Whenever this flag flips, one Event16CanBeAcknowledged notification is raised, after the
        /// new value is stored.
        /// </summary>
        public bool Event16CanBeAcknowledged
        {
            get
            {
                return _Event16CanBeAcknowledged;
            }

            set
            {
                if (_Event16CanBeAcknowledged != value)
                {
                    _Event16CanBeAcknowledged = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event16CanBeAcknowledged"));
                }
            }
        }

        /// <summary>
        /// Latching permission for event 16. It is kept apart from Event16LatchPopup, and the
        /// setter does not enforce any dependency between the two.
        /// </summary>
        public bool Event16CanBeLatched
        {
            get
            {
                return _Event16CanBeLatched;
            }

            set
            {
                if (_Event16CanBeLatched != value)
                {
                    _Event16CanBeLatched = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event16CanBeLatched"));
                }
            }
        }

        /// <summary>
        /// The vibration acknowledge flag is separate from Event16VibrationMode. Changing the mode
        /// never flips this flag, and flipping this flag never changes the mode.
        /// </summary>
        public bool Event16AcknowledgeVibration
        {
            get
            {
                return _Event16AcknowledgeVibration;
            }

            set
            {
                if (_Event16AcknowledgeVibration != value)
                {
                    _Event16AcknowledgeVibration = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event16AcknowledgeVibration"));
                }
            }
        }


        /// <summary>
        /// Assigning false when the field is already false is a no-op, so a caller clearing every
        /// acknowledge flag triggers events only for those that were true.
        /// </summary>
        public bool Event16AcknowledgeSound
        {
            get
            {
                return _Event16AcknowledgeSound;
            }

            set
            {
                if (_Event16AcknowledgeSound != value)
                {
                    _Event16AcknowledgeSound = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event16AcknowledgeSound"));
                }
            }
        }

        /// <summary>
        /// The LED acknowledge flag for event 16 uses the same guard. Only the change itself, not
        /// the act of assigning, produces a notification.
        /// </summary>
        public bool Event16AcknowledgeLed
        {
            get
            {
                return _Event16AcknowledgeLed;
            }

            set
            {
                if (_Event16AcknowledgeLed != value)
                {
                    _Event16AcknowledgeLed = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event16AcknowledgeLed"));
                }
            }
        }

        /// <summary>
        /// Popup acknowledge flag. Like the other Event16 flags it is stored as given, without
        /// checking Event16CanBeAcknowledged.
        /// </summary>
        public bool Event16AcknowledgeWithPopup
        {
            get
            {
                return _Event16AcknowledgeWithPopup;
            }

            set
            {
                if (_Event16AcknowledgeWithPopup != value)
                {
                    _Event16AcknowledgeWithPopup = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event16AcknowledgeWithPopup"));
                }
            }
        }

        /// <summary>
        /// The popup latch flag for event 16 is stored regardless of Event16CanBeLatched, so both
        /// true and false are accepted in either state of that flag.
        /// </summary>
        public bool Event16LatchPopup
        {
            get
            {
                return _Event16LatchPopup;
            }

            set
            {
                if (_Event16LatchPopup != value)
                {
                    _Event16LatchPopup = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event16LatchPopup"));
                }
            }
        }

        /// <summary>
        /// Reserved16 is a full uint with change notification like the named settings. Two writes
        /// of 0 in a row produce at most one event, and none at all if 0 was already stored.
        /// </summary>
        public uint Reserved16
        {
            get
            {
                return _Reserved16;
            }

            set
            {
                if (_Reserved16 != value)
                {
                    _Reserved16 = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Reserved16"));
                }
            }
        }

        /// <summary>
        /// Gets or sets the Alarm Led Color
        /// </summary>
        public LedColor Event16LedColor
        {
            get
            {
                return _Event16LedColor;
            }

            set
            {
                // Comparison uses the LedColor enum's value equality, so only a different
                // underlying value stores and notifies.
                if (_Event16LedColor != value)
                {
                    _Event16LedColor = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event16LedColor"));
                }
            }
        }

        /// <summary>
        /// Vibration pattern for event 16. Notification uses the literal name Event16VibrationMode,
        /// so listeners can tell it apart from the matching settings of other events.
        /// </summary>
        public VibrationMode Event16VibrationMode
        {
            get
            {
                return _Event16VibrationMode;
            }

            set
            {
                if (_Event16VibrationMode != value)
                {
                    _Event16VibrationMode = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event16VibrationMode"));
                }
            }
        }

        /// <summary>
        /// The sound type to play when the event happens
        /// </summary>
        public SoundType Event16SoundType
        {
            get
            {
                return _Event16SoundType;
            }

            set
            {
                // Assigning the same sound type twice in a row yields one notification at most:
                // the first call stores and notifies if the value changed, and the second finds
                // them equal.
                if (_Event16SoundType != value)
                {
                    _Event16SoundType = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event16SoundType"));
                }
            }
        }

        /// <summary>
        /// Whether or not to play a continuous sound when the event is happening
        /// </summary>
        public bool Event16ContinuousSound
        {
            get
            {
                return _Event16ContinuousSound;
            }

            set
            {
                // The flag is stored before notifying, so a listener that reads Event16SoundType
                // and Event16ContinuousSound together during this event sees the new flag value.
                if (_Event16ContinuousSound != value)
                {
                    _Event16ContinuousSound = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event16ContinuousSound"));
                }
            }
        }

        /**********  Event 17  *************/

        /// <summary>
        /// This value indicates the Event Category
        /// </summary>
        public EventCategory Event17Category
        {
            get
            {
                return _Event17Category;
            }

            set
            {
                // Reentrancy rule: a handler for this event that assigns the same category again
                // is a no-op because the guard finds them equal. Assigning a different category
                // raises a nested event before the outer invoke returns.
                if (_Event17Category != value)
                {
                    _Event17Category = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event17Category"));
                }
            }
        }

        /// <summary>
        /// This value indicates the Event Type
        /// </summary>
        public EventType Event17Type
        {
            get
            {
                return _Event17Type;
            }

            set
            {
                // The type for event 17 is stored without reference to Event17Category; the guard
                // only compares against the previous Event17Type.
                if (_Event17Type != value)
                {
                    _Event17Type = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event17Type"));
                }
            }
        }

        /// <summary>
        /// This value indicates the Event Repeat Periot Type
        /// </summary>
        public uint Event17RepeatPeriod
        {
            get
            {
                return _Event17RepeatPeriod;
            }

            set
            {
                // The period is replaced wholesale. Going from 10 to 20 stores 20 and raises one
                // event, and nothing accumulates or averages.
                if (_Event17RepeatPeriod != value)
                {
                    _Event17RepeatPeriod = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event17RepeatPeriod"));
                }
            }
        }

        /// <summary>
        /// Event priority, the lower the value, the higher the priority
        /// </summary>
        public byte Event17Priority
        {
            get
            {
                return _Event17Priority;
            }

            set
            {
                // Any byte is accepted. Setting 255 and then 0 raises two events, and the
                // summary's ordering makes 0 the higher of the two.
                if (_Event17Priority != value)
                {
                    _Event17Priority = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event17Priority"));
                }
            }
        }

        /// <summary>
        /// Acknowledge permission for event 17. Its notification is raised only after the field
        /// holds the new value.
        /// </summary>
        public bool Event17CanBeAcknowledged
        {
            get
            {
                return _Event17CanBeAcknowledged;
            }

            set
            {
                if (_Event17CanBeAcknowledged != value)
                {
                    _Event17CanBeAcknowledged = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event17CanBeAcknowledged"));
                }
            }
        }

        /// <summary>
        /// Latch permission for event 17, stored and notified independently of every other flag in
        /// the block.
        /// </summary>
        public bool Event17CanBeLatched
        {
            get
            {
                return _Event17CanBeLatched;
            }

            set
            {
                if (_Event17CanBeLatched != value)
                {
                    _Event17CanBeLatched = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event17CanBeLatched"));
                }
            }
        }

        /// <summary>
        /// When a caller sets this to true while it is already true, neither the field nor any
        /// listener is affected.
        /// </summary>
        public bool Event17AcknowledgeVibration
        {
            get
            {
                return _Event17AcknowledgeVibration;
            }

            set
            {
                if (_Event17AcknowledgeVibration != value)
                {
                    _Event17AcknowledgeVibration = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event17AcknowledgeVibration"));
                }
            }
        }


        /// <summary>
        /// The sound acknowledge flag is independent of Event17SoundType and
        /// Event17ContinuousSound. Each of the three notifies under its own name.
        /// </summary>
        public bool Event17AcknowledgeSound
        {
            get
            {
                return _Event17AcknowledgeSound;
            }

            set
            {
                if (_Event17AcknowledgeSound != value)
                {
                    _Event17AcknowledgeSound = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event17AcknowledgeSound"));
                }
            }
        }

        /// <summary>
        /// The LED acknowledge flag follows the guarded pattern, so a handler that sets it back to
        /// the value just stored does nothing.
        /// </summary>
        public bool Event17AcknowledgeLed
        {
            get
            {
                return _Event17AcknowledgeLed;
            }

            set
            {
                if (_Event17AcknowledgeLed != value)
                {
                    _Event17AcknowledgeLed = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event17AcknowledgeLed"));
                }
            }
        }

        /// <summary>
        /// Popup acknowledge flag for event 17. Flipping it twice, true then false, raises two
        /// events and ends at false.
        /// </summary>
        public bool Event17AcknowledgeWithPopup
        {
            get
            {
                return _Event17AcknowledgeWithPopup;
            }

            set
            {
                if (_Event17AcknowledgeWithPopup != value)
                {
                    _Event17AcknowledgeWithPopup = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event17AcknowledgeWithPopup"));
                }
            }
        }

        /// <summary>
        /// The latch-popup flag for event 17 uses the same compare, store, then notify order as
        /// every other setter here.
        /// </summary>
        public bool Event17LatchPopup
        {
            get
            {
                return _Event17LatchPopup;
            }

            set
            {
                if (_Event17LatchPopup != value)
                {
                    _Event17LatchPopup = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event17LatchPopup"));
                }
            }
        }

        /// <summary>
        /// Reserved17 is stored exactly as passed; values such as 0 and 4294967295 round-trip
        /// through the getter unchanged.
        /// </summary>
        public uint Reserved17
        {
            get
            {
                return _Reserved17;
            }

            set
            {
                if (_Reserved17 != value)
                {
                    _Reserved17 = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Reserved17"));
                }
            }
        }

        /// <summary>
        /// Gets or sets the Alarm Led Color
        /// </summary>
        public LedColor Event17LedColor
        {
            get
            {
                return _Event17LedColor;
            }

            set
            {
                // LED color for event 17. The guard runs before the store, so a different color is
                // written once and announced once.
                if (_Event17LedColor != value)
                {
                    _Event17LedColor = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event17LedColor"));
                }
            }
        }

        /// <summary>
        /// Vibration pattern for event 17. Like all setters here it does not validate the enum
        /// value before storing it.
        /// </summary>
        public VibrationMode Event17VibrationMode
        {
            get
            {
                return _Event17VibrationMode;
            }

            set
            {
                if (_Event17VibrationMode != value)
                {
                    _Event17VibrationMode = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event17VibrationMode"));
                }
            }
        }

        /// <summary>
        /// The sound type to play when the event happens
        /// </summary>
        public SoundType Event17SoundType
        {
            get
            {
                return _Event17SoundType;
            }

            set
            {
                // The sound type for event 17 is independent of Event17AcknowledgeSound; changing
                // one raises no notification for the other.
                if (_Event17SoundType != value)
                {
                    _Event17SoundType = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event17SoundType"));
                }
            }
        }

        /// <summary>
        /// Whether or not to play a continuous sound when the event is happening
        /// </summary>
        public bool Event17ContinuousSound
        {
            get
            {
                return _Event17ContinuousSound;
            }

            set
            {
                // Continuous-sound flag for event 17. Only true-to-false and false-to-true
                // transitions reach listeners.
                if (_Event17ContinuousSound != value)
                {
                    _Event17ContinuousSound = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event17ContinuousSound"));
                }
            }
        }

        /**********  Event 18  **********/

        /// <summary>
        /// This value indicates the Event Category
        /// </summary>
        public EventCategory Event18Category
        {
            get
            {
                return _Event18Category;
            }

            set
            {
                // Every subscriber attached to PropertyChanged is called for this one change in
                // the order it was subscribed, and all of them run before the setter returns to
                // its caller.
                if (_Event18Category != value)
                {
                    _Event18Category = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event18Category"));
                }
            }
        }

        /// <summary>
        /// This value indicates the Event Type
        /// </summary>
        public EventType Event18Type
        {
            get
            {
                return _Event18Type;
            }

            set
            {
                // The event type for event 18 is compared with the stored value first, so
                // resending the same type during a refresh stays silent.
                if (_Event18Type != value)
                {
                    _Event18Type = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event18Type"));
                }
            }
        }

        /// <summary>
        /// This value indicates the Event Repeat Periot Type
        /// </summary>
        public uint Event18RepeatPeriod
        {
            get
            {
                return _Event18RepeatPeriod;
            }

            set
            {
                // A uint period means 4294967295 is the largest storable value; larger counts
                // cannot reach this setter without a cast that wraps them.
                if (_Event18RepeatPeriod != value)
                {
                    _Event18RepeatPeriod = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event18RepeatPeriod"));
                }
            }
        }

        /// <summary>
        /// Event priority, the lower the value, the higher the priority
        /// </summary>
        public byte Event18Priority
        {
            get
            {
                return _Event18Priority;
            }

            set
            {
                // Priority for event 18. Because byte arithmetic in a caller promotes to int,
                // storing a computed value such as a base of 250 plus 10 requires an explicit
                // cast. Unchecked, that cast wraps 260 to 4.
                if (_Event18Priority != value)
                {
                    _Event18Priority = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event18Priority"));
                }
            }
        }

        /// <summary>
        /// Whether event 18 can be acknowledged. It is a plain stored bool, and no setter of
        /// another flag reads it.
        /// </summary>
        public bool Event18CanBeAcknowledged
        {
            get
            {
                return _Event18CanBeAcknowledged;
            }

            set
            {
                if (_Event18CanBeAcknowledged != value)
                {
                    _Event18CanBeAcknowledged = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event18CanBeAcknowledged"));
                }
            }
        }

        /// <summary>
        /// Whether event 18 can be latched. The value passed is kept as is and announced only when
        /// it changes.
        /// </summary>
        public bool Event18CanBeLatched
        {
            get
            {
                return _Event18CanBeLatched;
            }

            set
            {
                if (_Event18CanBeLatched != value)
                {
                    _Event18CanBeLatched = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event18CanBeLatched"));
                }
            }
        }

        /// <summary>
        /// The vibration acknowledge flag for event 18 is stored without looking at
        /// Event18VibrationMode.
        /// </summary>
        public bool Event18AcknowledgeVibration
        {
            get
            {
                return _Event18AcknowledgeVibration;
            }

            set
            {
                if (_Event18AcknowledgeVibration != value)
                {
                    _Event18AcknowledgeVibration = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event18AcknowledgeVibration"));
                }
            }
        }


        /// <summary>
        /// The sound acknowledge flag for event 18. Setting it false, then false again, produces at
        /// most one event.
        /// </summary>
        public bool Event18AcknowledgeSound
        {
            get
            {
                return _Event18AcknowledgeSound;
            }

            set
            {
                if (_Event18AcknowledgeSound != value)
                {
                    _Event18AcknowledgeSound = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event18AcknowledgeSound"));
                }
            }
        }

        /// <summary>
        /// The LED acknowledge flag for event 18, kept apart from Event18LedColor.
        /// </summary>
        public bool Event18AcknowledgeLed
        {
            get
            {
                return _Event18AcknowledgeLed;
            }

            set
            {
                if (_Event18AcknowledgeLed != value)
                {
                    _Event18AcknowledgeLed = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event18AcknowledgeLed"));
                }
            }
        }

        /// <summary>
        /// The popup acknowledge flag for event 18. Its notification name must match the property
        /// name for name-based listeners to react.
        /// </summary>
        public bool Event18AcknowledgeWithPopup
        {
            get
            {
                return _Event18AcknowledgeWithPopup;
            }

            set
            {
                if (_Event18AcknowledgeWithPopup != value)
                {
                    _Event18AcknowledgeWithPopup = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event18AcknowledgeWithPopup"));
                }
            }
        }

        /// <summary>
        /// The latch-popup flag for event 18. It is stored and announced independently of
        /// Event18CanBeLatched.
        /// </summary>
        public bool Event18LatchPopup
        {
            get
            {
                return _Event18LatchPopup;
            }

            set
            {
                if (_Event18LatchPopup != value)
                {
                    _Event18LatchPopup = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event18LatchPopup"));
                }
            }
        }

        /// <summary>
        /// Reserved18 behaves like the other uint settings: it has no range check, and it notifies
        /// only when the value differs.
        /// </summary>
        public uint Reserved18
        {
            get
            {
                return _Reserved18;
            }

            set
            {
                if (_Reserved18 != value)
                {
                    _Reserved18 = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Reserved18"));
                }
            }
        }

        /// <summary>
        /// Gets or sets the Alarm Led Color
        /// </summary>
        public LedColor Event18LedColor
        {
            get
            {
                return _Event18LedColor;
            }

            set
            {
                // A new LED color for event 18 is stored before listeners run, so they observe the
                // updated color.
                if (_Event18LedColor != value)
                {
                    _Event18LedColor = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event18LedColor"));
                }
            }
        }

        /// <summary>
        /// The vibration pattern for event 18 uses the usual guarded setter; equal modes are
        /// ignored.
        /// </summary>
        public VibrationMode Event18VibrationMode
        {
            get
            {
                return _Event18VibrationMode;
            }

            set
            {
                if (_Event18VibrationMode != value)
                {
                    _Event18VibrationMode = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event18VibrationMode"));
                }
            }
        }

        /// <summary>
        /// The sound type to play when the event happens
        /// </summary>
        public SoundType Event18SoundType
        {
            get
            {
                return _Event18SoundType;
            }

            set
            {
                // The sound type for event 18. A different value stores and raises one
                // Event18SoundType notification.
                if (_Event18SoundType != value)
                {
                    _Event18SoundType = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event18SoundType"));
                }
            }
        }

        /// <summary>
        /// Whether or not to play a continuous sound when the event is happening
        /// </summary>
        public bool Event18ContinuousSound
        {
            get
            {
                return _Event18ContinuousSound;
            }

            set
            {
                // Continuous-sound flag for event 18. Reassigning the current value leaves
                // listeners undisturbed.
                if (_Event18ContinuousSound != value)
                {
                    _Event18ContinuousSound = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event18ContinuousSound"));
                }
            }
        }

        /**********  Event 19  *************/

        /// <summary>
        /// This value indicates the Event Category
        /// </summary>
        public EventCategory Event19Category
        {
            get
            {
                return _Event19Category;
            }

            set
            {
                if (_Event19Category != value)
                {
                    _Event19Category = value;
                    // The null-conditional reads the PropertyChanged delegate once. A handler that
                    // unsubscribes during this notification does not stop the remaining handlers
                    // of this same round from running.
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event19Category"));
                }
            }
        }

        /// <summary>
        /// This value indicates the Event Type
        /// </summary>
        public EventType Event19Type
        {
            get
            {
                return _Event19Type;
            }

            set
            {
                // The event type for event 19 is stored without checks. Validating it against the
                // category or the priority is not done anywhere in these setters.
                if (_Event19Type != value)
                {
                    _Event19Type = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event19Type"));
                }
            }
        }

        /// <summary>
        /// This value indicates the Event Repeat Periot Type
        /// </summary>
        public uint Event19RepeatPeriod
        {
            get
            {
                return _Event19RepeatPeriod;
            }

            set
            {
                // The repeat period for event 19. Storing 0 after 60 raises one event, and storing
                // 0 again raises none.
                if (_Event19RepeatPeriod != value)
                {
                    _Event19RepeatPeriod = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event19RepeatPeriod"));
                }
            }
        }

        /// <summary>
        /// Event priority, the lower the value, the higher the priority
        /// </summary>
        public byte Event19Priority
        {
            get
            {
                return _Event19Priority;
            }

            set
            {
                // Priority for event 19, limited by its byte type to 0 through 255. Equal
                // priorities across events are allowed.
                if (_Event19Priority != value)
                {
                    _Event19Priority = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event19Priority"));
                }
            }
        }

        /// <summary>
        /// Acknowledge permission for event 19. It is a stored bool with change-only notification.
        /// </summary>
        public bool Event19CanBeAcknowledged
        {
            get
            {
                return _Event19CanBeAcknowledged;
            }

            set
            {
                if (_Event19CanBeAcknowledged != value)
                {
                    _Event19CanBeAcknowledged = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event19CanBeAcknowledged"));
                }
            }
        }

        /// <summary>
        /// Latch permission for event 19. The setter does not clear Event19LatchPopup when this
        /// becomes false.
        /// </summary>
        public bool Event19CanBeLatched
        {
            get
            {
                return _Event19CanBeLatched;
            }

            set
            {
                if (_Event19CanBeLatched != value)
                {
                    _Event19CanBeLatched = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event19CanBeLatched"));
                }
            }
        }

        /// <summary>
        /// The vibration acknowledge flag for event 19, independent of the other acknowledge
        /// outputs.
        /// </summary>
        public bool Event19AcknowledgeVibration
        {
            get
            {
                return _Event19AcknowledgeVibration;
            }

            set
            {
                if (_Event19AcknowledgeVibration != value)
                {
                    _Event19AcknowledgeVibration = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event19AcknowledgeVibration"));
                }
            }
        }


        /// <summary>
        /// The sound acknowledge flag for event 19. The guard keeps duplicate writes from reaching
        /// listeners.
        /// </summary>
        public bool Event19AcknowledgeSound
        {
            get
            {
                return _Event19AcknowledgeSound;
            }

            set
            {
                if (_Event19AcknowledgeSound != value)
                {
                    _Event19AcknowledgeSound = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event19AcknowledgeSound"));
                }
            }
        }

        /// <summary>
        /// The LED acknowledge flag for event 19. Its field is written first and the event is
        /// raised second.
        /// </summary>
        public bool Event19AcknowledgeLed
        {
            get
            {
                return _Event19AcknowledgeLed;
            }

            set
            {
                if (_Event19AcknowledgeLed != value)
                {
                    _Event19AcknowledgeLed = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event19AcknowledgeLed"));
                }
            }
        }

        /// <summary>
        /// The popup acknowledge flag for event 19. It can be true while Event19CanBeAcknowledged
        /// is false, since nothing couples them.
        /// </summary>
        public bool Event19AcknowledgeWithPopup
        {
            get
            {
                return _Event19AcknowledgeWithPopup;
            }

            set
            {
                if (_Event19AcknowledgeWithPopup != value)
                {
                    _Event19AcknowledgeWithPopup = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event19AcknowledgeWithPopup"));
                }
            }
        }

        /// <summary>
        /// The latch-popup flag for event 19, stored exactly as given.
        /// </summary>
        public bool Event19LatchPopup
        {
            get
            {
                return _Event19LatchPopup;
            }

            set
            {
                if (_Event19LatchPopup != value)
                {
                    _Event19LatchPopup = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event19LatchPopup"));
                }
            }
        }

        /// <summary>
        /// Reserved19 is notified under its own name, so listeners filtering by name can ignore it
        /// or react to it like any setting.
        /// </summary>
        public uint Reserved19
        {
            get
            {
                return _Reserved19;
            }

            set
            {
                if (_Reserved19 != value)
                {
                    _Reserved19 = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Reserved19"));
                }
            }
        }

        /// <summary>
        /// Gets or sets the Alarm Led Color
        /// </summary>
        public LedColor Event19LedColor
        {
            get
            {
                return _Event19LedColor;
            }

            set
            {
                // The LED color for event 19. The compare-then-store rule means only an actual
                // color change is announced.
                if (_Event19LedColor != value)
                {
                    _Event19LedColor = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event19LedColor"));
                }
            }
        }

        /// <summary>
        /// The vibration pattern for event 19. It is independent of Event19AcknowledgeVibration.
        /// </summary>
        public VibrationMode Event19VibrationMode
        {
            get
            {
                return _Event19VibrationMode;
            }

            set
            {
                if (_Event19VibrationMode != value)
                {
                    _Event19VibrationMode = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event19VibrationMode"));
                }
            }
        }

        /// <summary>
        /// The sound type to play when the event happens
        /// </summary>
        public SoundType Event19SoundType
        {
            get
            {
                return _Event19SoundType;
            }

            set
            {
                // The sound type for event 19. One notification is raised per real change, after
                // the new type is stored.
                if (_Event19SoundType != value)
                {
                    _Event19SoundType = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event19SoundType"));
                }
            }
        }

        /// <summary>
        /// Whether or not to play a continuous sound when the event is happening
        /// </summary>
        public bool Event19ContinuousSound
        {
            get
            {
                return _Event19ContinuousSound;
            }

            set
            {
                // Continuous-sound flag for event 19. Flipping it twice restores the original
                // value and produces two events.
                if (_Event19ContinuousSound != value)
                {
                    _Event19ContinuousSound = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event19ContinuousSound"));
                }
            }
        }

        /**********  Event 20  **********/


        /// <summary>
        /// This value indicates the Event Category
        /// </summary>
        public EventCategory Event20Category
        {
            get
            {
                return _Event20Category;
            }

            set
            {
                // Category for event 20. Like the other events it has its own backing field and
                // notification name, so changes here never affect events 14 through 19.
                if (_Event20Category != value)
                {
                    _Event20Category = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event20Category"));
                }
            }
        }

        /// <summary>
        /// This value indicates the Event Type
        /// </summary>
        public EventType Event20Type
        {
            get
            {
                return _Event20Type;
            }

            set
            {
                // The event type for event 20. The guard and the notification order match every
                // other setter in the class.
                if (_Event20Type != value)
                {
                    _Event20Type = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event20Type"));
                }
            }
        }

        /// <summary>
        /// This value indicates the Event Repeat Periot Type
        /// </summary>
        public uint Event20RepeatPeriod
        {
            get
            {
                return _Event20RepeatPeriod;
            }

            set
            {
                // The repeat period for event 20 accepts the full uint range without clamping;
                // 4294967295 is stored as given.
                if (_Event20RepeatPeriod != value)
                {
                    _Event20RepeatPeriod = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event20RepeatPeriod"));
                }
            }
        }

        /// <summary>
        /// Event priority, the lower the value, the higher the priority
        /// </summary>
        public byte Event20Priority
        {
            get
            {
                return _Event20Priority;
            }

            set
            {
                // Priority for event 20. Any byte value is stored, and only a change from the
                // current value notifies.
                if (_Event20Priority != value)
                {
                    _Event20Priority = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event20Priority"));
                }
            }
        }

        /// <summary>
        /// Acknowledge permission for event 20. It is stored independently of the Event20
        /// acknowledge output flags that follow.
        /// </summary>
        public bool Event20CanBeAcknowledged
        {
            get
            {
                return _Event20CanBeAcknowledged;
            }

            set
            {
                if (_Event20CanBeAcknowledged != value)
                {
                    _Event20CanBeAcknowledged = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event20CanBeAcknowledged"));
                }
            }
        }

        /// <summary>
        /// Latch permission for event 20. The setter does not touch Event20LatchPopup.
        /// </summary>
        public bool Event20CanBeLatched
        {
            get
            {
                return _Event20CanBeLatched;
            }

            set
            {
                if (_Event20CanBeLatched != value)
                {
                    _Event20CanBeLatched = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event20CanBeLatched"));
                }
            }
        }

        /// <summary>
        /// The vibration acknowledge flag for event 20. It notifies only on a transition between
        /// false and true.
        /// </summary>
        public bool Event20AcknowledgeVibration
        {
            get
            {
                return _Event20AcknowledgeVibration;
            }

            set
            {
                if (_Event20AcknowledgeVibration != value)
                {
                    _Event20AcknowledgeVibration = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event20AcknowledgeVibration"));
                }
            }
        }


        /// <summary>
        /// The sound acknowledge flag for event 20. Duplicate assignments are filtered by the
        /// inequality guard.
        /// </summary>
        public bool Event20AcknowledgeSound
        {
            get
            {
                return _Event20AcknowledgeSound;
            }

            set
            {
                if (_Event20AcknowledgeSound != value)
                {
                    _Event20AcknowledgeSound = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event20AcknowledgeSound"));
                }
            }
        }

        /// <summary>
        /// The LED acknowledge flag for event 20. The new value is in the field before any handler
        /// runs.
        /// </summary>
        public bool Event20AcknowledgeLed
        {
            get
            {
                return _Event20AcknowledgeLed;
            }

            set
            {
                if (_Event20AcknowledgeLed != value)
                {
                    _Event20AcknowledgeLed = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event20AcknowledgeLed"));
                }
            }
        }

        /// <summary>
        /// The popup acknowledge flag for event 20. It can be set in any combination with
        /// Event20LatchPopup.
        /// </summary>
        public bool Event20AcknowledgeWithPopup
        {
            get
            {
                return _Event20AcknowledgeWithPopup;
            }

            set
            {
                if (_Event20AcknowledgeWithPopup != value)
                {
                    _Event20AcknowledgeWithPopup = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event20AcknowledgeWithPopup"));
                }
            }
        }

        /// <summary>
        /// The latch-popup flag for event 20. It uses the same change-only setter, so reapplying an
        /// unchanged value raises no event.
        /// </summary>
        public bool Event20LatchPopup
        {
            get
            {
                return _Event20LatchPopup;
            }

            set
            {
                // The comparison is against the value currently stored. A handler that sets this
                // flag back inside its own notification triggers one further event, and only if
                // the value it writes differs.
                if (_Event20LatchPopup != value)
                {
                    _Event20LatchPopup = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event20LatchPopup"));
                }
            }
        }
    }
}
