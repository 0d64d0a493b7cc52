/*
 * Pairs a container with a text description of its anomaly.
 */
namespace Vellerel.Models
{
    public class K8sContainerAnomaly
    {
        public K8sContainer Container;
        public string Anomaly;
    }
}
