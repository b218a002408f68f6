/*
 * Edits a duration as separate hours, minutes and seconds while exposing it as one millisecond
 * count in Value. Three groups of dependency properties are kept in step by change callbacks.
 * Value is split into the integer parts. Each part change rebuilds the two-digit texts and a
 * limited Value. Each text change parses back into its part or restores the previous text. Since
 * callbacks set properties whose own callbacks then run, one edit can pass through several
 * callbacks before the values settle; the dependency property system calls a callback only when a
 * value really changes.
 */
namespace Eldalio.AccuRad.ManagementCenter.Client.Ui.Controls
{
    using System;
    using System.Windows;
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for DurationEditor.xaml
    /// </summary>
    public partial class DurationEditor : UserControl
    {
        /// <summary>
        /// InitializeComponent builds the child elements declared in the XAML; until a value
        /// changes, all parts are zero and all three texts are empty.
        /// </summary>
        public DurationEditor()
        {
            InitializeComponent();
        }

        #region Properties

        #region Value
        /// <summary>
        /// This dependency property contains the duration in milliseconds.
        /// </summary>
        public static readonly DependencyProperty ValueProperty = DependencyProperty.Register(
            nameof(Value),
            typeof(uint),
            typeof(DurationEditor),
            new PropertyMetadata(
                (uint)0,
                new PropertyChangedCallback(OnValueChanged)
                )
            );

        public uint Value
        {
            get
            {
                return (uint)this.GetValue(ValueProperty);
            }

            set
            {
                this.SetValue(ValueProperty, value);
            }
        }

        /// <summary>
        /// Called, when the duration in milliseconds has been changed.
        /// Updates hours, minutes and seconds accordingly.
        /// </summary>
        /// <param name="o">Dependency object reference.</param>
        /// <param name="args">Event arguments.</param>
        public static void OnValueChanged(DependencyObject o, DependencyPropertyChangedEventArgs args)
        {
            DurationEditor target = o as DurationEditor;

            if (target != null)
            {
                // Integer division drops any milliseconds below a whole second, so they do not
                // survive the round trip through the parts. For example, 3723500 ms gives 3723 s,
                // then 1 hour with 123 s left, then 2 minutes with 3 s left.
                uint seconds = (uint)args.NewValue / 1000;
                // Hours is not wrapped at 24, so long durations show as large hour counts.
                uint hours = seconds / (60 * 60);
                seconds -= hours * 60 * 60;
                uint minutes = seconds / 60;
                seconds -= minutes * 60;
                // Each assignment that changes a part runs OnPartChanged at once, which rebuilds
                // Value from all three parts as they stand at that moment. The int casts cannot
                // overflow, because hours is at most uint.MaxValue / 3600000, which is 1193.
                target.Hours = (int)hours;
                target.Minutes = (int)minutes;
                target.Seconds = (int)seconds;
            }
        }
        #endregion

        #region Hours
        public static readonly DependencyProperty HoursProperty = DependencyProperty.Register(
            nameof(Hours),
            typeof(int),
            typeof(DurationEditor),
            new PropertyMetadata(
                0,
                new PropertyChangedCallback(OnPartChanged)
                )
            );

        public int Hours
        {
            get
            {
                return (int)this.GetValue(HoursProperty);
            }

            set
            {
                this.SetValue(HoursProperty, value);
            }
        }

        /// <summary>
        /// Text form of Hours. OnPartChanged writes it with at least two digits, and
        /// OnHoursTextChanged parses it back.
        /// </summary>
        public static readonly DependencyProperty HoursTextProperty = DependencyProperty.Register(
            nameof(HoursText),
            typeof(string),
            typeof(DurationEditor),
            new PropertyMetadata(
                string.Empty,
                new PropertyChangedCallback(OnHoursTextChanged)
                )
            );

        public string HoursText
        {
            get
            {
                return (string)this.GetValue(HoursTextProperty);
            }

            set
            {
                this.SetValue(HoursTextProperty, value);
            }
        }

        /// <summary>
        /// Called when the text of the hours UI element has been changed.
        /// Converts the string to an integer.
        /// </summary>
        /// <param name="o">Dependency object reference.</param>
        /// <param name="args">Event arguments.</param>
        private static void OnHoursTextChanged(DependencyObject o, DependencyPropertyChangedEventArgs args)
        {
            DurationEditor target = o as DurationEditor;

            if (target != null)
            {
                string text = args.NewValue as string;

                if (text != null)
                {
                    int newValue;
                    // int.TryParse accepts a leading sign and surrounding white space, so " -5 "
                    // parses and is raised to 0. Letters, an empty string or a number beyond the
                    // int range fail and take the else branch.
                    if (int.TryParse(text, out newValue))
                    {
                        // No upper limit is applied here; a total above MaxValue is limited only
                        // when OnPartChanged computes Value.
                        target.Hours = Math.Max(0, newValue);
                    }
                    else
                    {
                        // On failure the previous text is written back, which raises this callback
                        // again with the old text as its new value.
                        string oldText = args.OldValue as string;

                        if (oldText != null)
                        {
                            target.HoursText = oldText;
                        }
                        else
                        {
                            target.HoursText = string.Empty;
                        }
                    }
                }
            }
        }
        #endregion

        #region Minutes
        public static readonly DependencyProperty MinutesProperty = DependencyProperty.Register(
            nameof(Minutes),
            typeof(int),
            typeof(DurationEditor),
            new PropertyMetadata(
                0,
                new PropertyChangedCallback(OnPartChanged)
                )
            );

        public int Minutes
        {
            get
            {
                return (int)this.GetValue(MinutesProperty);
            }

            set
            {
                this.SetValue(MinutesProperty, value);
            }
        }

        /// <summary>
        /// Text form of Minutes, written and parsed the same way as HoursText.
        /// </summary>
        public static readonly DependencyProperty MinutesTextProperty = DependencyProperty.Register(
            nameof(MinutesText),
            typeof(string),
            typeof(DurationEditor),
            new PropertyMetadata(
                string.Empty,
                new PropertyChangedCallback(OnMinutesTextChanged)
                )
            );

        public string MinutesText
        {
            get
            {
                return (string)this.GetValue(MinutesTextProperty);
            }

            set
            {
                this.SetValue(MinutesTextProperty, value);
            }
        }

        /// <summary>
        /// Called when the text of the minutes UI element has been changed.
        /// Converts the string to an integer.
        /// </summary>
        /// <param name="o">Dependency object reference.</param>
        /// <param name="args">Event arguments.</param>
        private static void OnMinutesTextChanged(DependencyObject o, DependencyPropertyChangedEventArgs args)
        {
            DurationEditor target = o as DurationEditor;

            if (target != null)
            {
                string text = args.NewValue as string;

                if (text != null)
                {
                    int newValue;
                    // A typed value above 59 is kept as is at first. For example, "75" sets
                    // Minutes to 75, OnPartChanged clamps it and writes "59", and this callback
                    // then sets Minutes to 59, which runs OnPartChanged once more.
                    if (int.TryParse(text, out newValue))
                    {
                        target.Minutes = Math.Max(0, newValue);
                    }
                    else
                    {
                        // Restoring the old text brings back the last accepted entry, so an
                        // invalid keystroke leaves the shown minutes as they were.
                        string oldText = args.OldValue as string;

                        if (oldText != null)
                        {
                            target.MinutesText = oldText;
                        }
                        else
                        {
                            target.MinutesText = string.Empty;
                        }
                    }
                }
            }
        }
        #endregion

        #region Seconds
        public static readonly DependencyProperty SecondsProperty = DependencyProperty.Register(
            nameof(Seconds),
            typeof(int),
            typeof(DurationEditor),
            new PropertyMetadata(
                0,
                new PropertyChangedCallback(OnPartChanged)
                )
            );

        public int Seconds
        {
            get
            {
                return (int)this.GetValue(SecondsProperty);
            }

            set
            {
                this.SetValue(SecondsProperty, value);
            }
        }

        /// <summary>
        /// Text form of Seconds, handled like the hours and minutes texts.
        /// </summary>
        public static readonly DependencyProperty SecondsTextProperty = DependencyProperty.Register(
            nameof(SecondsText),
            typeof(string),
            typeof(DurationEditor),
            new PropertyMetadata(
                string.Empty,
                new PropertyChangedCallback(OnSecondsTextChanged)
                )
            );

        public string SecondsText
        {
            get
            {
                return (string)this.GetValue(SecondsTextProperty);
            }

            set
            {
                this.SetValue(SecondsTextProperty, value);
            }
        }

        /// <summary>
        /// Called when the text of the seconds UI element has been changed.
        /// Converts the string to an integer.
        /// </summary>
        /// <param name="o">Dependency object reference.</param>
        /// <param name="args">Event arguments.</param>
        private static void OnSecondsTextChanged(DependencyObject o, DependencyPropertyChangedEventArgs args)
        {
            DurationEditor target = o as DurationEditor;

            if (target != null)
            {
                string text = args.NewValue as string;

                if (text != null)
                {
                    int newValue;
                    // Negative seconds become 0 here; values above 59 are cut to 59 later by
                    // OnPartChanged, as with minutes.
                    if (int.TryParse(text, out newValue))
                    {
                        target.Seconds = Math.Max(0, newValue);
                    }
                    else
                    {
                        // As with hours and minutes, writing back the previous text runs this
                        // callback again with that text.
                        string oldValue = args.OldValue as string;

                        if (oldValue != null)
                        {
                            target.SecondsText = oldValue;
                        }
                        else
                        {
                            target.SecondsText = string.Empty;
                        }
                    }
                }
            }
        }
        #endregion

        #region MinValue
        /// <summary>
        /// This dependency property contains the allowed minimum value.
        /// </summary>
        public static readonly DependencyProperty MinValueProperty = DependencyProperty.Register(
            nameof(MinValue),
            typeof(uint),
            typeof(DurationEditor),
            new PropertyMetadata(
                (uint)0,
                new PropertyChangedCallback(OnPartChanged)
                )
            );

        /// <summary>
        /// OnPartChanged compares this with the total in seconds, before the multiplication by
        /// 1000, so it counts seconds, unlike Value, which is in milliseconds. Changing it runs
        /// OnPartChanged, so Value is limited again at once.
        /// </summary>
        public uint MinValue
        {
            get
            {
                return (uint)this.GetValue(MinValueProperty);
            }

            set
            {
                this.SetValue(MinValueProperty, value);
            }
        }
        #endregion

        #region MaxValue
        /// <summary>
        /// This dependency property contains the allowed maximum value.
        /// </summary>
        public static readonly DependencyProperty MaxValueProperty = DependencyProperty.Register(
            nameof(MaxValue),
            typeof(uint),
            typeof(DurationEditor),
            new PropertyMetadata(
                uint.MaxValue,
                new PropertyChangedCallback(OnPartChanged)
                )
            );

        /// <summary>
        /// Also a count of seconds. With the default uint.MaxValue, the limit in force is
        /// uint.MaxValue / 1000 = 4294967 s, the largest total whose milliseconds, 4294967000,
        /// still fit in a uint.
        /// </summary>
        public uint MaxValue
        {
            get
            {
                return (uint)this.GetValue(MaxValueProperty);
            }

            set
            {
                this.SetValue(MaxValueProperty, value);
            }
        }
        #endregion

        #region IsReadOnly
        /// <summary>
        /// Registered without a change callback, so it takes no part in the conversion between the
        /// parts, their texts and Value.
        /// </summary>
        public static readonly DependencyProperty IsReadOnlyProperty = DependencyProperty.Register(
            nameof(IsReadOnly),
            typeof(bool),
            typeof(DurationEditor),
            new PropertyMetadata(
                false
                )
            );

        public bool IsReadOnly
        {
            get
            {
                return (bool)this.GetValue(IsReadOnlyProperty);
            }

            set
            {
                this.SetValue(IsReadOnlyProperty, value);
            }
        }
        #endregion
        #endregion

        #region EventHandlers
        /// <summary>
        /// Called when either the hours, minutes or seconds have been changed. Updates the UI text boxes.
        /// </summary>
        /// <param name="o">Dependency object reference.</param>
        /// <param name="args">Event arguments.</param>
        private static void OnPartChanged(DependencyObject o, DependencyPropertyChangedEventArgs args)
        {
            // This callback serves Hours, Minutes, Seconds, MinValue and MaxValue alike, so it
            // reads every input from the control rather than from args.
            DurationEditor target = o as DurationEditor;

            if (target != null)
            {
                // Hours is taken as it is, with no clamp of its own.
                int hours = target.Hours;
                // Minutes and seconds are limited to 0 through 59 here, not in their text
                // callbacks. A typed 75 minutes therefore becomes 59 and is not carried into an
                // extra hour.
                int minutes = Math.Max(0, Math.Min(59, target.Minutes));
                int seconds = Math.Max(0, Math.Min(59, target.Seconds));

                // The "00" format pads to at least two digits, so 5 becomes "05" while 123 stays
                // "123". When a written text parses to the part already held, the part does not
                // change and the chain stops. A clamped minute or second changes its part instead
                // and runs this method again.
                target.HoursText = hours.ToString("00");
                target.MinutesText = minutes.ToString("00");
                target.SecondsText = seconds.ToString("00");
                // The clamped parts are summed to seconds as a long, so that no number of hours
                // overflows. For example, 1 h 2 min 3 s gives 3723.
                // Math.Min and Math.Max mix uint and long here, so they use the long overloads. The
                // result is then limited by MinValue, by MaxValue and by the largest number of
                // seconds whose milliseconds fit in a uint, multiplied by 1000, and cast back to
                // uint. Setting Value raises OnValueChanged, which splits the total back into the
                // parts.
                target.Value = (uint)(Math.Max(target.MinValue, Math.Min(Math.Min(target.MaxValue, uint.MaxValue / 1000), (hours * 3600L) + (minutes * 60) + seconds)) * 1000);
            }
        }
        #endregion
    }
}
