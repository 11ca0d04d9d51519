/*
 * Carries one continue-or-stop flag back to a caller, with a factory method for each answer.
 */
using System.Runtime.Serialization;

namespace DalleTra
{
    [DataContractAttribute( Namespace = "http://www.quamero.com/services" )]
    public class ReportStreamInfoResult
    {
        /// <summary>
        /// An object created without a factory defaults to false, the same as StopProcessingResult.
        /// </summary>
        [DataMemberAttribute( Order = 0 )]        
        public bool ContinueProcessing;

        public static ReportStreamInfoResult ContinueProcessingResult()
        {
            return new ReportStreamInfoResult { ContinueProcessing = true };
        }

        public static ReportStreamInfoResult StopProcessingResult()
        {
            return new ReportStreamInfoResult { ContinueProcessing = false };
        }
    }
}
