/*
 * Option sets for record export: what to do with records afterwards, the output format, which
 * record state to include, and which record kind to export.
 */
namespace Eldalio.AccuRad.ManagementCenter.Client.ViewModels
{
    public enum ExportCleanupAction
    {
        AcknownledgeAllRecords,
        ClearAllRecords,
        DoNothing
    }

    public enum ExportFormat
    {
        Excel,
        N42
    }

    public enum ExportRecordState
    {
        UnacknowledgedRecords,
        AllRecords
    }

    public enum ExportTarget
    {
        AlarmRecords,
        FailureRecords,
        InformationRecords,
        DoseRecords,
        AllRecords
    }
}
