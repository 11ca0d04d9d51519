/*
 * Handles stream information reported for a task and says whether processing should go on.
 */
using DalleTra;

namespace QuameRo.Services.Managers.StreamInfoReceived
{
    public interface IStreamInfoReceivedManager
    {
        ReportStreamInfoResult HandleReportStreamInfo(int taskId, StreamInfo streamInfo);
    }
}
