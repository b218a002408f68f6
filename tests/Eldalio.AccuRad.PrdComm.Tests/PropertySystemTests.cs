/*
 * Checks the property layer that maps each firmware's Settings and CalibrationData structures to
 * named, validated properties. It covers building a set per firmware, transferring values both
 * ways, saving and loading XML profiles, cross-field validation, and parsing the member paths an
 * Accessor follows. A set is filled from a structure with TransfertValuesFromStructureToProperties
 * before use and written back with TransfertValuesFromPropertiesToStructure. HasError sums up
 * validation after changes. The factories pick a layout by comparing Version values, taking the
 * newest layout that is not after the firmware.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using Xunit;

namespace Eldalio.AccuRad.PrdComm.Tests
{
    public class PropertySystemTests
    {
        /// <summary>
        /// The first firmware of each settings layout, as SettingsPropertySet.Create splits them.
        /// </summary>
        private static readonly Version[] Firmwares =
        {
            new Version(1, 0, 0, 0), new Version(1, 0, 0, 8), new Version(1, 0, 0, 9), new Version(1, 1, 0, 2),
            new Version(1, 1, 0, 5), new Version(1, 1, 0, 9), new Version(1, 2, 0, 3), new Version(1, 2, 0, 8),
            new Version(1, 2, 0, 11), new Version(1, 3, 0, 3), new Version(1, 3, 0, 6), new Version(1, 3, 0, 11),
        };

        /// <summary>
        /// Fails on any property name, enumeration label, group or subgroup name beginning with
        /// '[', and reports the path or key of the entry at fault.
        /// </summary>
        private static void AssertNamed(PropertySet set)
        {
            foreach (Property p in set.Properties)
            {
                Assert.False(p.Name.StartsWith("["), p.Path);
                // Only properties whose runtime type is EnumerationProperty<T> itself match, not
                // subclasses; dynamic reaches Values and each entry's Label and Key without naming
                // T.
                if (p.GetType().IsGenericType && p.GetType().GetGenericTypeDefinition() == typeof(EnumerationProperty<>))
                    foreach (dynamic entry in ((dynamic)p).Values)
                        Assert.False(((string)entry.Label).StartsWith("["), (string)entry.Key);
            }
            Assert.All(set.Groups, g => Assert.False(g.Name.StartsWith("["), g.Key));
            Assert.All(set.Subgroups, s => Assert.False(s.Name.StartsWith("["), s.Key));
        }

        [Fact]
        public void EveryVersionParsesItsPathsTransfersAndNamesItsProperties()
        {
            // Building a set parses all its paths against its structure; the transfers both ways
            // check that every property type fits its member.
            foreach (Version v in Firmwares)
            {
                SettingsPropertySet set = SettingsPropertySet.Create(v);
                Settings settings = Settings.Create(v);
                // Set and structure classes share the version suffix, as in Settings_1_2_0_8 and
                // SettingsPropertySet_1_2_0_8.
                Assert.Equal(set.GetType().Name, "SettingsPropertySet_" + settings.GetType().Name.Substring("Settings_".Length));
                // Each listed firmware is the first of its layout, so the set's version equals it.
                Assert.Equal(v.ToString(), set.Version.ToString());
                set.TransfertValuesFromStructureToProperties(settings);
                // The values are written into a fresh structure, not the one just read from.
                set.TransfertValuesFromPropertiesToStructure(Settings.Create(v));
                Assert.False(set.HasError);
                AssertNamed(set);
            }
            foreach (Version v in new[] { new Version(1, 0, 0, 0), new Version(1, 0, 0, 8) })
            {
                CalibrationDataPropertySet set = CalibrationDataPropertySet.Create(v);
                set.TransfertValuesFromStructureToProperties(CalibrationData.Create(v));
                set.TransfertValuesFromPropertiesToStructure(CalibrationData.Create(v));
                AssertNamed(set);
                Assert.Equal("months", set.OperationalThresholds_CalibrationValidity.Unit.Symbol);
            }
        }

        [Fact]
        public void VersionOrderingPicksTheLayoutOfEachFirmware()
        {
            // Parts compare as numbers, most significant first: 1.2.0.11 is after 1.2.0.8 and
            // 1.10.0.0 after 1.9.255.255.
            Assert.True(new Version(1, 2, 0, 11) > new Version(1, 2, 0, 8));
            Assert.True(new Version(1, 10, 0, 0) > new Version(1, 9, 255, 255));
            Assert.True(new Version(1, 3, 0, 6) <= new Version(1, 3, 0, 6) && new Version(1, 3, 0, 6) >= new Version(1, 3, 0, 6));
            Assert.IsType<Settings_1_0_0_0>(Settings.Create(new Version(1, 0, 0, 7)));
            Assert.IsType<Settings_1_2_0_8>(Settings.Create(new Version(1, 2, 0, 10)));
            Assert.IsType<SettingsPropertySet_1_2_0_11>(SettingsPropertySet.Create(new Version(1, 2, 0, 11)));
            Assert.IsType<SettingsPropertySet_1_3_0_11>(SettingsPropertySet.Create(new Version(2, 0, 0, 0)));
            Assert.Null(Settings.Create(new Version(255, 255, 255, 255)));
            Assert.Null(SettingsPropertySet.Create(new Version(255, 255, 255, 255)));
        }

        [Fact]
        public void ProfileSavedForAFirmwareLoadsBackWithTheSameValues()
        {
            Version v = new Version(1, 3, 0, 6);
            var device = (Settings_1_3_0_6)Settings.Create(v);
            device.Hmi.PinCode = 1234;
            SettingsPropertySet set = SettingsPropertySet.Create(v);
            set.TransfertValuesFromStructureToProperties(device);
            Assert.Equal(1234u, set.Hmi_PinCode.Value);

            // Setting the confirmation (AlternateValue) together with the value keeps the PIN
            // valid, as the validation test shows; the password is set the same way.
            set.Hmi_PinCode.Value = set.Hmi_PinCode.AlternateValue = 4321;
            set.UserArea_MobileAppSupervisionPassword.Value = set.UserArea_MobileAppSupervisionPassword.AlternateValue = "Secret-Word";
            // The suffix _2 addresses element 2 of the threshold array.
            set.OperationalThresholds_UnitlessLevelsThreshold_2.Value = 0.5f;
            // An enumeration property takes one of its Values entries, here the one wrapping
            // SystemUnit.Sievert.
            set.Hmi_SystemUnit.Value = set.Hmi_SystemUnit.Values.First(e => e.Value == SystemUnit.Sievert);
            set.LowAlarmCustomMessage.Value = "Leave the area";
            Assert.False(set.HasError);

            // Saved as the client saves a profile; the PIN and the password are not in clear.
            string profile = set.SaveToXml().ToString();
            Assert.DoesNotContain("4321", profile);
            Assert.DoesNotContain("Secret-Word", profile);

            // Loaded as the client loads one: into a set holding other values, then written back.
            SettingsPropertySet fresh = SettingsPropertySet.Create(v);
            // The set is filled from a default structure first, so the load must replace values
            // rather than populate an empty set.
            fresh.TransfertValuesFromStructureToProperties(Settings.Create(v));
            fresh.LoadFromXml(XDocument.Parse(profile));
            Assert.False(fresh.HasError);
            var back = (Settings_1_3_0_6)Settings.Create(v);
            // Kept to show that the transfer writes into the existing array instead of replacing
            // it.
            float[] thresholds = back.OperationalThresholds.UnitlessLevelsThreshold;
            fresh.TransfertValuesFromPropertiesToStructure(back);

            Assert.Equal(4321u, back.Hmi.PinCode);
            Assert.Equal("Secret-Word", back.UserArea.MobileAppSupervisionPassword);
            Assert.Equal(SystemUnit.Sievert, back.Hmi.SystemUnit);
            Assert.Equal("Leave the area", back.LowAlarmCustomMessage);
            Assert.Same(thresholds, back.OperationalThresholds.UnitlessLevelsThreshold);
            Assert.Equal(0.5f, thresholds[2]);
            // Element 9 was not touched through the set and comes back as float.MaxValue.
            Assert.Equal(float.MaxValue, thresholds[9]);
        }

        [Fact]
        public void ValidationFlagsInconsistentThresholdsAndUnconfirmedPin()
        {
            Version v = new Version(1, 3, 0, 11);
            SettingsPropertySet set = SettingsPropertySet.Create(v);
            set.TransfertValuesFromStructureToProperties(Settings.Create(v));
            Assert.False(set.HasError);

            // The high alarm must stay below the danger threshold (25 by default).
            set.OperationalThresholds_DoseRateHighAlarmThresholdInStandardMode.Value = 25;
            // The same message is attached to both thresholds, and HasError turns true.
            const string highAlarm = "The high alarm threshold must be lower than the danger threshold";
            Assert.Contains(highAlarm, set.OperationalThresholds_DoseRateHighAlarmThresholdInStandardMode.Errors);
            Assert.Contains(highAlarm, set.OperationalThresholds_DoseRateDangerThresholdInStandardMode.Errors);
            Assert.True(set.HasError);
            // With the high alarm back below 25, both errors clear.
            set.OperationalThresholds_DoseRateHighAlarmThresholdInStandardMode.Value = 5;
            Assert.False(set.HasError);

            // A PIN differing from its confirmation is an error until the confirmation matches.
            set.Hmi_PinCode.Value = 1111;
            // Exactly one error, naming the mismatch with AlternateValue.
            Assert.Equal(new[] { "The PIN code and its confirmation differ" }, set.Hmi_PinCode.Errors);
            set.Hmi_PinCode.AlternateValue = 1111;
            Assert.False(set.HasError);
        }

        [Fact]
        public void AccessorRefusesAWrongPathWhenParsed()
        {
            // A path naming a member that does not exist is refused by Parse itself, before any
            // value is read.
            Assert.Throws<ArgumentException>(() => Accessor.Parse(typeof(Settings_1_0_0_0), "Hmi.NoSuchSetting"));
            // The typed parts decide: the saturation type exists from firmware 1.2.0.8 only.
            Assert.Throws<ArgumentException>(() => Accessor.Parse(typeof(Settings_1_0_0_0), "Behavior.SaturationType"));
            Accessor.Parse(typeof(Settings_1_2_0_8), "Behavior.SaturationType");
            // Only arrays take an index.
            Assert.Throws<ArgumentException>(() => Accessor.Parse(typeof(Settings_1_0_0_0), "Hmi.PinCode.0"));
        }
    }
}
