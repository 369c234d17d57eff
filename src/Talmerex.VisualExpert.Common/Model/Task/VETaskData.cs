/*
 * Protobuf container for a task's comments and linked items; both lists are null until assigned.
 */
using ProtoBuf;
using System.Collections.Generic;

namespace Talmerex.VisualExpert.Common.Model.Task;

[ProtoContract]
     public class VETaskData
     {
         [ProtoMember(1)]
         public List<VEComment> Comments { get; set; }

         [ProtoMember(2)]
         public List<VETaskLinkedItem> LinkedItems { get; set; }
     }
