/*
 * Holds per-event feedback settings for events 08 to 14 as bindable properties of
 * EventsFeedbackSettings, which derives from ProtocolData. Every property uses one pattern: the
 * getter returns its backing field, and the setter compares the incoming value with the stored
 * one, writes it, then raises PropertyChanged with the property's name, so listeners only hear
 * about real changes. Events 09 to 13 each have the same sixteen members in the same order. Event
 * 08 has only its continuous-sound flag here, and event 14 has its first thirteen members. No
 * setter validates, clamps or couples values.
 */
namespace Eldalio.AccuRad.PrdComm {
	/// <summary>Stores and get the events feedback settings</summary>
	public partial class EventsFeedbackSettings : ProtocolData {
		/// <summary>
		/// Event08ContinuousSound uses the shared setter pattern, and the three steps inside it
		/// work the same way in every property below.
		/// </summary>
		public bool Event08ContinuousSound {
			// The getter has no side effects and raises nothing, so bindings can read it as often
			// as they like.
			get => _Event08ContinuousSound;
			set {
				// Assigning the value already stored is a no-op, with no write and no
				// notification. For example, setting true twice in a row raises PropertyChanged
				// once, on the first call only.
				if (_Event08ContinuousSound != value) {
					// The field is written before the event fires, so a handler that reads
					// Event08ContinuousSound inside its callback already sees the new value.
					_Event08ContinuousSound = value;
					// The null-conditional call skips the event when nothing is subscribed.
					// Handlers run synchronously on the setter's thread before the setter returns,
					// and an exception thrown by a handler propagates out of the setter after the
					// field has already changed. The name string must equal the property name
					// exactly because listeners match on it, so renaming a property without
					// editing its literal leaves bindings silent.
					PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("Event08ContinuousSound"));
				}
			}
		}

		/// <summary>
		/// Event09Category opens the Event09 block. Enum values are compared by their underlying
		/// number, so any cast integer is accepted and stored, even one that names no member of
		/// EventCategory.
		/// </summary>
		public EventCategory	Event09Category {
			get => _Event09Category;
			set {
				if (_Event09Category != value) {
					_Event09Category = value;
					PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("Event09Category"));
				}
			}
		}

		/// <summary>
		/// Event09Type is stored as given, and the setter rejects no combination of category and
		/// type.
		/// </summary>
		public	EventType		Event09Type {
			get => _Event09Type;
			set {
				if (_Event09Type != value) {
					_Event09Type = value;
					// A handler that assigns a different value to this same property re-enters the
					// setter and raises a nested event before the outer Invoke returns. Assigning
					// the value that is already stored stops there because of the inequality
					// guard.
					PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("Event09Type"));
				}
			}
		}

		/// <summary>
		/// Event09RepeatPeriod is a uint, so it ranges from 0 to 4294967295. Zero and the maximum
		/// are both stored without checks, and a negative number cannot reach the setter without an
		/// explicit cast.
		/// </summary>
		public uint             Event09RepeatPeriod {
			get => _Event09RepeatPeriod;
			set {
				if (_Event09RepeatPeriod != value) {
					_Event09RepeatPeriod = value;
					PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("Event09RepeatPeriod"));
				}
			}
		}

		/// <summary>
		/// Event09Priority is a single byte, 0 to 255. Callers holding an int must cast, and in an
		/// unchecked context (byte)300 wraps to 44, which the setter stores like any other value.
		/// </summary>
		public byte				Event09Priority {
			get => _Event09Priority;
			set {
				if (_Event09Priority != value) {
					_Event09Priority = value;
					PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("Event09Priority"));
				}
			}
		}

		/// <summary>
		/// Event09CanBeAcknowledged does not touch the four Event09Acknowledge flags below, so
		/// clearing it leaves their stored values unchanged.
		/// </summary>
		public bool Event09CanBeAcknowledged {
			get => _Event09CanBeAcknowledged;
			set {
				if (_Event09CanBeAcknowledged != value) {
					_Event09CanBeAcknowledged = value;
					// Booleans compare by value, so the sequence true, false, true starting from
					// false raises three events, one per call, because each call changes the
					// stored value.
					PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("Event09CanBeAcknowledged"));
				}
			}
		}

		/// <summary>
		/// Event09CanBeLatched and Event09LatchPopup are separate fields with separate
		/// notifications, and setting one never changes or re-notifies the other.
		/// </summary>
		public bool Event09CanBeLatched {
			get => _Event09CanBeLatched;
			set {
				if (_Event09CanBeLatched != value) {
					_Event09CanBeLatched = value;
					PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("Event09CanBeLatched"));
				}
			}
		}

		/// <summary>
		/// The Event09Acknowledge flags for vibration, sound, LED and popup are four independent
		/// booleans, and each raises its own change event.
		/// </summary>
		public bool Event09AcknowledgeVibration {
			get => _Event09AcknowledgeVibration;
			set {
				if (_Event09AcknowledgeVibration != value) {
					_Event09AcknowledgeVibration = value;
					PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("Event09AcknowledgeVibration"));
				}
			}
		}

		public bool Event09AcknowledgeSound {
			get => _Event09AcknowledgeSound;
			set {
				if (_Event09AcknowledgeSound != value) {
					_Event09AcknowledgeSound = value;
					PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("Event09AcknowledgeSound"));
				}
			}
		}

		public bool Event09AcknowledgeLed {
			get => _Event09AcknowledgeLed;
			set {
				if (_Event09AcknowledgeLed != value) {
					_Event09AcknowledgeLed = value;
					PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("Event09AcknowledgeLed"));
				}
			}
		}

		/// <summary>
		/// There is no batching across properties. Toggling all four acknowledge flags from false
		/// to true raises four separate PropertyChanged events, one per property that actually
		/// changed.
		/// </summary>
		public bool Event09AcknowledgeWithPopup {
			get => _Event09AcknowledgeWithPopup;
			set {
				if (_Event09AcknowledgeWithPopup != value) {
					_Event09AcknowledgeWithPopup = value;
					PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("Event09AcknowledgeWithPopup"));
				}
			}
		}

		/// <summary>
		/// Event09LatchPopup can be true while Event09CanBeLatched is false, and the setter keeps
		/// that combination without correction.
		/// </summary>
		public bool Event09LatchPopup {
			get => _Event09LatchPopup;
			set {
				if (_Event09LatchPopup != value) {
					_Event09LatchPopup = value;
					PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("Event09LatchPopup"));
				}
			}
		}


		/// <summary>
		/// Reserved09 behaves like any other property here: it stores any uint and notifies on
		/// change, and the setter applies no interpretation to the value.
		/// </summary>
		public uint Reserved09 {
			get => _Reserved09;
			set {
				if (_Reserved09 != value) {
					_Reserved09 = value;
					PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("Reserved09"));
				}
			}
		}

		/// <summary>
		/// Event09LedColor is set independently of Event09AcknowledgeLed, so a colour is kept even
		/// when the LED acknowledge flag is false. Vibration mode and sound type relate to their
		/// acknowledge flags in the same way.
		/// </summary>
		public LedColor	Event09LedColor {
			get => _Event09LedColor;
			set {
				if (_Event09LedColor != value) {
					_Event09LedColor = value;
					PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("Event09LedColor"));
				}
			}
		}

		/// <summary>
		/// PropertyChangedEventArgs carries only the property name. A handler that needs the
		/// previous Event09VibrationMode must have kept it itself, because by the time the event
		/// fires the field already holds the new value.
		/// </summary>
		public VibrationMode Event09VibrationMode {
			get => _Event09VibrationMode;
			set {
				if (_Event09VibrationMode != value) {
					_Event09VibrationMode = value;
					PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("Event09VibrationMode"));
				}
			}
		}

		/// <summary>
		/// Event09SoundType and Event09ContinuousSound below share no state beyond the common
		/// PropertyChanged event.
		/// </summary>
		public SoundType Event09SoundType {
			get => _Event09SoundType;
			set {
				if (_Event09SoundType != value) {
					_Event09SoundType = value;
					PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("Event09SoundType"));
				}
			}
		}

		/// <summary>
		/// Event09ContinuousSound closes the sixteen-member Event09 block, and Event10 to Event13
		/// repeat the same members in the same order.
		/// </summary>
		public bool Event09ContinuousSound {
			get => _Event09ContinuousSound;
			set {
				if (_Event09ContinuousSound != value) {
					_Event09ContinuousSound = value;
					PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("Event09ContinuousSound"));
				}
			}
		}

		/// <summary>
		/// Event10Category starts a block that mirrors Event09 member for member, with the field
		/// names and string literals changed to Event10. When a block is copied to add another
		/// event, every field reference and every literal must be renamed, because a leftover
		/// Event09 string would notify listeners of the wrong property.
		/// </summary>
		public EventCategory	Event10Category {
			get => _Event10Category;
			set {
				if (_Event10Category != value) {
					_Event10Category = value;
					// The compiler does not check this literal against the property name, so a
					// typo here compiles and silently breaks listeners.
					PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("Event10Category"));
				}
			}
		}

		public	EventType		Event10Type {
			get => _Event10Type;
			set {
				if (_Event10Type != value) {
					_Event10Type = value;
					PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("Event10Type"));
				}
			}
		}

		/// <summary>
		/// The inequality test is an exact integer comparison. Setting 1000 and then 1000 again
		/// raises one event, while setting 1000 and then 1001 raises two.
		/// </summary>
		public uint             Event10RepeatPeriod {
			get => _Event10RepeatPeriod;
			set {
				if (_Event10RepeatPeriod != value) {
					_Event10RepeatPeriod = value;
					PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("Event10RepeatPeriod"));
				}
			}
		}

		/// <summary>
		/// Event10Priority stores whole byte values, and no rule across events orders them or
		/// forbids Event10 and Event11 from holding the same priority.
		/// </summary>
		public byte				Event10Priority {
			get => _Event10Priority;
			set {
				if (_Event10Priority != value) {
					_Event10Priority = value;
					PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("Event10Priority"));
				}
			}
		}

		public bool Event10CanBeAcknowledged {
			get => _Event10CanBeAcknowledged;
			set {
				if (_Event10CanBeAcknowledged != value) {
					_Event10CanBeAcknowledged = value;
					PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("Event10CanBeAcknowledged"));
				}
			}
		}

		public bool Event10CanBeLatched {
			get => _Event10CanBeLatched;
			set {
				if (_Event10CanBeLatched != value) {
					_Event10CanBeLatched = value;
					PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("Event10CanBeLatched"));
				}
			}
		}

		public bool Event10AcknowledgeVibration {
			get => _Event10AcknowledgeVibration;
			set {
				if (_Event10AcknowledgeVibration != value) {
					_Event10AcknowledgeVibration = value;
					PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("Event10AcknowledgeVibration"));
				}
			}
		}

		public bool Event10AcknowledgeSound {
			get => _Event10AcknowledgeSound;
			set {
				if (_Event10AcknowledgeSound != value) {
					_Event10AcknowledgeSound = value;
					PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("Event10AcknowledgeSound"));
				}
			}
		}

		public bool Event10AcknowledgeLed {
			get => _Event10AcknowledgeLed;
			set {
				if (_Event10AcknowledgeLed != value) {
					_Event10AcknowledgeLed = value;
					PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("Event10AcknowledgeLed"));
				}
			}
		}

		public bool Event10AcknowledgeWithPopup {
			get => _Event10AcknowledgeWithPopup;
			set {
				if (_Event10AcknowledgeWithPopup != value) {
					_Event10AcknowledgeWithPopup = value;
					PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("Event10AcknowledgeWithPopup"));
				}
			}
		}

		public bool Event10LatchPopup {
			get => _Event10LatchPopup;
			set {
				if (_Event10LatchPopup != value) {
					_Event10LatchPopup = value;
					PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("Event10LatchPopup"));
				}
			}
		}


		public uint Reserved10 {
			get => _Reserved10;
			set {
				if (_Reserved10 != value) {
					_Reserved10 = value;
					PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("Reserved10"));
				}
			}
		}

		public LedColor	Event10LedColor {
			get => _Event10LedColor;
			set {
				if (_Event10LedColor != value) {
					_Event10LedColor = value;
					PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("Event10LedColor"));
				}
			}
		}

		public VibrationMode Event10VibrationMode {
			get => _Event10VibrationMode;
			set {
				if (_Event10VibrationMode != value) {
					_Event10VibrationMode = value;
					PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("Event10VibrationMode"));
				}
			}
		}

		public SoundType Event10SoundType {
			get => _Event10SoundType;
			set {
				if (_Event10SoundType != value) {
					_Event10SoundType = value;
					PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("Event10SoundType"));
				}
			}
		}

		public bool Event10ContinuousSound {
			get => _Event10ContinuousSound;
			set {
				if (_Event10ContinuousSound != value) {
					_Event10ContinuousSound = value;
					PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("Event10ContinuousSound"));
				}
			}
		}

		/// <summary>
		/// Event11 repeats the layout again. Each block touches only its own fields, so changing an
		/// Event11 property never raises a notification named for another event.
		/// </summary>
		public EventCategory	Event11Category {
			get => _Event11Category;
			set {
				if (_Event11Category != value) {
					_Event11Category = value;
					PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("Event11Category"));
				}
			}
		}

		public	EventType		Event11Type {
			get => _Event11Type;
			set {
				if (_Event11Type != value) {
					_Event11Type = value;
					PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("Event11Type"));
				}
			}
		}

		/// <summary>
		/// Zero gets no special handling in this setter; it is compared and stored like any other
		/// uint.
		/// </summary>
		public uint             Event11RepeatPeriod {
			get => _Event11RepeatPeriod;
			set {
				if (_Event11RepeatPeriod != value) {
					_Event11RepeatPeriod = value;
					PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("Event11RepeatPeriod"));
				}
			}
		}

		public byte				Event11Priority {
			get => _Event11Priority;
			set {
				if (_Event11Priority != value) {
					_Event11Priority = value;
					PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("Event11Priority"));
				}
			}
		}

		public bool Event11CanBeAcknowledged {
			get => _Event11CanBeAcknowledged;
			set {
				if (_Event11CanBeAcknowledged != value) {
					_Event11CanBeAcknowledged = value;
					PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("Event11CanBeAcknowledged"));
				}
			}
		}

		public bool Event11CanBeLatched {
			get => _Event11CanBeLatched;
			set {
				if (_Event11CanBeLatched != value) {
					_Event11CanBeLatched = value;
					PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("Event11CanBeLatched"));
				}
			}
		}

		public bool Event11AcknowledgeVibration {
			get => _Event11AcknowledgeVibration;
			set {
				if (_Event11AcknowledgeVibration != value) {
					_Event11AcknowledgeVibration = value;
					PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("Event11AcknowledgeVibration"));
				}
			}
		}

		public bool Event11AcknowledgeSound {
			get => _Event11AcknowledgeSound;
			set {
				if (_Event11AcknowledgeSound != value) {
					_Event11AcknowledgeSound = value;
					PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("Event11AcknowledgeSound"));
				}
			}
		}

		public bool Event11AcknowledgeLed {
			get => _Event11AcknowledgeLed;
			set {
				if (_Event11AcknowledgeLed != value) {
					_Event11AcknowledgeLed = value;
					PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("Event11AcknowledgeLed"));
				}
			}
		}

		public bool Event11AcknowledgeWithPopup {
			get => _Event11AcknowledgeWithPopup;
			set {
				if (_Event11AcknowledgeWithPopup != value) {
					_Event11AcknowledgeWithPopup = value;
					PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("Event11AcknowledgeWithPopup"));
				}
			}
		}

		public bool Event11LatchPopup {
			get => _Event11LatchPopup;
			set {
				if (_Event11LatchPopup != value) {
					_Event11LatchPopup = value;
					PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("Event11LatchPopup"));
				}
			}
		}


		public uint Reserved11 {
			get => _Reserved11;
			set {
				if (_Reserved11 != value) {
					_Reserved11 = value;
					PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("Reserved11"));
				}
			}
		}

		public LedColor	Event11LedColor {
			get => _Event11LedColor;
			set {
				if (_Event11LedColor != value) {
					_Event11LedColor = value;
					PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("Event11LedColor"));
				}
			}
		}

		public VibrationMode Event11VibrationMode {
			get => _Event11VibrationMode;
			set {
				if (_Event11VibrationMode != value) {
					_Event11VibrationMode = value;
					PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("Event11VibrationMode"));
				}
			}
		}

		public SoundType Event11SoundType {
			get => _Event11SoundType;
			set {
				if (_Event11SoundType != value) {
					_Event11SoundType = value;
					PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("Event11SoundType"));
				}
			}
		}

		public bool Event11ContinuousSound {
			get => _Event11ContinuousSound;
			set {
				if (_Event11ContinuousSound != value) {
					_Event11ContinuousSound = value;
					PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("Event11ContinuousSound"));
				}
			}
		}

		/// <summary>
		/// Event12 keeps the same sixteen members. A handler learns which event changed only from
		/// the name prefix in PropertyChangedEventArgs, for example Event12Priority versus
		/// Event11Priority.
		/// </summary>
		public EventCategory	Event12Category {
			get => _Event12Category;
			set {
				if (_Event12Category != value) {
					_Event12Category = value;
					PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("Event12Category"));
				}
			}
		}

		/// <summary>
		/// Listeners that subscribe after values were set receive nothing for those earlier
		/// changes, and must read the getters to learn the current state.
		/// </summary>
		public	EventType		Event12Type {
			get => _Event12Type;
			set {
				if (_Event12Type != value) {
					_Event12Type = value;
					PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("Event12Type"));
				}
			}
		}

		/// <summary>
		/// Because the guard compares before writing, a binding that pushes back the
		/// Event12RepeatPeriod value it just read causes no event and so cannot loop.
		/// </summary>
		public uint             Event12RepeatPeriod {
			get => _Event12RepeatPeriod;
			set {
				if (_Event12RepeatPeriod != value) {
					_Event12RepeatPeriod = value;
					PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("Event12RepeatPeriod"));
				}
			}
		}

		public byte				Event12Priority {
			get => _Event12Priority;
			set {
				if (_Event12Priority != value) {
					_Event12Priority = value;
					PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("Event12Priority"));
				}
			}
		}

		public bool Event12CanBeAcknowledged {
			get => _Event12CanBeAcknowledged;
			set {
				if (_Event12CanBeAcknowledged != value) {
					_Event12CanBeAcknowledged = value;
					PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("Event12CanBeAcknowledged"));
				}
			}
		}

		public bool Event12CanBeLatched {
			get => _Event12CanBeLatched;
			set {
				if (_Event12CanBeLatched != value) {
					_Event12CanBeLatched = value;
					PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("Event12CanBeLatched"));
				}
			}
		}

		public bool Event12AcknowledgeVibration {
			get => _Event12AcknowledgeVibration;
			set {
				if (_Event12AcknowledgeVibration != value) {
					_Event12AcknowledgeVibration = value;
					PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("Event12AcknowledgeVibration"));
				}
			}
		}

		public bool Event12AcknowledgeSound {
			get => _Event12AcknowledgeSound;
			set {
				if (_Event12AcknowledgeSound != value) {
					_Event12AcknowledgeSound = value;
					PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("Event12AcknowledgeSound"));
				}
			}
		}

		public bool Event12AcknowledgeLed {
			get => _Event12AcknowledgeLed;
			set {
				if (_Event12AcknowledgeLed != value) {
					_Event12AcknowledgeLed = value;
					PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("Event12AcknowledgeLed"));
				}
			}
		}

		public bool Event12AcknowledgeWithPopup {
			get => _Event12AcknowledgeWithPopup;
			set {
				if (_Event12AcknowledgeWithPopup != value) {
					_Event12AcknowledgeWithPopup = value;
					PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("Event12AcknowledgeWithPopup"));
				}
			}
		}

		public bool Event12LatchPopup {
			get => _Event12LatchPopup;
			set {
				if (_Event12LatchPopup != value) {
					_Event12LatchPopup = value;
					PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("Event12LatchPopup"));
				}
			}
		}


		public uint Reserved12 {
			get => _Reserved12;
			set {
				if (_Reserved12 != value) {
					_Reserved12 = value;
					PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("Reserved12"));
				}
			}
		}

		public LedColor	Event12LedColor {
			get => _Event12LedColor;
			set {
				if (_Event12LedColor != value) {
					_Event12LedColor = value;
					PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("Event12LedColor"));
				}
			}
		}

		public VibrationMode Event12VibrationMode {
			get => _Event12VibrationMode;
			set {
				if (_Event12VibrationMode != value) {
					_Event12VibrationMode = value;
					PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("Event12VibrationMode"));
				}
			}
		}

		public SoundType Event12SoundType {
			get => _Event12SoundType;
			set {
				if (_Event12SoundType != value) {
					_Event12SoundType = value;
					PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("Event12SoundType"));
				}
			}
		}

		public bool Event12ContinuousSound {
			get => _Event12ContinuousSound;
			set {
				if (_Event12ContinuousSound != value) {
					_Event12ContinuousSound = value;
					PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("Event12ContinuousSound"));
				}
			}
		}

		/// <summary>
		/// Event13 is the last block with all sixteen members.
		/// </summary>
		public EventCategory	Event13Category {
			get => _Event13Category;
			set {
				if (_Event13Category != value) {
					_Event13Category = value;
					PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("Event13Category"));
				}
			}
		}

		/// <summary>
		/// Handlers receive this EventsFeedbackSettings instance as the sender, so one handler can
		/// serve several settings objects and tell them apart by sender.
		/// </summary>
		public	EventType		Event13Type {
			get => _Event13Type;
			set {
				if (_Event13Type != value) {
					_Event13Type = value;
					PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("Event13Type"));
				}
			}
		}

		public uint             Event13RepeatPeriod {
			get => _Event13RepeatPeriod;
			set {
				if (_Event13RepeatPeriod != value) {
					_Event13RepeatPeriod = value;
					PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("Event13RepeatPeriod"));
				}
			}
		}

		public byte				Event13Priority {
			get => _Event13Priority;
			set {
				if (_Event13Priority != value) {
					_Event13Priority = value;
					PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("Event13Priority"));
				}
			}
		}

		public bool Event13CanBeAcknowledged {
			get => _Event13CanBeAcknowledged;
			set {
				if (_Event13CanBeAcknowledged != value) {
					_Event13CanBeAcknowledged = value;
					PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("Event13CanBeAcknowledged"));
				}
			}
		}

		public bool Event13CanBeLatched {
			get => _Event13CanBeLatched;
			set {
				if (_Event13CanBeLatched != value) {
					_Event13CanBeLatched = value;
					PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("Event13CanBeLatched"));
				}
			}
		}

		public bool Event13AcknowledgeVibration {
			get => _Event13AcknowledgeVibration;
			set {
				if (_Event13AcknowledgeVibration != value) {
					_Event13AcknowledgeVibration = value;
					PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("Event13AcknowledgeVibration"));
				}
			}
		}

		public bool Event13AcknowledgeSound {
			get => _Event13AcknowledgeSound;
			set {
				if (_Event13AcknowledgeSound != value) {
					_Event13AcknowledgeSound = value;
					PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("Event13AcknowledgeSound"));
				}
			}
		}

		public bool Event13AcknowledgeLed {
			get => _Event13AcknowledgeLed;
			set {
				if (_Event13AcknowledgeLed != value) {
					_Event13AcknowledgeLed = value;
					PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("Event13AcknowledgeLed"));
				}
			}
		}

		public bool Event13AcknowledgeWithPopup {
			get => _Event13AcknowledgeWithPopup;
			set {
				if (_Event13AcknowledgeWithPopup != value) {
					_Event13AcknowledgeWithPopup = value;
					PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("Event13AcknowledgeWithPopup"));
				}
			}
		}

		public bool Event13LatchPopup {
			get => _Event13LatchPopup;
			set {
				if (_Event13LatchPopup != value) {
					_Event13LatchPopup = value;
					PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("Event13LatchPopup"));
				}
			}
		}


		public uint Reserved13 {
			get => _Reserved13;
			set {
				if (_Reserved13 != value) {
					_Reserved13 = value;
					PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("Reserved13"));
				}
			}
		}

		public LedColor	Event13LedColor {
			get => _Event13LedColor;
			set {
				if (_Event13LedColor != value) {
					_Event13LedColor = value;
					PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("Event13LedColor"));
				}
			}
		}

		public VibrationMode Event13VibrationMode {
			get => _Event13VibrationMode;
			set {
				if (_Event13VibrationMode != value) {
					_Event13VibrationMode = value;
					PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("Event13VibrationMode"));
				}
			}
		}

		public SoundType Event13SoundType {
			get => _Event13SoundType;
			set {
				if (_Event13SoundType != value) {
					_Event13SoundType = value;
					PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("Event13SoundType"));
				}
			}
		}

		public bool Event13ContinuousSound {
			get => _Event13ContinuousSound;
			set {
				if (_Event13ContinuousSound != value) {
					_Event13ContinuousSound = value;
					PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("Event13ContinuousSound"));
				}
			}
		}

		/// <summary>
		/// Event14 has thirteen members, running from Event14Category to Event14LedColor, with
		/// Reserved14 just before the colour.
		/// </summary>
		public EventCategory	Event14Category {
			get => _Event14Category;
			set {
				if (_Event14Category != value) {
					_Event14Category = value;
					PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("Event14Category"));
				}
			}
		}

		public	EventType		Event14Type {
			get => _Event14Type;
			set {
				if (_Event14Type != value) {
					_Event14Type = value;
					PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("Event14Type"));
				}
			}
		}

		/// <summary>
		/// 4294967295 is the largest value Event14RepeatPeriod can hold. Adding 1 to it in
		/// unchecked arithmetic before assignment wraps to 0, which the setter stores as a change.
		/// </summary>
		public uint             Event14RepeatPeriod {
			get => _Event14RepeatPeriod;
			set {
				if (_Event14RepeatPeriod != value) {
					_Event14RepeatPeriod = value;
					PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("Event14RepeatPeriod"));
				}
			}
		}

		/// <summary>
		/// A wrapped cast that lands on the stored value is not a change. With 44 stored, assigning
		/// (byte)300 writes nothing and raises no event.
		/// </summary>
		public byte				Event14Priority {
			get => _Event14Priority;
			set {
				if (_Event14Priority != value) {
					_Event14Priority = value;
					PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("Event14Priority"));
				}
			}
		}

		public bool Event14CanBeAcknowledged {
			get => _Event14CanBeAcknowledged;
			set {
				if (_Event14CanBeAcknowledged != value) {
					_Event14CanBeAcknowledged = value;
					PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("Event14CanBeAcknowledged"));
				}
			}
		}

		public bool Event14CanBeLatched {
			get => _Event14CanBeLatched;
			set {
				if (_Event14CanBeLatched != value) {
					_Event14CanBeLatched = value;
					PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("Event14CanBeLatched"));
				}
			}
		}

		public bool Event14AcknowledgeVibration {
			get => _Event14AcknowledgeVibration;
			set {
				if (_Event14AcknowledgeVibration != value) {
					_Event14AcknowledgeVibration = value;
					PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("Event14AcknowledgeVibration"));
				}
			}
		}

		public bool Event14AcknowledgeSound {
			get => _Event14AcknowledgeSound;
			set {
				if (_Event14AcknowledgeSound != value) {
					_Event14AcknowledgeSound = value;
					PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("Event14AcknowledgeSound"));
				}
			}
		}

		public bool Event14AcknowledgeLed {
			get => _Event14AcknowledgeLed;
			set {
				if (_Event14AcknowledgeLed != value) {
					_Event14AcknowledgeLed = value;
					PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("Event14AcknowledgeLed"));
				}
			}
		}

		public bool Event14AcknowledgeWithPopup {
			get => _Event14AcknowledgeWithPopup;
			set {
				if (_Event14AcknowledgeWithPopup != value) {
					_Event14AcknowledgeWithPopup = value;
					PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("Event14AcknowledgeWithPopup"));
				}
			}
		}

		public bool Event14LatchPopup {
			get => _Event14LatchPopup;
			set {
				if (_Event14LatchPopup != value) {
					_Event14LatchPopup = value;
					PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("Event14LatchPopup"));
				}
			}
		}


		/// <summary>
		/// Reserved14 sits between Event14LatchPopup and Event14LedColor, the same position the
		/// Reserved member has in every full block.
		/// </summary>
		public uint Reserved14 {
			get => _Reserved14;
			set {
				if (_Reserved14 != value) {
					_Reserved14 = value;
					PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("Reserved14"));
				}
			}
		}

		/// <summary>
		/// Event14LedColor is the last property in the class body, and its setter keeps the same
		/// compare, write, notify order.
		/// </summary>
		public LedColor	Event14LedColor {
			get => _Event14LedColor;
			set {
				if (_Event14LedColor != value) {
					_Event14LedColor = value;
					PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("Event14LedColor"));
				}
			}
		}
	}
}
