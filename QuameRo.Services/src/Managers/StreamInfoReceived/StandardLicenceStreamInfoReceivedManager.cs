/*
 * Stores the reported stream info against the task through the repository and always tells the
 * caller to continue processing; repository failures are not caught here.
 */
using DalleTra;
using QuameRo.Services.Repositories;

namespace QuameRo.Services.Managers.StreamInfoReceived
{
    public class StandardLicenceStreamInfoReceivedManager : IStreamInfoReceivedManager
    {
        private readonly ITaskRepository _taskRepository;

        public StandardLicenceStreamInfoReceivedManager(ITaskRepository taskRepository)
        {
            _taskRepository = taskRepository;
        }

        public ReportStreamInfoResult HandleReportStreamInfo(int taskId, StreamInfo streamInfo)
        {
            _taskRepository.SaveStreamInfo(taskId, streamInfo);
            return ReportStreamInfoResult.ContinueProcessingResult();
        }
    }
}
