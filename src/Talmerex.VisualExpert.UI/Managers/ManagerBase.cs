using WPFConsole;
using Talmerex.VisualExpert.Engine;

namespace Talmerex.VisualExpert.UI.Managers
{
    /// <summary>
    /// Tous les managers doivent heriter de cette classe
    /// </summary>
    class ManagerBase
    {
        /// <summary>
        /// Controleur principal de l'application 
        /// </summary>
        public MainWindow Controller { get; set; }

        /// <summary>
        /// Moteur VisualExpert
        /// </summary>
        protected VEEngine Engine { get { return Controller.Engine; } }

        /// <summary>
        /// Engine reads through Controller on each access, so the controller must be set before any
        /// derived manager uses Engine.
        /// </summary>
        public ManagerBase(MainWindow controller)
        {
            Controller = controller;
        }
    }
}
