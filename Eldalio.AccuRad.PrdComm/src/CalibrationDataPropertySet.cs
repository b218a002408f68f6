/*
 * Exposes device calibration data as editable properties, grouped under "Calibration" with a
 * current-device-values subgroup and a calibration subgroup. Loading a CalibrationData structure
 * fills the properties, then seeds the new date with today and the new factors with the current
 * ones. Saving copies those new values back over the structure's current date and factors. Current
 * values are read-only, and the validity period is enabled only while its use flag is true. A
 * static factory picks the concrete subclass from a device version.
 */
using System;

namespace Eldalio.AccuRad.PrdComm
{


	public abstract class CalibrationDataPropertySet : PropertySet
	{


		protected override void Configure()
		{
			OperationalThresholds_CalibrationValidity.Unit = TimeUnit.Month;
			OperationalThresholds_CalibrationDate.IsReadOnly = true;
			LowRangeCalibration_UserDoseRateCalibrationFactor.IsReadOnly = true;
			HighRangeAlgorithm_KpAdjustementFactor.IsReadOnly = true;
		}


		/// <summary>
		/// Runs after loading: today's local date and the current factors become the proposed new
		/// values, so saving without edits keeps both factors and only stamps today's date.
		/// </summary>
		protected override void AfterTransfertValuesFromStructureToProperties(object structure)
		{
			System.DateTime date = System.DateTime.Now.Date;
			NewCalibrationDate.Value = new Date()
			{
				Year = (uint)date.Year,
				Month = (byte)date.Month,
				Day = (byte)date.Day,
				DayOfWeek = (byte)date.DayOfWeek,
			};

			NewLowRangeFactor.Value = LowRangeCalibration_UserDoseRateCalibrationFactor.Value;
			NewHighRangeFactor.Value = HighRangeAlgorithm_KpAdjustementFactor.Value;
		}
		/// <summary>
		/// Runs after the base copy: the new values then overwrite the current date and factors in
		/// the structure. An object that is not CalibrationData is left as the base copy made it.
		/// </summary>
		protected override void AfterTransfertValuesFromPropertiesToStructure(object structure)
		{
			CalibrationData calibrationData = structure as CalibrationData;

			if (calibrationData != null)
			{
				calibrationData.OperationalThresholds.CalibrationDate = calibrationData.NewCalibrationDate;
				calibrationData.LowRangeCalibration.UserDoseRateCalibrationFactor = calibrationData.NewLowRangeFactor;
				calibrationData.HighRangeAlgorithmBase.KpAdjustementFactor = calibrationData.NewHighRangeFactor;
			}
		}


		/// <summary>
		/// Runs on any property change, not only the use flag, so the enabled state is recomputed
		/// each time.
		/// </summary>
		protected override void OnPropertyValueChanged(Property property)
		{
			OperationalThresholds_CalibrationValidity.IsEnabled = OperationalThresholds_UseCalibrationValidity.Value;
		}



		public void TransfertValuesFromPropertiesToStructure(CalibrationData structure)
		{
			InternalTransfertValuesFromPropertiesToStructure(structure);
		}
		public void TransfertValuesFromStructureToProperties(CalibrationData structure)
		{
			InternalTransfertValuesFromStructureToProperties(structure);
		}



		public StructureProperty<Date> OperationalThresholds_CalibrationDate { get; protected set; }
		public Float32Property LowRangeCalibration_UserDoseRateCalibrationFactor { get; protected set; }
		public Float32Property HighRangeAlgorithm_KpAdjustementFactor { get; protected set; }


		public StructureProperty<Date> NewCalibrationDate { get; protected set; }
		public BoolProperty OperationalThresholds_UseCalibrationValidity { get; protected set; }
		public UInt8Property OperationalThresholds_CalibrationValidity { get; protected set; }
		public Float32Property NewLowRangeFactor { get; protected set; }
		public Float32Property NewHighRangeFactor { get; protected set; }


		public PropertyGroup Group_Calibration { get; }
		public PropertySubgroup Subgroup_Calibration_CurrentDeviceValues { get; }
		public PropertySubgroup Subgroup_Calibration_Calibration { get; }

		public CalibrationDataPropertySet()
		{
			Group_Calibration = new PropertyGroup("Calibration");
				Subgroup_Calibration_CurrentDeviceValues = new PropertySubgroup(Group_Calibration, "CurrentDeviceValues");
				Subgroup_Calibration_Calibration = new PropertySubgroup(Group_Calibration, "Calibration");
		}



		public static CalibrationDataPropertySet Create(Version version)
		{
			if (version < new Version(1, 0, 0, 8))
			{
				return new CalibrationDataPropertySet_1_0_0_0();
			}
			else if (version < new Version(255, 255, 255, 255))
			{
				return new CalibrationDataPropertySet_1_0_0_8();
			}
			return null;
		}



	}

}
