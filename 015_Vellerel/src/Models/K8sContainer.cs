/*
 * Identifies one Kubernetes container by deployment, app, pod, container, node and host names.
 */
namespace Vellerel.Models
{
    public class K8sContainer
    {
        public string DeploymentName;
        public string AppName;
        public string PodName;
        public string ContainerName;
        public string NodeName;
        public string HostName;
    }
}
