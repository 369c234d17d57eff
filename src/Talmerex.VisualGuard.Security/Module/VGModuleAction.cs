using System;

namespace Talmerex.VisualGuard.Security.Module
{
    /// <summary>
    /// Operation sent to a module through the craft system, with the data given to the module
    /// and the data and status it gives back. An internal operation (password change ...) is
    /// carried out by the craft system for the module; any other operation is the module's own.
    /// </summary>
    [Serializable]
    public sealed class VGModuleAction
    {
        /// <summary>Own operation of a module, named by OperationName.</summary>
        public VGModuleAction(VGModuleType moduleType, string moduleName)
        {
            ModuleType = moduleType;
            ModuleName = moduleName;
            Status = VGStatusModuleOperation.Pending;
        }

        /// <summary>Internal operation carried out by the craft system for the module.</summary>
        internal VGModuleAction(VGModuleType moduleType, string moduleName, VGCustomModuleOperation operation)
            : this(moduleType, moduleName)
        {
            Operation = operation;
            IsInternalOperation = true;
        }

        public VGModuleType ModuleType { get; private set; }

        public string ModuleName { get; private set; }

        /// <summary>Internal operation (a VGCustomModuleOperation), when IsInternalOperation.</summary>
        public object Operation { get; set; }

        public bool IsInternalOperation { get; private set; }

        /// <summary>Name of the module's own operation.</summary>
        public string OperationName { get; set; }

        /// <summary>What the operation applies to (the module or a user).</summary>
        public VGCustomModuleTarget Target { get; set; }

        public VGStatusModuleOperation Status { get; set; }

        /// <summary>Data given by the runtime to the module.</summary>
        public object RuntimeToModule { get; set; }

        /// <summary>Data given back by the module to the runtime.</summary>
        public object ModuleToRuntime { get; set; }

        /// <summary>Message for the user of the runtime (shown when the status asks for a message box).</summary>
        public string MessageToRuntime { get; private set; }

        public void SetMessageToRuntime(string message)
        {
            MessageToRuntime = message;
        }
    }
}
