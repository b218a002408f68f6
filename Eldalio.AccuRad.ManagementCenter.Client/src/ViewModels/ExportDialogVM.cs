/*
 * Exports device event records (alarm, failure, information) and dose records read from the
 * selected device into Excel workbooks or, for alarms only, an N42 XML file. The dialog builds one
 * ExportVM per requested record type. The Export action runs them in order and stops at the first
 * one that fails. Each export reads records in frame-sized batches, writes the file, runs the
 * chosen clean-up action on the device and stores the chosen options in the local settings.
 * Afterwards it opens Explorer on the result.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Xml.Linq;
using Eldalio.AccuRad.ManagementCenter.Client.Ui;
using Eldalio.AccuRad.ManagementCenter.Client.Ui.Views;
using Eldalio.AccuRad.ManagementCenter.Client.Ui.Utils;
using Eldalio.AccuRad.ManagementCenter.Client.Utils;
using Eldalio.AccuRad.PrdComm;
using DateTime = System.DateTime;
using PicoXLSX;

namespace Eldalio.AccuRad.ManagementCenter.Client.ViewModels
{
	/// <summary>
	/// Dialog view model whose result is true only when every export in Exports has finished;
	/// cancelling or any failed export leaves it open or closes it with false.
	/// </summary>
	public class ExportDialogVM : DialogViewModel<bool>
	{
		// Present exports in the order they are declared.
		public List<ExportVM> Exports { get; } = new List<ExportVM>();

		/// <summary>
		/// Builds one ExportVM per record type matching the target; AllRecords produces all four,
		/// in the order alarm, failure, information, dose.
		/// </summary>
		public ExportDialogVM(ExportTarget target) : base(new ExportDialog())
		{
			Title = DataManager.GetString("DialogTitle.Export");
			if (target == ExportTarget.AlarmRecords || target == ExportTarget.AllRecords)
			{
				// The dialog edits the object returned by Clone(); the matching LocalSettings
				// entry is only assigned from the dialog's choices at the end of a successful
				// Export(ExportVM).
				var export = new ExportVM(ExportTarget.AlarmRecords, (ExportSettings)DataManager.LocalSettings.AlarmExportSettings.Clone());
				Exports.Add(export);
			}
			if (target == ExportTarget.FailureRecords || target == ExportTarget.AllRecords)
			{
				var export = new ExportVM(ExportTarget.FailureRecords, (ExportSettings)DataManager.LocalSettings.FailureExportSettings.Clone());
				export.Format.Entries.RemoveAll(e => e.Value == ExportFormat.N42); // N42 supports only Alarms.
				Exports.Add(export);
			}
			if (target == ExportTarget.InformationRecords || target == ExportTarget.AllRecords)
			{
				var export = new ExportVM(ExportTarget.InformationRecords, (ExportSettings)DataManager.LocalSettings.InformationExportSettings.Clone());
				export.Format.Entries.RemoveAll(e => e.Value == ExportFormat.N42); // N42 supports only Alarms.
				Exports.Add(export);
			}
			if (target == ExportTarget.DoseRecords || target == ExportTarget.AllRecords)
			{
				var export = new ExportVM(ExportTarget.DoseRecords, (ExportSettings)DataManager.LocalSettings.DoseExportSettings.Clone());
				export.Format.Entries.RemoveAll(e => e.Value == ExportFormat.N42); // N42 supports only Alarms.
                // For doses both the unacknowledged-only record state and the acknowledge clean-up
                // action are removed, so a dose export can only clear records or do nothing
                // afterwards.
                export.RecordState.Entries.RemoveAll(e => e.Value == ExportRecordState.UnacknowledgedRecords); // unacknowledged don't make sense in the dose context.
                export.CleanupAction.Entries.RemoveAll(e => e.Value == ExportCleanupAction.AcknownledgeAllRecords); // un/acknowledged don't make sense in the dose context.
                Exports.Add(export);
			}
			// Fix runs after the entry lists have been trimmed above, so it only ever sees the
			// choices that remain.
			foreach (var export in Exports)
			{
				export.Fix();
			}
		}

		public override IEnumerable<DialogAction> Actions
		{
			get
			{
				// The dialog closes with true only when Export() reports success; on failure it
				// stays open so the user can change settings and retry.
				yield return new DialogAction("Export", "f058", async () =>
				{
					if (await Export())
					{
						Close(true);
					}
				})
				{
					IconBrush = Styles.SuccessBrush
				};
				// Cancel closes with false and does no device or file work.
				yield return new DialogAction("Cancel", "f057", () =>
				{
					Close(false);
					return System.Threading.Tasks.Task.CompletedTask;
				})
				{
					IconBrush = Styles.DangerBrush
				};
			}
		}

		/// <summary>
		/// Runs every export in order inside one loading indicator. It returns false as soon as one
		/// returns false, so later exports are skipped. Any exception is logged, shown as
		/// ExportFailed and turned into false. EndLoading runs in all cases.
		/// </summary>
		private async Task<bool> Export()
		{
			try
			{
				BeginLoading("Export");
				foreach (var export in Exports)
				{
					if (!(await Export(export)))
					{
						return false;
					}
				}

				// explore
				IEnumerable<string> filePaths = Exports.Where(e => !String.IsNullOrEmpty(e.Filename)).Select(e => e.Path).Distinct();
				IEnumerable<string> directoryPaths = Exports.Select(e => e.Settings.Directory).Distinct();
				// If exactly one distinct file path was produced, Explorer opens with that file
				// selected; otherwise, if all exports share one settings directory, that folder is
				// opened; with several files in several directories nothing is opened.
				if (filePaths.Count() == 1)
				{
					Process.Start("explorer.exe", $"/select, \"{filePaths.First()}\"");
				}
				else if (directoryPaths.Count() == 1)
				{
					Process.Start(new ProcessStartInfo(directoryPaths.First()) { UseShellExecute = true });
				}
				return true;
			}
			catch (Exception exc)
			{
				// Exceptions thrown by device reads, file writes or the N42 builder all end up
				// here, so callers see a plain false.
				LogManager.Log.Error(exc, "export failed");
				UiManager.ShowError("ExportFailed");
				return false;
			}
			finally
			{
				EndLoading();
			}
		}

		/// <summary>
		/// Handles one export: ensures the directory exists, writes the file, runs the clean-up
		/// action, notifies the user and stores the options. It returns false only when no device
		/// is selected or the directory cannot be created. Finding nothing to export still returns
		/// true.
		/// </summary>
		private async Task<bool> Export(ExportVM export)
		{
			// Without a selected device nothing can be read; returning false stops the whole
			// export loop in Export().
			if (DeviceManager.Instance.SelectedDevice == null)
			{
				return false;
			}

			// Create the directory if necessary.
			try
			{
				// GetFullPath resolves a relative directory against the current working directory;
				// CreateDirectory does nothing when the folder already exists.
				Directory.CreateDirectory(Path.GetFullPath(export.Directory));
			}
			catch (Exception exc)
			{
				LogManager.Log.Error(exc, "output directory creation failed");
				UiManager.ShowError("InvalidOutputDirectory");
				return false;
			}

			// Read records.
			bool exported = false;
			// Exactly one of these branches matches a given target; each returns false when there
			// were no records, which skips the clean-up step below.
			if (export.Target == ExportTarget.AlarmRecords)
			{
				exported |= await ExportEvents(EventCategory.Alarm, export);
			}
			if (export.Target == ExportTarget.FailureRecords)
			{
				exported |= await ExportEvents(EventCategory.Failure, export);
			}
			if (export.Target == ExportTarget.InformationRecords)
			{
				exported |= await ExportEvents(EventCategory.Information, export);
			}
			if (export.Target == ExportTarget.DoseRecords)
			{
				exported |= await ExportDoses(export);
			}

			// Perform clean up action if necessary.
			if (exported && export.CleanupAction.SelectedEntry.Value != ExportCleanupAction.DoNothing)
			{
				// Clean-up only runs when a file was actually written, so an empty export never
				// acknowledges or clears anything on the device.
				if (export.CleanupAction.SelectedEntry.Value == ExportCleanupAction.AcknownledgeAllRecords)
				{
					if (export.Target == ExportTarget.AlarmRecords)
					{
						await AcknowledgeEvents(EventCategory.Alarm);
					}
					if (export.Target == ExportTarget.FailureRecords)
					{
						await AcknowledgeEvents(EventCategory.Failure);
					}
					if (export.Target == ExportTarget.InformationRecords)
					{
						await AcknowledgeEvents(EventCategory.Information);
					}
				}
				else if (export.CleanupAction.SelectedEntry.Value == ExportCleanupAction.ClearAllRecords)
				{
					await ClearAll(export);
				}
				// Refreshes the device's event counters after acknowledging or clearing, so other
				// views show the changed counts.
				await DeviceManager.Instance.SelectedDevice.UpdateEventCount();
			}

			// Notify the user.
			if (exported)
			{
				// The export's label is passed to both messages so the user can tell which record
				// type each one refers to.
				UiManager.ShowSuccess("ExportSucceeded", export.Label);
			}
			else
			{
				UiManager.ShowInfo("NothingToExport", export.Label);
			}

			// Remember settings.
			switch (export.Target)
			{
			// Stores the options for this target only; this is reached even when nothing was
			// exported, but not when the export returned false earlier.
			case ExportTarget.AlarmRecords:
				DataManager.LocalSettings.AlarmExportSettings.Directory = export.Directory;
				DataManager.LocalSettings.AlarmExportSettings.RecordState = export.RecordState.SelectedEntry.Value;
				DataManager.LocalSettings.AlarmExportSettings.Format = export.Format.SelectedEntry.Value;
				DataManager.LocalSettings.AlarmExportSettings.CleanupAction = export.CleanupAction.SelectedEntry.Value;
				break;
			case ExportTarget.FailureRecords:
				DataManager.LocalSettings.FailureExportSettings.Directory = export.Directory;
				DataManager.LocalSettings.FailureExportSettings.RecordState = export.RecordState.SelectedEntry.Value;
				DataManager.LocalSettings.FailureExportSettings.Format = export.Format.SelectedEntry.Value;
				DataManager.LocalSettings.FailureExportSettings.CleanupAction = export.CleanupAction.SelectedEntry.Value;
				break;
			case ExportTarget.InformationRecords:
				DataManager.LocalSettings.InformationExportSettings.Directory = export.Directory;
				DataManager.LocalSettings.InformationExportSettings.RecordState = export.RecordState.SelectedEntry.Value;
				DataManager.LocalSettings.InformationExportSettings.Format = export.Format.SelectedEntry.Value;
				DataManager.LocalSettings.InformationExportSettings.CleanupAction = export.CleanupAction.SelectedEntry.Value;
				break;
			case ExportTarget.DoseRecords:
				DataManager.LocalSettings.DoseExportSettings.Directory = export.Directory;
				DataManager.LocalSettings.DoseExportSettings.RecordState = export.RecordState.SelectedEntry.Value;
				DataManager.LocalSettings.DoseExportSettings.Format = export.Format.SelectedEntry.Value;
				DataManager.LocalSettings.DoseExportSettings.CleanupAction = export.CleanupAction.SelectedEntry.Value;
				break;
			}

			// True here means the step finished, not that a file was written.
			return true;
		}

		/// <summary>
		/// Reads events of one category filtered by the chosen record state. It returns false when
		/// there are none; otherwise it names and writes the file in the selected format.
		/// </summary>
		private async Task<bool> ExportEvents(EventCategory category, ExportVM export)
		{
			var events = await GetEvents(category, export.RecordState.SelectedEntry.Value);
			// A null or empty list means nothing to write, so no file name is set and no file is
			// created.
			if (events == null || events.Count == 0)
			{
				return false;
			}

			if (export.Format.SelectedEntry.Value == ExportFormat.Excel)
			{
				DateTime now = DateTime.Now;
				// File name pattern is ModelName_SerialNumber_yyyyMMdd_HHmmss_Category.xlsx, using
				// local time and the enum name of the category, e.g. "_Alarm". The time has second
				// precision, so two exports of one category within the same second get the same
				// name. Setting Filename first lets export.Path include it.
				export.Filename = $"{DeviceManager.Instance.SelectedDevice!.ModelName}_{DeviceManager.Instance.SelectedDevice!.SerialNumber}_{now.Year:0000}{now.Month:00}{now.Day:00}_{now.Hour:00}{now.Minute:00}{now.Second:00}_{category}.xlsx";
				await ExportToExcel(export.Path, events, await GetEventColumns(category));
			}
			else if (export.Format.SelectedEntry.Value == ExportFormat.N42)
			{
				DateTime now = DateTime.Now;
				// Same naming as the Excel branch, with the .n42 extension; N42 entries exist only
				// for the alarm export.
				export.Filename = $"{DeviceManager.Instance.SelectedDevice!.ModelName}_{DeviceManager.Instance.SelectedDevice!.SerialNumber}_{now.Year:0000}{now.Month:00}{now.Day:00}_{now.Hour:00}{now.Minute:00}{now.Second:00}_{category}.n42";
				await ExportToN42(export.Path, events);
			}

			return true;
		}

		/// <summary>
		/// Reads all events of a category from the device in frames no larger than the device's
		/// per-category frame limit, optionally keeping only unacknowledged ones, then returns them
		/// sorted by start date.
		/// </summary>
		private async Task<List<EventData>> GetEvents(EventCategory category, ExportRecordState state)
		{
			var events = new List<EventData>();

			var service = DeviceManager.Instance.SelectedDevice?.CreateService();
			DeviceInformation? deviceInformation = await service!.ReadDeviceInformation();

			// Determine the number of events.
			var summary = (await service.ReadEventsSummary(new ReadEventsSummaryRequest { Category = category })).Data;

			// Read events data by batch (records).
			uint maxEventsInFrame;
			// The frame size depends on the category; any category other than the three event
			// kinds throws, which Export() catches and reports as a failure.
			switch (category)
			{
			case EventCategory.Alarm: maxEventsInFrame = deviceInformation.MaxAlarmEventsInFrame; break;
			case EventCategory.Failure: maxEventsInFrame = deviceInformation.MaxFailureEventsInFrame; break;
			case EventCategory.Information: maxEventsInFrame = deviceInformation.MaxInformationEventsInFrame; break;
			default: throw new Exception("unknown category");
			}
			// Worked example: with n = 120 and a frame limit of 50, the loop requests indices
			// 0–49, 50–99 and 100–119. With n = 0 no request is sent and the list stays empty.
			uint n = summary.NumberOfEvents;
			uint i = 0;
			while (i < n)
			{
				uint k = Math.Min(maxEventsInFrame, n - i);
				// Filtering happens per batch. With UnacknowledgedRecords only events whose
				// IsAckRemote is false are kept; any other state keeps every event.
				events.AddRange((await service.ReadEventsData(new ReadEventsDataRequest { Category = category, StartValue = i, EndValue = i + k - 1, ValueType = EventsDataCommandValueType.Index })).DataBase.Where(e => state != ExportRecordState.UnacknowledgedRecords || !e.IsAckRemote));
				i += k;
			}
			// Index is the 0-based position in the filtered list in read order. It is assigned
			// before sorting, so after the sort the Index values need not be in ascending order.
			for (int index = 0; index < events.Count; index++)
			{
				events[index].Index = index;
			}
			// Sorting uses the nullable start date in the event's own time zone; events with no
			// convertible date compare as null and come first.
			return events.OrderBy(e => e.StartDate.ToDateTime(e.GetTimeZone())).ToList();
		}

		/// <summary>
		/// Dose counterpart of ExportEvents. Only the Excel format writes a file here, and it still
		/// returns true when records exist.
		/// </summary>
		public async Task<bool> ExportDoses(ExportVM export)
		{
			var doses = await GetDoses();
			if (doses == null || doses.Count == 0)
			{
				return false;
			}

			// The file name follows the event pattern with the fixed suffix "Dose".
			if (export.Format.SelectedEntry.Value == ExportFormat.Excel)
			{
				DateTime now = DateTime.Now;
				export.Filename = $"{DeviceManager.Instance.SelectedDevice!.ModelName}_{DeviceManager.Instance.SelectedDevice!.SerialNumber}_{now.Year:0000}{now.Month:00}{now.Day:00}_{now.Hour:00}{now.Minute:00}{now.Second:00}_{"Dose"}.xlsx";
				await ExportToExcel(export.Path, doses, await GetDoseColumns());
			}

			return true;
		}

		/// <summary>
		/// Reads every dose record in frames of at most MaxMeasurementsInFrame and sorts them by
		/// start date. No record-state filter is applied, and the Index values from the device are
		/// left unchanged.
		/// </summary>
		public static async Task<List<DoseData>> GetDoses()
		{
			var service = DeviceManager.Instance.SelectedDevice?.CreateService();
			DeviceInformation? deviceInformation = await service!.ReadDeviceInformation();

			// Determine the number of doses.
			var summary = (await service.ReadDosesSummary(new ReadDosesSummaryRequest { })).Data;

			// Read doses data by batch (records).
			var doses = new List<DoseData>();
			ushort maxDosesInFrame = deviceInformation.MaxMeasurementsInFrame;
			uint n = summary.NumberOfRecords;
			ushort i = 0;
			// Same batching as GetEvents: with 120 records and a frame size of 50 the requests
			// cover 0–49, 50–99 and 100–119. Index bounds are sent as ushort values.
			while (i < n)
			{
				ushort k = (ushort)Math.Min(maxDosesInFrame, n - i);
				doses.AddRange((await service.ReadDosesByIndexData(new ReadDosesByIndexRequest { StartValue = i, EndValue = (ushort)(i + k - 1) })).Data);
				i += k;
			}
			// Sorted by start date in each record's own time zone.
			return doses.OrderBy(e => e.StartDate.ToDateTime(e.TimeZone)).ToList();
		}
		/// <summary>
		/// Builds the Excel column layout for events. Each column pairs a localized header with a
		/// function that reads one cell value from a record. It returns null when no device is
		/// selected.
		/// </summary>
		private async Task<Column<EventData>[]> GetEventColumns(EventCategory category)
		{
			var device = DeviceManager.Instance.SelectedDevice;
			if (device == null)
			{
				return null;
			}

			// The calibration date is read once per export and converted without a time zone;
			// every row shows the same value.
			var settings = (await device.CreateService().ReadOperationalThresholdsSettings(new ReadOperationalThresholdsSettingsRequest { })).Data;
			var calibrationDate = settings.CalibrationDate.ToDateTime(PrdComm.TimeZone.NoTimeZone);
			var columns = new List<Column<EventData>>();
			columns.Add(new Column<EventData>(DataManager.GetString("Ui.ColumnHeader.DevicePartNumber"), ev => device.PartNumber));
			columns.Add(new Column<EventData>(DataManager.GetString("Ui.ColumnHeader.DeviceSerialNumber"), ev => device.SerialNumber));
			// Alarms get the extra calibration-date column and the dose-rate block below; failure
			// and information exports stop after the duration column.
			if (category == EventCategory.Alarm)
			{
				columns.Add(new Column<EventData>(DataManager.GetString("Ui.ColumnHeader.DeviceCalibrationDate"), ev => !calibrationDate.HasValue ? String.Empty : calibrationDate.Value.ToString("d")));
			}
			columns.Add(new Column<EventData>(DataManager.GetString("Ui.ColumnHeader.EventId"), ev => ev.Id));
			columns.Add(new Column<EventData>(DataManager.GetString("Ui.ColumnHeader.EventIndex"), ev => ev.Index));
			columns.Add(new Column<EventData>(DataManager.GetString("Ui.ColumnHeader.EventType"), ev => DataManager.GetString($"EnumerationEntry.EventType.{Enum.GetName(typeof(EventType), ev.Type)}")));
			columns.Add(new Column<EventData>(DataManager.GetString("Ui.ColumnHeader.OperationalDuration"), ev => TimeSpan.FromSeconds(ev.SecondsFromDeviceStartup).ToString("c")));
			columns.Add(new Column<EventData>(DataManager.GetString("Ui.ColumnHeader.StartDate"), ev => !ev.StartDate.ToDateTime(ev.GetTimeZone()).HasValue ? String.Empty : ev.StartDate.ToDateTime(ev.GetTimeZone()).Value.ToString("G")));
			columns.Add(new Column<EventData>(DataManager.GetString("Ui.ColumnHeader.EndDate"), ev => !ev.EndDate.ToDateTime(ev.GetTimeZone()).HasValue ? String.Empty : ev.EndDate.ToDateTime(ev.GetTimeZone()).Value.ToString("G")));
            // Duration is end minus start rounded to whole seconds, e.g. 90.6 s becomes 91 s and
            // prints as "00:01:31" in the "c" format. It is empty if either date cannot be
            // converted.
            columns.Add(new Column<EventData>(DataManager.GetString("Ui.ColumnHeader.Duration"), ev =>
			{
				var startDate = ev.StartDate.ToDateTime(ev.GetTimeZone());
				var endDate = ev.EndDate.ToDateTime(ev.GetTimeZone());
				if (!startDate.HasValue || !endDate.HasValue)
				{
					return String.Empty;
				}
				var duration = endDate.Value - startDate.Value;
				duration = TimeSpan.FromSeconds(Math.Round(duration.TotalSeconds));
				return duration.ToString("c");
			}));
			if (category == EventCategory.Alarm)
			{
				columns.Add(new Column<EventData>(DataManager.GetString("Ui.ColumnHeader.IsSaturated"), ev => ev.GetIsSaturated() ? "True" : "False"));
				// Each measured value is converted to the device's current unit and followed by a
				// column with an empty header holding the unit symbol; ExportToExcel merges that
				// empty header into the value column's header.
				columns.Add(new Column<EventData>(DataManager.GetString("Ui.ColumnHeader.MeanDoseRate"), ev => DeviceManager.Instance.SelectedDevice!.DoseRateUnit.Convert(ev.MeanDoseRate)));
				columns.Add(new Column<EventData>(String.Empty, ev => DeviceManager.Instance.SelectedDevice!.DoseRateUnit.Symbol));
				columns.Add(new Column<EventData>(DataManager.GetString("Ui.ColumnHeader.MeanDoseRateOrigin"), ev => GetMeasurementOriginString(ev.MeanDoseRateOrigin)));
				columns.Add(new Column<EventData>(DataManager.GetString("Ui.ColumnHeader.MaxDoseRate"), ev => DeviceManager.Instance.SelectedDevice!.DoseRateUnit.Convert(ev.MaxDoseRate)));
				columns.Add(new Column<EventData>(String.Empty, ev => DeviceManager.Instance.SelectedDevice!.DoseRateUnit.Symbol));
				columns.Add(new Column<EventData>(DataManager.GetString("Ui.ColumnHeader.MaxDoseRateOrigin"), ev => GetMeasurementOriginString(ev.MaxDoseRateOrigin)));
				columns.Add(new Column<EventData>(DataManager.GetString("Ui.ColumnHeader.MinDoseRate"), ev => DeviceManager.Instance.SelectedDevice!.DoseRateUnit.Convert(ev.MinDoseRate)));
				columns.Add(new Column<EventData>(String.Empty, ev => DeviceManager.Instance.SelectedDevice!.DoseRateUnit.Symbol));
				columns.Add(new Column<EventData>(DataManager.GetString("Ui.ColumnHeader.MinDoseRateOrigin"), ev => GetMeasurementOriginString(ev.MinDoseRateOrigin)));
				columns.Add(new Column<EventData>(DataManager.GetString("Ui.ColumnHeader.Dose"), ev => DeviceManager.Instance.SelectedDevice!.DoseUnit.Convert(ev.Dose)));
				columns.Add(new Column<EventData>(String.Empty, ev => DeviceManager.Instance.SelectedDevice!.DoseUnit.Symbol));
			}
			return columns.ToArray();
		}

		/// <summary>
		/// Looks up the localized text for a measurement origin by its enum name.
		/// </summary>
		private String GetMeasurementOriginString(MeasurementOrigin origin)
		{
			return DataManager.GetString($"EnumerationEntry.MeasurementOrigin.{origin}");
		}

		/// <summary>
		/// Dose counterpart of GetEventColumns with the same layout rules; it returns null when no
		/// device is selected.
		/// </summary>
		private async Task<Column<DoseData>[]> GetDoseColumns()
		{
			var device = DeviceManager.Instance.SelectedDevice;
			if (device == null)
			{
				return null;
			}

			var settings = (await device.CreateService().ReadOperationalThresholdsSettings(new ReadOperationalThresholdsSettingsRequest { })).Data;
			var calibrationDate = (settings.CalibrationDate).ToDateTime(PrdComm.TimeZone.NoTimeZone);
			var columns = new List<Column<DoseData>>();
			columns.Add(new Column<DoseData>(DataManager.GetString("Ui.ColumnHeader.DevicePartNumber"), ev => device.PartNumber));
			columns.Add(new Column<DoseData>(DataManager.GetString("Ui.ColumnHeader.DeviceSerialNumber"), ev => device.SerialNumber));
			columns.Add(new Column<DoseData>(DataManager.GetString("Ui.ColumnHeader.DoseId"), ev => ev.Id));
			columns.Add(new Column<DoseData>(DataManager.GetString("Ui.ColumnHeader.DoseIndex"), ev => ev.Index));
			columns.Add(new Column<DoseData>(DataManager.GetString("Ui.ColumnHeader.OperationalDuration"), ev => TimeSpan.FromSeconds(ev.SecondsFromDeviceStartup).ToString("c")));
			columns.Add(new Column<DoseData>(DataManager.GetString("Ui.ColumnHeader.StartDate"), ev => !ev.StartDate.ToDateTime(ev.TimeZone).HasValue ? String.Empty : ev.StartDate.ToDateTime(ev.TimeZone).Value.ToString("G")));
			columns.Add(new Column<DoseData>(DataManager.GetString("Ui.ColumnHeader.EndDate"), ev => !ev.EndDate.ToDateTime(ev.TimeZone).HasValue ? String.Empty : ev.EndDate.ToDateTime(ev.TimeZone).Value.ToString("G")));
			columns.Add(new Column<DoseData>(DataManager.GetString("Ui.ColumnHeader.Duration"), ev =>
			{
				var startDate = ev.StartDate.ToDateTime(ev.TimeZone);
				var endDate = ev.EndDate.ToDateTime(ev.TimeZone);
				if (!startDate.HasValue || !endDate.HasValue)
				{
					return String.Empty;
				}
				var duration = endDate.Value - startDate.Value;
				duration = TimeSpan.FromSeconds(Math.Round(duration.TotalSeconds));
				return duration.ToString("c");
			}));
			// Maps the two saturation flags to one label: neither set gives None, only min gives
			// Min, only max gives Max, both give Both.
			columns.Add(new Column<DoseData>(DataManager.GetString("Ui.ColumnHeader.Saturation"), ev => !ev.IsMaxSaturated ? (!ev.IsMinSaturated ? DataManager.GetString("Ui.ColumnHeader.Saturation.None") : DataManager.GetString("Ui.ColumnHeader.Saturation.Min")) : (!ev.IsMinSaturated ? DataManager.GetString("Ui.ColumnHeader.Saturation.Max") : DataManager.GetString("Ui.ColumnHeader.Saturation.Both"))));
			columns.Add(new Column<DoseData>(DataManager.GetString("Ui.ColumnHeader.MeanDoseRate"), ev => DeviceManager.Instance.SelectedDevice!.DoseRateUnit.Convert(ev.MeanDoseRate)));
			// Unit symbol columns have empty headers so the worksheet merges them with the
			// preceding value header.
			columns.Add(new Column<DoseData>(String.Empty, ev => ((Unit)device.DoseRateUnit).Symbol));
			columns.Add(new Column<DoseData>(DataManager.GetString("Ui.ColumnHeader.MeanDoseRateOrigin"), ev => GetMeasurementOriginString(ev.MeanDoseRateOrigin)));
			columns.Add(new Column<DoseData>(DataManager.GetString("Ui.ColumnHeader.MaxDoseRate"), ev => DeviceManager.Instance.SelectedDevice!.DoseRateUnit.Convert(ev.MaxDoseRate)));
			columns.Add(new Column<DoseData>(String.Empty, ev => ((Unit)device.DoseRateUnit).Symbol));
			columns.Add(new Column<DoseData>(DataManager.GetString("Ui.ColumnHeader.MaxDoseRateOrigin"), ev => GetMeasurementOriginString(ev.MaxDoseRateOrigin)));
			columns.Add(new Column<DoseData>(DataManager.GetString("Ui.ColumnHeader.Dose"), ev => DeviceManager.Instance.SelectedDevice!.DoseUnit.Convert(ev.Dose)));
			columns.Add(new Column<DoseData>(String.Empty, ev => ((Unit)device.DoseUnit).Symbol));
			return columns.ToArray();
		}

		/// <summary>
		/// Writes a single-sheet workbook. Row 0 holds bold headers and row j+1 holds record j, one
		/// column per Column entry in array order.
		/// </summary>
		private Task ExportToExcel<T>(string fileName, List<T> records, Column<T>[] columns)
		{
			var workbook = new Workbook(true);
			var worksheet = workbook.Worksheets[0];
			// Header:
			for (int i = 0; i < columns.Length; ++i)
			{
				// This is needed due to the way `PicoXSLX` checks type.
				// Merged cells with empty content will be treated as a string.
				var headerText = columns[i].Name;
				// The header is written before any merge, so the empty unit header cell exists as
				// a string cell when it is merged.
				worksheet.AddCell(headerText, i, 0, Style.BasicStyles.Bold);
				Cell cell = worksheet.GetCell(i, 0);
				// An empty header merges with the cell to its left, e.g. "Mean dose rate" at
				// column 9 and an empty header at column 10 become one header across both. The
				// first column is never merged because of the i − 1 check.
				if (columns[i].Name == String.Empty && i - 1 >= 0)
				{
					// merge cell pairs with measured values with the corresponding unit columns
					Cell.Range mergedRange = new Cell.Range();
					mergedRange.StartAddress = new Cell.Address(i - 1, 0);
					mergedRange.EndAddress = new Cell.Address(i, 0);
					worksheet.MergeCells(mergedRange);
				}
			}
			// Data:
			for (int j = 0; j < records.Count; ++j)
			{
				// Each accessor is called once per row and column; its return value becomes the
				// cell content.
				for (int i = 0; i < columns.Length; ++i)
				{
					worksheet.AddCell(columns[i].Accessor(records[j]), i, j + 1);
				}
			}
			// The returned task finishes when the workbook has been saved to the given path.
			return workbook.SaveAsAsync(fileName);
		}

		/// <summary>
		/// Pairs a header text with the function that pulls that column's cell value from a record;
		/// an empty Name marks a unit column.
		/// </summary>
		private class Column<T>
		{
			public String Name { get; }
			public Func<T, Object?> Accessor { get; }

			public Column(string name, Func<T, Object?> accessor)
			{
				this.Name = name;
				this.Accessor = accessor;
			}
		}

		/// <summary>
		/// Writes alarm events as an N42 XML document. The header describes the instrument, its
		/// calibration state and two detectors, and one AnalysisResults element follows per event.
		/// </summary>
		private async Task ExportToN42(String fileName, List<EventData> records)
		{
			var device = DeviceManager.Instance.SelectedDevice!;
			var service = device.CreateService();
			DeviceInformation? deviceInformation = await service.ReadDeviceInformation();
			OperationalThresholdsSettings? operationalThreshold = await service.ReadOperationalThresholdsSettings();
			HmiSettings? hmi = await service.ReadHmiSettings();
			SystemState? systemState = (await service.ReadMeasurementMergedAndBatteryData(new ReadMeasurementMergedAndBatteryDataRequest())).SystemState;

			// The calibration date is converted in the HMI time zone; if it cannot be converted,
			// .Value throws and the export fails through the catch in Export().
			var calibrationDate = operationalThreshold!.CalibrationDate.ToDateTime(hmi!.TimeZone).Value;
			// InCalibrationIndicator below is the inverse of this flag: an expired calibration
			// writes "false".
			bool expired = systemState!.CalibrationExpired;

			// Construct the XML.
			XNamespace ns = "http://physics.nist.gov/N42/2011/N42";
			XNamespace xsi = XNamespace.Get("http://www.w3.org/2001/XMLSchema-instance");
			XNamespace schemaLocation = XNamespace.Get("http://physics.nist.gov/N42/2011/N42 http://physics.nist.gov/N42/2011/n42.xsd");
			var document = new XDocument();
			// The root declares the xsi namespace and schema location; the two
			// RadDetectorInformation ids are the targets of each alarm's
			// radDetectorInformationReferences attribute.
			var radInstrumentData = new XElement(ns + "RadInstrumentData",
				new XAttribute(XNamespace.Xmlns + "xsi", xsi),
				new XAttribute(xsi + "schemaLocation", schemaLocation),
				new XElement(ns + "RadInstrumentInformation",
					new XAttribute("id", "RadInstrumentInformation-1"),
					new XElement(ns + "RadInstrumentManufacturerName", "Eldalio Technologies"),
					new XElement(ns + "RadInstrumentIdentifier", device.SerialNumber),
					new XElement(ns + "RadInstrumentModelName", device.Name),
					new XElement(ns + "RadInstrumentClassCode", "Personal Radiation Detector"),
					new XElement(ns + "RadInstrumentVersion",
						new XElement(ns + "RadInstrumentComponentName", "Firmware"),
						new XElement(ns + "RadInstrumentComponentVersion", deviceInformation.SoftwareVersion)),
					new XElement(ns + "RadInstrumentVersion",
						new XElement(ns + "RadInstrumentComponentName", "Hardware"),
						new XElement(ns + "RadInstrumentComponentVersion", deviceInformation.HardwareVersion)),
					new XElement(ns + "RadInstrumentQualityControl",
						new XElement(ns + "InspectionDateTime", calibrationDate.Date),
						new XElement(ns + "InCalibrationIndicator", expired ? "false" : "true"))),
				new XElement(ns + "RadDetectorInformation",
						new XAttribute("id", "RadDetectorInformation-1"),
						new XElement(ns + "RadDetectorCategoryCode", "Gamma"),
						new XElement(ns + "RadDetectorKindCode", "CsI"),
						new XElement(ns + "RadDetectorVolumeValue", "2.8")),
				new XElement(ns + "RadDetectorInformation",
						new XAttribute("id", "RadDetectorInformation-2"),
						new XElement(ns + "RadDetectorCategoryCode", "Gamma"),
						new XElement(ns + "RadDetectorKindCode", "Other"),
						new XElement(ns + "RadDetectorDescription", "PIN diode")));
			document.Add(radInstrumentData);

			// Events are written newest Id first, regardless of the date order produced by
			// GetEvents.
			foreach (var record in records.OrderByDescending(e => e.Id))
			{
				var startDate = record.StartDate.ToDateTime(record.GetTimeZone());
				var endDate = record.EndDate.ToDateTime(record.GetTimeZone());
				// A valid duration is written by LINQ to XML as an xs:duration string. A missing
				// date or an end before the start writes the fixed "P999Y" instead.
				object duration = endDate.HasValue && startDate.HasValue && endDate.Value >= startDate.Value ? (object)(endDate.Value - startDate.Value) : "P999Y";
				// A missing start date is written as 1970-01-01 00:00:00. Alarms whose maximum
				// dose rate came from the high-range detector reference detector 2; all others
				// reference detector 1.
				radInstrumentData.Add(new XElement(ns + "AnalysisResults",
					new XAttribute("id", "AnalysisResults-" + record.Id.ToString()),
					new XElement(ns + "AnalysisStartDateTime", startDate ?? new DateTime(1970, 1, 1, 0, 0, 0)),
					new XElement(ns + "AnalysisComputationDuration", duration),
					new XElement(ns + "RadAlarm",
						new XAttribute("radDetectorInformationReferences", record.MaxDoseRateOrigin == MeasurementOrigin.HighRangeDetector ? "RadDetectorInformation-2" : "RadDetectorInformation-1"),
						new XElement(ns + "RadAlarmDateTime", startDate ?? new DateTime(1970, 1, 1, 0, 0, 0)),
						new XElement(ns + "RadAlarmCategoryCode", "Gamma"),
						new XElement(ns + "RadAlarmDescription", Language.N42Export.GetString($"EnumerationEntry.EventType.{Enum.GetName(typeof(EventType), record.Type)}")) { }),
					new XElement(ns + "DoseAnalysisResults",
						new XElement(ns + "AverageDoseRateValue", record.MeanDoseRate),
						new XElement(ns + "MaximumDoseRateValue", record.MaxDoseRate),
						new XElement(ns + "MinimumDoseRateValue", record.MinDoseRate),
						new XElement(ns + "TotalDoseValue", new XAttribute("id", "TotalDoseValue-" + record.Id.ToString()), record.Dose))));
			}

			// File.Create overwrites any existing file of that name; the writer uses UTF-8.
			using (var fileStream = File.Create(fileName))
			using (var streamWriter = new StreamWriter(fileStream, Encoding.UTF8))
			{
				document.Save(streamWriter);
			}
		}

		/// <summary>
		/// Marks every event of a category as acknowledged on the device by index range. It uses
		/// fixed batches of 50 rather than the device's frame limit.
		/// </summary>
		private async Task AcknowledgeEvents(EventCategory category)
		{
			var service = DeviceManager.Instance.SelectedDevice?.CreateService();
			DeviceInformation? deviceInformation = await service!.ReadDeviceInformation();

			// Determine the number of events.
			var summary = (await service.ReadEventsSummary(new ReadEventsSummaryRequest { Category = category })).Data;

			// Acknowledge events by batch of 50.
			uint n = summary.NumberOfEvents;
			// Worked example: n = 120 gives batches = 2 and remaining = 20, so the requests cover
			// 0–49, 50–99 and then 100–119. With n = 0 no request is sent.
			uint batches = n / 50;
			uint remaining = n - batches * 50;
			for (int i = 0; i < batches; ++i)
			{
				await service.AcknowledgeEvents(new AcknowledgeEventsRequest { Acknowledged = true, Category = category, StartValue = (uint)(i * 50), EndValue = (uint)(i * 50 + 49), ValueType = EventsDataCommandValueType.Index });
			}
			// The last partial batch is sent only when n is not a multiple of 50.
			if (remaining > 0)
			{
				await service.AcknowledgeEvents(new AcknowledgeEventsRequest { Acknowledged = true, Category = category, StartValue = batches * 50, EndValue = batches * 50 + remaining - 1, ValueType = EventsDataCommandValueType.Index });
			}
		}

		/// <summary>
		/// Clears the history matching the export target using a read-modify-write of the device's
		/// user command.
		/// </summary>
		private async Task ClearAll(ExportVM export)
		{
			var service = DeviceManager.Instance.SelectedDevice?.CreateService();
			// The current user command is read first so that only the one clear flag set below
			// changes and every other field goes back to the device as it was read.
			UserCommand? uc = (await service!.ReadUserCommand(new ReadUserCommandRequest { })).Data;
			if (export.Target == ExportTarget.AlarmRecords)
			{
				uc.ClearAlarmHistory = true;
			}
			if (export.Target == ExportTarget.FailureRecords)
			{
				uc.ClearFailureHistory = true;
			}
			if (export.Target == ExportTarget.InformationRecords)
			{
				uc.ClearInformationHistory = true;
			}
			if (export.Target == ExportTarget.DoseRecords)
			{
				uc.ClearDoseHistory = true;
			}
			// The modified command is written back; the device performs the clear it requests.
			await service.WriteUserCommand(new WriteUserCommandRequest { Data = uc });
		}
	}
}
