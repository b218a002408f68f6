/*
 * Holds one export configuration: a target directory, a format, which records to export and what
 * to do with them afterwards. The record state defaults to all records and the cleanup action to
 * doing nothing. Clone gives callers an independent copy to edit.
 */
using System;
using Eldalio.AccuRad.ManagementCenter.Client.Utils;
using Eldalio.AccuRad.ManagementCenter.Client.ViewModels;

namespace Eldalio.AccuRad.ManagementCenter.Client
{
    public class ExportSettings : ICloneable
    {
        #region Constructors

        public ExportSettings()
        {
        }

        #endregion

        #region Public properties

        public string Directory { get; set; }

        public ExportFormat Format { get; set; }

        public ExportRecordState RecordState { get; set; } = ExportRecordState.AllRecords;
        public ExportCleanupAction CleanupAction { get; set; } = ExportCleanupAction.DoNothing;

        #endregion

        #region Methods

        public object Clone()
        {
            // MemberwiseClone makes a shallow copy, so the clone shares the same Directory string
            // instance, which is harmless because strings are immutable.
            return MemberwiseClone();
        }

        #endregion
    }
}
