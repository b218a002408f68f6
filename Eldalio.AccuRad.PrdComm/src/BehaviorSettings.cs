/*
 * Describes the behavior settings (display, backlight, timeout, alarm-latching and battery
 * options) exchanged with the device, as abstract properties whose storage and layout are left to
 * version-specific subclasses. Callers use Create with the protocol version to get a matching
 * concrete instance and then read or write these properties without depending on the concrete
 * type. Create's only selection rule is the version range; it keeps no state between calls.
 */
using System;

namespace Eldalio.AccuRad.PrdComm
{
    /// <summary>
    /// Settings for behavior of air transport switch or PRD (i.e. settings but no config).
    /// </summary>
    public abstract class BehaviorSettings : ProtocolData
    {
        /// <summary>
        /// Gets or sets a value indicating whether an automatic screen switch after timeout should be performed.       
        /// </summary>
        public abstract Boolean AutomaticScreenSwitchAfterTimeout { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether during dose rate saturation the displayed value is to be 
        /// clipped to dose rate threshold (1 or 2).
        /// </summary>
        public abstract Boolean ClipDoseRateValueToThresholdOnSaturation { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether the backlight is to be handled automatically.
        /// </summary>
        public abstract Boolean AutomaticBacklight { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether a requested modification of the PRD splash screen is displayed until the user
        /// switches to the dose rate screen (LCD modes only).       
        /// </summary>
        public abstract Boolean DisplayModifiedSplashScreenUntilUserAction { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether exiting the search mode timer shall be disabled due to timeout.
        /// </summary>
        public abstract Boolean DisableExitSearchModeOnTimeout { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether the foreground and background color shall be inverted on the front screen.
        /// </summary>
        public abstract Boolean InvertVideoOnFrontScreen { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether the foreground and background color shall be inverted on the side screen.
        /// </summary>
        public abstract Boolean InvertVideoOnSideScreen { get; set; }
        /// <summary>
        /// Gets or sets the reserved value.
        /// </summary>
        /// <remarks>
        /// Reserved for future use.
        /// </remarks>
        public abstract UInt32 Reserved { get; set; }
        /// <summary>
        /// Gets or sets the battery chemistry affecting the low battery early warning.
        /// </summary>
        public abstract BatteryChemistry BatteryChemistry { get; set; }
        /// <summary>
        /// Gets or sets the screen switch off timeout in seconds.
        /// </summary>
        public abstract UInt16 ScreenSwitchOffTimeout { get; set; }
        /// <summary>
        /// Gets or sets the settings menu exit timeout in seconds.
        /// </summary>
        public abstract UInt16 SettingsMenuExitTimeout { get; set; }
        /// <summary>
        /// Gets or sets the alarm latching duration.
        /// </summary>
        public abstract UInt16 AlarmLatchingDuration { get; set; }
        /// <summary>
        /// Gets or sets the exit search mode timeout. Defines how long in seconds an alarm is to be ignored after having exited the search mode.
        /// </summary>
        public abstract UInt16 ExitSearchModeTimeout { get; set; }

        /// <summary>
        /// Creates a behavior settings instance of the specified version.
        /// </summary>
        /// <param name="version">Behavioral settings version to be created.</param>
        /// <returns>The behavioral settings instance or null if the argument cannot be handled.</returns>
        /// <remarks>
        /// Use this factory function to create BehaviorSettings instances and keep the code independent of the concrete type.
        /// </remarks>
        public static BehaviorSettings Create(Version version)
        {
            // The checks run as ascending exclusive upper bounds, so the first bound greater than
            // the version chooses the class, and reordering them would send newer versions to an
            // older layout. A Version built with only major and minor, such as 1.0, has undefined
            // build and revision, which compare below zero, so it lands here.
            if (version < new Version(1, 0, 0, 8))
                return new BehaviorSettings_1_0_0_0();

            if (version < new Version(1, 1, 0, 2))
                return new BehaviorSettings_1_0_0_8();

            if (version < new Version(1, 2, 0, 8))
                return new BehaviorSettings_1_1_0_2();

            if (version < new Version(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue))
                return new BehaviorSettings_1_2_0_8();

            return null;
        }
    }
}
