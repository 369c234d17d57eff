/*
 * Request about a container: request id, container id and type, and a list of file ids, on top of
 * the inherited license, repository and project fields.
 */
using System;
using System.Collections.Generic;

namespace Talmerex.VisualExpert.AI.Common.Models
{
    public class VisualExpertAIContainerRequest : VisualExpertAIProjectRequest
    {
        public Guid RequestId { get; set; }

        public string ContainerId { get; set; }

        public VEAIContainerType ContainerType { get; set; }

        public List<string> FileIds { get; set; }
    }
}
