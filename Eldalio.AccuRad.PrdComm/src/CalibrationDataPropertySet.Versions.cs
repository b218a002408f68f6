/*
 * Builds, for two layouts of the calibration record, the fixed set of editable properties that the
 * base CalibrationDataPropertySet exposes. Each constructor creates eight typed properties and
 * binds each to a member of a CalibrationData type through a dotted path string given to
 * Accessor.Parse. It files each property under the Calibration group and one of two subgroups, and
 * forwards its PropertyChanged to the set's OnPropertyChanged. Configure is called only once all
 * eight exist and are subscribed, and Properties then yields them in the order they were built.
 */
using System;
using System.Collections.Generic;

namespace Eldalio.AccuRad.PrdComm
{
	public class CalibrationDataPropertySet_1_0_0_0 : CalibrationDataPropertySet
	{
		public override Version Version { get; }
			= new Version(1, 0, 0, 0);

		public CalibrationDataPropertySet_1_0_0_0()
		{
			// The first three properties go under the CurrentDeviceValues subgroup; the other five
			// go under the Calibration subgroup.
			OperationalThresholds_CalibrationDate = new StructureProperty<Date>(
				Accessor.Parse(typeof(CalibrationData_1_0_0_0), "OperationalThresholds.CalibrationDate"),
				Group_Calibration, Subgroup_Calibration_CurrentDeviceValues);
			OperationalThresholds_CalibrationDate.PropertyChanged += OnPropertyChanged;

			// float.Epsilon is the smallest positive float, so as the first numeric argument it
			// keeps zero and negative values out if that argument is the lower limit, while
			// float.MaxValue leaves the other end open.
			LowRangeCalibration_UserDoseRateCalibrationFactor = new Float32Property(
				Accessor.Parse(typeof(CalibrationData_1_0_0_0), "LowRangeCalibration.UserDoseRateCalibrationFactor"),
				Group_Calibration, Subgroup_Calibration_CurrentDeviceValues,
				float.Epsilon, float.MaxValue, 0.001f);
			LowRangeCalibration_UserDoseRateCalibrationFactor.PropertyChanged += OnPropertyChanged;

			// This span runs from 0.0001f to 10_000.0f, eight orders of magnitude, with the same
			// 0.001f third argument as the factor above.
			HighRangeAlgorithm_KpAdjustementFactor = new Float32Property(
				Accessor.Parse(typeof(CalibrationData_1_0_0_0), "HighRangeAlgorithm.KpAdjustementFactor"),
				Group_Calibration, Subgroup_Calibration_CurrentDeviceValues,
				0.0001f, 10_000.0f, 0.001f);
			HighRangeAlgorithm_KpAdjustementFactor.PropertyChanged += OnPropertyChanged;

			NewCalibrationDate = new StructureProperty<Date>(
				Accessor.Parse(typeof(CalibrationData_1_0_0_0), "NewCalibrationDate"),
				Group_Calibration, Subgroup_Calibration_Calibration);
			NewCalibrationDate.PropertyChanged += OnPropertyChanged;

			OperationalThresholds_UseCalibrationValidity = new BoolProperty(
				Accessor.Parse(typeof(CalibrationData_1_0_0_0), "OperationalThresholds.UseCalibrationValidity"),
				Group_Calibration, Subgroup_Calibration_Calibration);
			OperationalThresholds_UseCalibrationValidity.PropertyChanged += OnPropertyChanged;

			// The numeric arguments 1 and byte.MaxValue (255) cover every non-zero value of an
			// unsigned byte, with 1 as the third argument.
			OperationalThresholds_CalibrationValidity = new UInt8Property(
				Accessor.Parse(typeof(CalibrationData_1_0_0_0), "OperationalThresholds.CalibrationValidity"),
				Group_Calibration, Subgroup_Calibration_Calibration,
				1, byte.MaxValue, 1);
			OperationalThresholds_CalibrationValidity.PropertyChanged += OnPropertyChanged;

			// The two new factors share the narrow 0.5f to 1.5f span around 1 with a 0.01f third
			// argument, unlike the current-value factors above.
			NewLowRangeFactor = new Float32Property(
				Accessor.Parse(typeof(CalibrationData_1_0_0_0), "NewLowRangeFactor"),
				Group_Calibration, Subgroup_Calibration_Calibration,
				0.5f, 1.5f, 0.01f);
			NewLowRangeFactor.PropertyChanged += OnPropertyChanged;

			NewHighRangeFactor = new Float32Property(
				Accessor.Parse(typeof(CalibrationData_1_0_0_0), "NewHighRangeFactor"),
				Group_Calibration, Subgroup_Calibration_Calibration,
				0.5f, 1.5f, 0.01f);
			NewHighRangeFactor.PropertyChanged += OnPropertyChanged;

			// Called last, so that Configure finds every property assigned and already subscribed.
			Configure();
		}

		/// <summary>
		/// Iterator that yields the eight properties in construction order on every enumeration;
		/// adding a property means adding it both in the constructor and here.
		/// </summary>
		public override IEnumerable<Property> Properties
		{
			get
			{
				yield return OperationalThresholds_CalibrationDate;
				yield return LowRangeCalibration_UserDoseRateCalibrationFactor;
				yield return HighRangeAlgorithm_KpAdjustementFactor;
				yield return NewCalibrationDate;
				yield return OperationalThresholds_UseCalibrationValidity;
				yield return OperationalThresholds_CalibrationValidity;
				yield return NewLowRangeFactor;
				yield return NewHighRangeFactor;
			}
		}
	}

	public class CalibrationDataPropertySet_1_0_0_8 : CalibrationDataPropertySet
	{
		public override Version Version { get; }
			= new Version(1, 0, 0, 8);

		public CalibrationDataPropertySet_1_0_0_8()
		{
			OperationalThresholds_CalibrationDate = new StructureProperty<Date>(
				Accessor.Parse(typeof(CalibrationData_1_0_0_8), "OperationalThresholds.CalibrationDate"),
				Group_Calibration, Subgroup_Calibration_CurrentDeviceValues);
			OperationalThresholds_CalibrationDate.PropertyChanged += OnPropertyChanged;

			LowRangeCalibration_UserDoseRateCalibrationFactor = new Float32Property(
				Accessor.Parse(typeof(CalibrationData_1_0_0_8), "LowRangeCalibration.UserDoseRateCalibrationFactor"),
				Group_Calibration, Subgroup_Calibration_CurrentDeviceValues,
				float.Epsilon, float.MaxValue, 0.001f);
			LowRangeCalibration_UserDoseRateCalibrationFactor.PropertyChanged += OnPropertyChanged;

			HighRangeAlgorithm_KpAdjustementFactor = new Float32Property(
				Accessor.Parse(typeof(CalibrationData_1_0_0_8), "HighRangeAlgorithm.KpAdjustementFactor"),
				Group_Calibration, Subgroup_Calibration_CurrentDeviceValues,
				0.0001f, 10_000.0f, 0.001f);
			HighRangeAlgorithm_KpAdjustementFactor.PropertyChanged += OnPropertyChanged;

			NewCalibrationDate = new StructureProperty<Date>(
				Accessor.Parse(typeof(CalibrationData_1_0_0_8), "NewCalibrationDate"),
				Group_Calibration, Subgroup_Calibration_Calibration);
			NewCalibrationDate.PropertyChanged += OnPropertyChanged;

			OperationalThresholds_UseCalibrationValidity = new BoolProperty(
				Accessor.Parse(typeof(CalibrationData_1_0_0_8), "OperationalThresholds.UseCalibrationValidity"),
				Group_Calibration, Subgroup_Calibration_Calibration);
			OperationalThresholds_UseCalibrationValidity.PropertyChanged += OnPropertyChanged;

			OperationalThresholds_CalibrationValidity = new UInt8Property(
				Accessor.Parse(typeof(CalibrationData_1_0_0_8), "OperationalThresholds.CalibrationValidity"),
				Group_Calibration, Subgroup_Calibration_Calibration,
				1, byte.MaxValue, 1);
			OperationalThresholds_CalibrationValidity.PropertyChanged += OnPropertyChanged;

			NewLowRangeFactor = new Float32Property(
				Accessor.Parse(typeof(CalibrationData_1_0_0_8), "NewLowRangeFactor"),
				Group_Calibration, Subgroup_Calibration_Calibration,
				0.5f, 1.5f, 0.01f);
			NewLowRangeFactor.PropertyChanged += OnPropertyChanged;

			NewHighRangeFactor = new Float32Property(
				Accessor.Parse(typeof(CalibrationData_1_0_0_8), "NewHighRangeFactor"),
				Group_Calibration, Subgroup_Calibration_Calibration,
				0.5f, 1.5f, 0.01f);
			NewHighRangeFactor.PropertyChanged += OnPropertyChanged;

			Configure();
		}

		public override IEnumerable<Property> Properties
		{
			get
			{
				yield return OperationalThresholds_CalibrationDate;
				yield return LowRangeCalibration_UserDoseRateCalibrationFactor;
				yield return HighRangeAlgorithm_KpAdjustementFactor;
				yield return NewCalibrationDate;
				yield return OperationalThresholds_UseCalibrationValidity;
				yield return OperationalThresholds_CalibrationValidity;
				yield return NewLowRangeFactor;
				yield return NewHighRangeFactor;
			}
		}
	}
}
