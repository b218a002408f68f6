/*
 * Holds the feedback settings for events 03 through 08 of the EventFeedbackConfigurationBlock as
 * change-notifying properties of the EventsFeedbackSettings partial class. Each property follows
 * one pattern. The getter returns a private backing field. The setter compares the incoming value
 * with that field, and only when they differ does it store the value and raise PropertyChanged
 * with the property's name. Properties are grouped by event number in a fixed order: category and
 * type, then repeat period and priority, the acknowledge and latch flags, a reserved word, and the
 * LED, vibration and sound settings. No setter validates or clamps, so any value of the declared
 * type is stored as given.
 */
using System.ComponentModel;

namespace Eldalio.AccuRad.PrdComm
{
  /// <summary>
  /// between protocol publisher and subscriber: received command:
  /// write EventsFeedbackSettings to the EventFeedbackConfigurationBlock EEPROM area
  /// </summary>
  public partial class EventsFeedbackSettings : ProtocolData
  {

    // data:
    /// <summary>
    /// representing the block's content
    /// </summary>
    /// <param name="Event03Type">obsolete!</param>
    /// <param name="Event03RepeatPeriod">obsolete!</param>
    /// <param name="Event03Priority">obsolete!</param>
    /// <param name="Event03CanBeAcknowledged">obsolete!</param>
    /// <param name="Event03CanBeLatched">obsolete!</param>
    /// <param name="Event03AcknowledgeVibration">acknowledge with vibration</param>
    /// <param name="Event03AcknowledgeSound">acknowledge with sound</param>
    /// <param name="Event03AcknowledgeLed">acknowledge with LED</param>
    /// <param name="Event03AcknowledgeWithPopup">obsolete!</param>
    /// <param name="Event03LatchPopup">obsolete!</param>
    /// <param name="Reserved03">obsolete!</param>
    /// <param name="Event03LedColor">kind of color of acknowledge LED flashing</param>
    /// <param name="Event03VibrationMode">vibration mode</param>
    /// <param name="Event03SoundType">type of acknowledge sound</param>
    /// <param name="Event03ContinuousSound">continuous acknowledge sound</param>
    public EventType Event03Type
    {
      // The getter only reads the backing field and raises nothing, so a data binding or a
      // serializer can read it any number of times without side effects.
      get { return _Event03Type; }
      // Because of the inequality check, assignment is idempotent: assigning the value Event03Type
      // already holds stores nothing and fires no notification. The field is written before
      // Invoke, so a handler that reads Event03Type inside its callback sees the new value. The
      // null-conditional call reads the delegate once and skips the call when no handler is
      // subscribed.
      set { if (_Event03Type != value) { _Event03Type = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event03Type")); } }
    }
    /// <summary>
    /// Declared as uint, so the setter accepts 0 through 4294967295; no unit conversion or upper
    /// bound is applied here.
    /// </summary>
    public uint Event03RepeatPeriod
    {
      get { return _Event03RepeatPeriod; }
      // Example: with the field at 0, assigning 10 stores 10 and raises one PropertyChanged
      // carrying "Event03RepeatPeriod"; assigning 10 again stores nothing and raises nothing.
      set { if (_Event03RepeatPeriod != value) { _Event03RepeatPeriod = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event03RepeatPeriod")); } }
    }
    /// <summary>
    /// Declared as byte, so values run from 0 to 255. A caller holding a wider integer must cast
    /// it, and an unchecked cast of 256 arrives here as 0, which is then compared and stored like
    /// any other value.
    /// </summary>
    public byte Event03Priority
    {
      get { return _Event03Priority; }
      // The string passed to PropertyChangedEventArgs must match the property name exactly. The
      // compiler does not check it, and a listener that filters on "Event03Priority" would miss
      // the change if the two drifted apart.
      set { if (_Event03Priority != value) { _Event03Priority = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event03Priority")); } }
    }
    public bool Event03CanBeAcknowledged
    {
      get { return _Event03CanBeAcknowledged; }
      // For a bool the check means a notification fires only when the flag flips: assigning false
      // to a flag that is already false is silent, while false to true raises exactly one event.
      set { if (_Event03CanBeAcknowledged != value) { _Event03CanBeAcknowledged = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event03CanBeAcknowledged")); } }
    }
    public bool Event03CanBeLatched
    {
      get { return _Event03CanBeLatched; }
      // Handlers run synchronously inside the setter. If one throws, the exception leaves the
      // setter after the field has already been updated, so Event03CanBeLatched keeps the new
      // value even though the caller sees a failure.
      set { if (_Event03CanBeLatched != value) { _Event03CanBeLatched = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event03CanBeLatched")); } }
    }
    public bool Event03AcknowledgeVibration
    {
      get { return _Event03AcknowledgeVibration; }
      // A multicast PropertyChanged calls its handlers in subscription order before the setter
      // returns; a slow handler therefore delays whoever assigned Event03AcknowledgeVibration.
      set { if (_Event03AcknowledgeVibration != value) { _Event03AcknowledgeVibration = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event03AcknowledgeVibration")); } }
    }
    public bool Event03AcknowledgeSound
    {
      get { return _Event03AcknowledgeSound; }
      // The three acknowledge flags for sound, vibration and LED are separate properties. Turning
      // all three on raises three separate notifications, in the order the caller assigns them.
      set { if (_Event03AcknowledgeSound != value) { _Event03AcknowledgeSound = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event03AcknowledgeSound")); } }
    }
    public bool Event03AcknowledgeLed
    {
      get { return _Event03AcknowledgeLed; }
      set { if (_Event03AcknowledgeLed != value) { _Event03AcknowledgeLed = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event03AcknowledgeLed")); } }
    }
    public bool Event03AcknowledgeWithPopup
    {
      get { return _Event03AcknowledgeWithPopup; }
      // Passing this as the sender lets one handler subscribed to several EventsFeedbackSettings
      // instances tell which instance changed.
      set { if (_Event03AcknowledgeWithPopup != value) { _Event03AcknowledgeWithPopup = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event03AcknowledgeWithPopup")); } }
    }
    public bool Event03LatchPopup
    {
      get { return _Event03LatchPopup; }
      set { if (_Event03LatchPopup != value) { _Event03LatchPopup = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event03LatchPopup")); } }
    }
    public uint Reserved03
    {
      get { return _Reserved03; }
      // Reserved03 follows the same compare-store-notify pattern as every other member, so it
      // holds and reports whatever uint is assigned to it.
      set { if (_Reserved03 != value) { _Reserved03 = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Reserved03")); } }
    }
    /// <summary>
    /// The type is an enum, and C# lets an enum variable hold any value of its underlying type. A
    /// cast such as (LedColor)99 is therefore stored and reported here even if LedColor names no
    /// such member.
    /// </summary>
    public LedColor Event03LedColor
    {
      get { return _Event03LedColor; }
      // Enum values compare by their numeric value. Two LedColor names that share one number count
      // as equal, so switching between them stores nothing and raises no event.
      set { if (_Event03LedColor != value) { _Event03LedColor = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event03LedColor")); } }
    }
    public VibrationMode Event03VibrationMode
    {
      get { return _Event03VibrationMode; }
      // The same numeric comparison applies to VibrationMode. A new PropertyChangedEventArgs is
      // allocated only when the value actually changes.
      set { if (_Event03VibrationMode != value) { _Event03VibrationMode = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event03VibrationMode")); } }
    }
    public SoundType Event03SoundType
    {
      get { return _Event03SoundType; }
      // Assigning a SoundType member notifies listeners under the name "Event03SoundType", which
      // lets a view refresh only the sound-type control for event 03.
      set { if (_Event03SoundType != value) { _Event03SoundType = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event03SoundType")); } }
    }
    public bool Event03ContinuousSound
    {
      get { return _Event03ContinuousSound; }
      // A handler that assigns Event03ContinuousSound back from inside its own callback re-enters
      // this setter. If the assigned value differs, a nested notification fires before the outer
      // Invoke returns.
      set { if (_Event03ContinuousSound != value) { _Event03ContinuousSound = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event03ContinuousSound")); } }
    }
    /// <summary>
    /// Here and in the later blocks, the group for each event opens with an EventCategory property
    /// placed ahead of the event's type.
    /// </summary>
    public EventCategory Event04Category
    {
      get { return _Event04Category; }
      // Example: with Event04Category holding one category, assigning a different member raises a
      // single "Event04Category" notification. Assigning the same member a second time is ignored.
      set { if (_Event04Category != value) { _Event04Category = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event04Category")); } }
    }
    public EventType Event04Type
    {
      get { return _Event04Type; }
      // Event04Type is stored independently of Event04Category; neither setter reads or adjusts
      // the other, so any combination of the two is accepted.
      set { if (_Event04Type != value) { _Event04Type = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event04Type")); } }
    }
    public uint Event04RepeatPeriod
    {
      get { return _Event04RepeatPeriod; }
      // Example: assigning uint.MaxValue and then 0 raises two notifications. The field ends at 0,
      // with no wrap or clamp applied in between.
      set { if (_Event04RepeatPeriod != value) { _Event04RepeatPeriod = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event04RepeatPeriod")); } }
    }
    public byte Event04Priority
    {
      get { return _Event04Priority; }
      // The byte comparison is exact. Moving Event04Priority from 3 to 4 and back to 3 raises two
      // notifications, and a listener sees every step.
      set { if (_Event04Priority != value) { _Event04Priority = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event04Priority")); } }
    }
    public bool Event04CanBeAcknowledged
    {
      get { return _Event04CanBeAcknowledged; }
      set { if (_Event04CanBeAcknowledged != value) { _Event04CanBeAcknowledged = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event04CanBeAcknowledged")); } }
    }
    public bool Event04CanBeLatched
    {
      get { return _Event04CanBeLatched; }
      // Event04CanBeLatched and Event04CanBeAcknowledged are separate bools; the setter never
      // forces one when the other changes.
      set { if (_Event04CanBeLatched != value) { _Event04CanBeLatched = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event04CanBeLatched")); } }
    }
    public bool Event04AcknowledgeVibration
    {
      get { return _Event04AcknowledgeVibration; }
      set { if (_Event04AcknowledgeVibration != value) { _Event04AcknowledgeVibration = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event04AcknowledgeVibration")); } }
    }
    public bool Event04AcknowledgeSound
    {
      get { return _Event04AcknowledgeSound; }
      // Only the sound flag's own name is reported. Listeners that also depend on Event04SoundType
      // or Event04ContinuousSound get no notification from this assignment.
      set { if (_Event04AcknowledgeSound != value) { _Event04AcknowledgeSound = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event04AcknowledgeSound")); } }
    }
    public bool Event04AcknowledgeLed
    {
      get { return _Event04AcknowledgeLed; }
      set { if (_Event04AcknowledgeLed != value) { _Event04AcknowledgeLed = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event04AcknowledgeLed")); } }
    }
    public bool Event04AcknowledgeWithPopup
    {
      get { return _Event04AcknowledgeWithPopup; }
      set { if (_Event04AcknowledgeWithPopup != value) { _Event04AcknowledgeWithPopup = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event04AcknowledgeWithPopup")); } }
    }
    public bool Event04LatchPopup
    {
      get { return _Event04LatchPopup; }
      set { if (_Event04LatchPopup != value) { _Event04LatchPopup = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event04LatchPopup")); } }
    }
    public uint Reserved04
    {
      get { return _Reserved04; }
      // Reserved04 has the same uint range and notification behaviour as the repeat period, so a
      // value written here is kept exactly as assigned.
      set { if (_Reserved04 != value) { _Reserved04 = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Reserved04")); } }
    }
    public LedColor Event04LedColor
    {
      get { return _Event04LedColor; }
      // As with event 03, an out-of-range cast to LedColor is accepted and stored, because the
      // only check is whether the value differs from the current one.
      set { if (_Event04LedColor != value) { _Event04LedColor = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event04LedColor")); } }
    }
    public VibrationMode Event04VibrationMode
    {
      get { return _Event04VibrationMode; }
      set { if (_Event04VibrationMode != value) { _Event04VibrationMode = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event04VibrationMode")); } }
    }
    public SoundType Event04SoundType
    {
      get { return _Event04SoundType; }
      // The property name in the event arguments carries the event number, so a listener can tell
      // which event's sound type changed without comparing values.
      set { if (_Event04SoundType != value) { _Event04SoundType = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event04SoundType")); } }
    }
    public bool Event04ContinuousSound
    {
      get { return _Event04ContinuousSound; }
      // A continuous-sound flip raises one notification; setting the flag from a loop with an
      // unchanging value produces none after the first change.
      set { if (_Event04ContinuousSound != value) { _Event04ContinuousSound = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event04ContinuousSound")); } }
    }
    public EventCategory Event05Category
    {
      get { return _Event05Category; }
      // Event05Category starts the event 05 group. Its setter is independent of every event 04
      // member, so changing one event's category never notifies for another event.
      set { if (_Event05Category != value) { _Event05Category = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event05Category")); } }
    }
    public EventType Event05Type
    {
      get { return _Event05Type; }
      set { if (_Event05Type != value) { _Event05Type = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event05Type")); } }
    }
    public uint Event05RepeatPeriod
    {
      get { return _Event05RepeatPeriod; }
      // Example: with Event05RepeatPeriod at 30, assigning 60 raises "Event05RepeatPeriod".
      // Assigning 60 to Event04RepeatPeriod would raise only that property's name.
      set { if (_Event05RepeatPeriod != value) { _Event05RepeatPeriod = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event05RepeatPeriod")); } }
    }
    public byte Event05Priority
    {
      get { return _Event05Priority; }
      // No ordering or uniqueness is enforced among priorities: events 04 and 05 may both be set
      // to 7, and each setter notifies only for itself.
      set { if (_Event05Priority != value) { _Event05Priority = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event05Priority")); } }
    }
    public bool Event05CanBeAcknowledged
    {
      get { return _Event05CanBeAcknowledged; }
      set { if (_Event05CanBeAcknowledged != value) { _Event05CanBeAcknowledged = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event05CanBeAcknowledged")); } }
    }
    public bool Event05CanBeLatched
    {
      get { return _Event05CanBeLatched; }
      // The latch flag is stored even when Event05CanBeAcknowledged is false, because no setter
      // here reads another property's value.
      set { if (_Event05CanBeLatched != value) { _Event05CanBeLatched = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event05CanBeLatched")); } }
    }
    public bool Event05AcknowledgeVibration
    {
      get { return _Event05AcknowledgeVibration; }
      set { if (_Event05AcknowledgeVibration != value) { _Event05AcknowledgeVibration = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event05AcknowledgeVibration")); } }
    }
    public bool Event05AcknowledgeSound
    {
      get { return _Event05AcknowledgeSound; }
      set { if (_Event05AcknowledgeSound != value) { _Event05AcknowledgeSound = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event05AcknowledgeSound")); } }
    }
    public bool Event05AcknowledgeLed
    {
      get { return _Event05AcknowledgeLed; }
      set { if (_Event05AcknowledgeLed != value) { _Event05AcknowledgeLed = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event05AcknowledgeLed")); } }
    }
    public bool Event05AcknowledgeWithPopup
    {
      get { return _Event05AcknowledgeWithPopup; }
      set { if (_Event05AcknowledgeWithPopup != value) { _Event05AcknowledgeWithPopup = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event05AcknowledgeWithPopup")); } }
    }
    public bool Event05LatchPopup
    {
      get { return _Event05LatchPopup; }
      set { if (_Event05LatchPopup != value) { _Event05LatchPopup = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event05LatchPopup")); } }
    }
    public uint Reserved05
    {
      get { return _Reserved05; }
      // Reserved05 raises its own notification like any visible setting, so a UI bound to it would
      // refresh when a raw block value is loaded into it.
      set { if (_Reserved05 != value) { _Reserved05 = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Reserved05")); } }
    }
    public LedColor Event05LedColor
    {
      get { return _Event05LedColor; }
      // Because the notification is raised after the store, a handler can copy Event05LedColor
      // straight into a preview without reading a stale value.
      set { if (_Event05LedColor != value) { _Event05LedColor = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event05LedColor")); } }
    }
    public VibrationMode Event05VibrationMode
    {
      get { return _Event05VibrationMode; }
      set { if (_Event05VibrationMode != value) { _Event05VibrationMode = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event05VibrationMode")); } }
    }
    public SoundType Event05SoundType
    {
      get { return _Event05SoundType; }
      set { if (_Event05SoundType != value) { _Event05SoundType = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event05SoundType")); } }
    }
    public bool Event05ContinuousSound
    {
      get { return _Event05ContinuousSound; }
      set { if (_Event05ContinuousSound != value) { _Event05ContinuousSound = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event05ContinuousSound")); } }
    }
    public EventCategory Event06Category
    {
      get { return _Event06Category; }
      // Event06Category opens the event 06 group and follows the same compare-store-notify
      // sequence; a failing handler leaves the new category stored.
      set { if (_Event06Category != value) { _Event06Category = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event06Category")); } }
    }
    public EventType Event06Type
    {
      get { return _Event06Type; }
      set { if (_Event06Type != value) { _Event06Type = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event06Type")); } }
    }
    public uint Event06RepeatPeriod
    {
      get { return _Event06RepeatPeriod; }
      set { if (_Event06RepeatPeriod != value) { _Event06RepeatPeriod = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event06RepeatPeriod")); } }
    }
    public byte Event06Priority
    {
      get { return _Event06Priority; }
      // Event06Priority accepts 0 as readily as 255; no value in the byte range is rejected or
      // treated specially here.
      set { if (_Event06Priority != value) { _Event06Priority = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event06Priority")); } }
    }
    public bool Event06CanBeAcknowledged
    {
      get { return _Event06CanBeAcknowledged; }
      set { if (_Event06CanBeAcknowledged != value) { _Event06CanBeAcknowledged = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event06CanBeAcknowledged")); } }
    }
    public bool Event06CanBeLatched
    {
      get { return _Event06CanBeLatched; }
      // Example: Event06CanBeLatched going from false to true to true raises one notification, and
      // a later assignment of false raises the second.
      set { if (_Event06CanBeLatched != value) { _Event06CanBeLatched = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event06CanBeLatched")); } }
    }
    public bool Event06AcknowledgeVibration
    {
      get { return _Event06AcknowledgeVibration; }
      set { if (_Event06AcknowledgeVibration != value) { _Event06AcknowledgeVibration = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event06AcknowledgeVibration")); } }
    }
    public bool Event06AcknowledgeSound
    {
      get { return _Event06AcknowledgeSound; }
      set { if (_Event06AcknowledgeSound != value) { _Event06AcknowledgeSound = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event06AcknowledgeSound")); } }
    }
    public bool Event06AcknowledgeLed
    {
      get { return _Event06AcknowledgeLed; }
      set { if (_Event06AcknowledgeLed != value) { _Event06AcknowledgeLed = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event06AcknowledgeLed")); } }
    }
    public bool Event06AcknowledgeWithPopup
    {
      get { return _Event06AcknowledgeWithPopup; }
      set { if (_Event06AcknowledgeWithPopup != value) { _Event06AcknowledgeWithPopup = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event06AcknowledgeWithPopup")); } }
    }
    public bool Event06LatchPopup
    {
      get { return _Event06LatchPopup; }
      set { if (_Event06LatchPopup != value) { _Event06LatchPopup = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event06LatchPopup")); } }
    }
    public uint Reserved06
    {
      get { return _Reserved06; }
      // Reserved06 is compared and notified like its neighbours; assigning 0 over a non-zero value
      // counts as a change and is reported.
      set { if (_Reserved06 != value) { _Reserved06 = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Reserved06")); } }
    }
    public LedColor Event06LedColor
    {
      get { return _Event06LedColor; }
      set { if (_Event06LedColor != value) { _Event06LedColor = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event06LedColor")); } }
    }
    public VibrationMode Event06VibrationMode
    {
      get { return _Event06VibrationMode; }
      // Changing the vibration mode does not touch Event06AcknowledgeVibration; whether the mode
      // is used depends on code that reads both properties.
      set { if (_Event06VibrationMode != value) { _Event06VibrationMode = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event06VibrationMode")); } }
    }
    public SoundType Event06SoundType
    {
      get { return _Event06SoundType; }
      set { if (_Event06SoundType != value) { _Event06SoundType = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event06SoundType")); } }
    }
    public bool Event06ContinuousSound
    {
      get { return _Event06ContinuousSound; }
      set { if (_Event06ContinuousSound != value) { _Event06ContinuousSound = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event06ContinuousSound")); } }
    }
    public EventCategory Event07Category
    {
      get { return _Event07Category; }
      // Event07Category opens the event 07 group. A listener watching several events must switch
      // on the full property name, since each group reports its own distinct names.
      set { if (_Event07Category != value) { _Event07Category = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event07Category")); } }
    }
    public EventType Event07Type
    {
      get { return _Event07Type; }
      set { if (_Event07Type != value) { _Event07Type = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event07Type")); } }
    }
    public uint Event07RepeatPeriod
    {
      get { return _Event07RepeatPeriod; }
      set { if (_Event07RepeatPeriod != value) { _Event07RepeatPeriod = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event07RepeatPeriod")); } }
    }
    public byte Event07Priority
    {
      get { return _Event07Priority; }
      // Like the other priorities, this byte is compared and stored without range checks; 255 is
      // accepted as an ordinary value.
      set { if (_Event07Priority != value) { _Event07Priority = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event07Priority")); } }
    }
    public bool Event07CanBeAcknowledged
    {
      get { return _Event07CanBeAcknowledged; }
      set { if (_Event07CanBeAcknowledged != value) { _Event07CanBeAcknowledged = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event07CanBeAcknowledged")); } }
    }
    public bool Event07CanBeLatched
    {
      get { return _Event07CanBeLatched; }
      set { if (_Event07CanBeLatched != value) { _Event07CanBeLatched = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event07CanBeLatched")); } }
    }
    public bool Event07AcknowledgeVibration
    {
      get { return _Event07AcknowledgeVibration; }
      set { if (_Event07AcknowledgeVibration != value) { _Event07AcknowledgeVibration = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event07AcknowledgeVibration")); } }
    }
    public bool Event07AcknowledgeSound
    {
      get { return _Event07AcknowledgeSound; }
      set { if (_Event07AcknowledgeSound != value) { _Event07AcknowledgeSound = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event07AcknowledgeSound")); } }
    }
    public bool Event07AcknowledgeLed
    {
      get { return _Event07AcknowledgeLed; }
      set { if (_Event07AcknowledgeLed != value) { _Event07AcknowledgeLed = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event07AcknowledgeLed")); } }
    }
    public bool Event07AcknowledgeWithPopup
    {
      get { return _Event07AcknowledgeWithPopup; }
      set { if (_Event07AcknowledgeWithPopup != value) { _Event07AcknowledgeWithPopup = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event07AcknowledgeWithPopup")); } }
    }
    public bool Event07LatchPopup
    {
      get { return _Event07LatchPopup; }
      // The latch-popup flag raises its notification only on a flip, just like the other bools, so
      // repeated loads of an unchanged block stay silent.
      set { if (_Event07LatchPopup != value) { _Event07LatchPopup = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event07LatchPopup")); } }
    }
    public uint Reserved07
    {
      get { return _Reserved07; }
      // Reserved07 can hold any uint, and the setter reports each distinct value written to it.
      set { if (_Reserved07 != value) { _Reserved07 = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Reserved07")); } }
    }
    public LedColor Event07LedColor
    {
      get { return _Event07LedColor; }
      // A cast value outside the named LedColor members is kept for event 07 exactly as it is for
      // the other events, because the enum is never range-checked here.
      set { if (_Event07LedColor != value) { _Event07LedColor = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event07LedColor")); } }
    }
    public VibrationMode Event07VibrationMode
    {
      get { return _Event07VibrationMode; }
      set { if (_Event07VibrationMode != value) { _Event07VibrationMode = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event07VibrationMode")); } }
    }
    public SoundType Event07SoundType
    {
      get { return _Event07SoundType; }
      set { if (_Event07SoundType != value) { _Event07SoundType = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event07SoundType")); } }
    }
    public bool Event07ContinuousSound
    {
      get { return _Event07ContinuousSound; }
      set { if (_Event07ContinuousSound != value) { _Event07ContinuousSound = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event07ContinuousSound")); } }
    }
    public EventCategory Event08Category
    {
      get { return _Event08Category; }
      // Event08Category opens the event 08 group. Its setter raises "Event08Category" and no other
      // name.
      set { if (_Event08Category != value) { _Event08Category = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event08Category")); } }
    }
    public EventType Event08Type
    {
      get { return _Event08Type; }
      set { if (_Event08Type != value) { _Event08Type = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event08Type")); } }
    }
    public uint Event08RepeatPeriod
    {
      get { return _Event08RepeatPeriod; }
      set { if (_Event08RepeatPeriod != value) { _Event08RepeatPeriod = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event08RepeatPeriod")); } }
    }
    public byte Event08Priority
    {
      get { return _Event08Priority; }
      // Example: with Event08Priority at 0, assigning 1 raises "Event08Priority"; the byte compare
      // sees any difference, even a step of one.
      set { if (_Event08Priority != value) { _Event08Priority = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event08Priority")); } }
    }
    public bool Event08CanBeAcknowledged
    {
      get { return _Event08CanBeAcknowledged; }
      set { if (_Event08CanBeAcknowledged != value) { _Event08CanBeAcknowledged = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event08CanBeAcknowledged")); } }
    }
    public bool Event08CanBeLatched
    {
      get { return _Event08CanBeLatched; }
      set { if (_Event08CanBeLatched != value) { _Event08CanBeLatched = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event08CanBeLatched")); } }
    }
    public bool Event08AcknowledgeVibration
    {
      get { return _Event08AcknowledgeVibration; }
      set { if (_Event08AcknowledgeVibration != value) { _Event08AcknowledgeVibration = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event08AcknowledgeVibration")); } }
    }
    public bool Event08AcknowledgeSound
    {
      get { return _Event08AcknowledgeSound; }
      set { if (_Event08AcknowledgeSound != value) { _Event08AcknowledgeSound = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event08AcknowledgeSound")); } }
    }
    public bool Event08AcknowledgeLed
    {
      get { return _Event08AcknowledgeLed; }
      set { if (_Event08AcknowledgeLed != value) { _Event08AcknowledgeLed = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event08AcknowledgeLed")); } }
    }
    public bool Event08AcknowledgeWithPopup
    {
      get { return _Event08AcknowledgeWithPopup; }
      set { if (_Event08AcknowledgeWithPopup != value) { _Event08AcknowledgeWithPopup = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event08AcknowledgeWithPopup")); } }
    }
    public bool Event08LatchPopup
    {
      get { return _Event08LatchPopup; }
      // Event08LatchPopup toggles with the same one-notification-per-flip rule as the other bools.
      set { if (_Event08LatchPopup != value) { _Event08LatchPopup = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event08LatchPopup")); } }
    }
    public uint Reserved08
    {
      get { return _Reserved08; }
      // Reserved08 mirrors the other reserved words: a uint that is stored and reported unchanged.
      set { if (_Reserved08 != value) { _Reserved08 = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Reserved08")); } }
    }
    public LedColor Event08LedColor
    {
      get { return _Event08LedColor; }
      // The LED color for event 08 is compared by numeric value like every other LedColor
      // property, so re-assigning the current color produces no event.
      set { if (_Event08LedColor != value) { _Event08LedColor = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event08LedColor")); } }
    }
    public VibrationMode Event08VibrationMode
    {
      get { return _Event08VibrationMode; }
      set { if (_Event08VibrationMode != value) { _Event08VibrationMode = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event08VibrationMode")); } }
    }
    public SoundType Event08SoundType
    {
      get { return _Event08SoundType; }
      // Event08SoundType raises "Event08SoundType" only on a real change. As with every setter
      // here, the new value is in place before any handler runs.
      set { if (_Event08SoundType != value) { _Event08SoundType = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Event08SoundType")); } }
    }
  }
}
