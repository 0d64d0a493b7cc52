/*
 * Result of a container anomaly check: HTTP status, anomalies found, error details and the raw and
 * parsed inputs.
 */
using System.Collections.Generic;
using System.Net;
using Newtonsoft.Json.Linq;

namespace Vellerel.Models
{
    public class K8sContainerAnomalyReport
    {
        public HttpStatusCode StatusCode;
        public List<K8sContainerAnomaly> Anomalies;
        public string ErrorMessage;
        public JObject Exception;
        public string ContainerInput;
        public string ContainerParsed;
        public string StartTimeInput;
        public string StartTimeParsed;

        /// <summary>
        /// Normal only with status 200, no anomalies (a null or empty list both count) and no error
        /// message or exception.
        /// </summary>
        public bool IsNormal =>
            StatusCode == HttpStatusCode.OK &&
            (Anomalies == null || Anomalies.Count == 0) &&
            ErrorMessage == null &&
            Exception == null;
    }
}
