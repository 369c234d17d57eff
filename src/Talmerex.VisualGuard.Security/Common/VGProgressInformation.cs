using System;
using System.Diagnostics;

namespace Talmerex.VisualGuard.Security.Common
{
    /// <summary>
    /// Classe des informations de traitement.
    /// </summary>
    [Serializable]
    public class VGProgressInformation
    {
        #region Fields

        private string _duration = String.Empty;
        private Guid _id = Guid.NewGuid();
        #endregion

        #region Constructor

        /// <summary>
        /// Constructeur de la classe.
        /// </summary>
        public VGProgressInformation()
        {
            Title = String.Empty;
            Message = String.Empty;
            Duration = String.Empty;

            this.Status = TraceLevel.Info;
            this.IsImportant = false;
        }

        /// <summary>
        /// Constructeur de la classe à partir d'une exception.
        /// </summary>
        /// <param name="ex">Exception</param>
        public VGProgressInformation(Exception ex) : this()
        {
            this.Status = TraceLevel.Error;
            this.Title = ex.Message;
            this.Message = ex.StackTrace;
        }
        #endregion

        /// <summary>
        /// Récupère le identifiant.
        /// </summary>
        public Guid Id
        {
            get { return _id; }
        }

        /// <summary>
        /// Récupère ou definit le titre.
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// Message contenant les erreurs ou infos à afficher.
        /// </summary>
        public string Message { get; set; }

        /// <summary>
        /// Durée de la tache.
        /// </summary>
        public string Duration
        {
            get { return _duration; }
            set { }
        }

        /// <summary>
        /// Récupère ou definit le niveau de trace.
        /// </summary>
        public TraceLevel Status { get; set; }

        /// <summary>
        /// Récupère ou definit si le message est important ou pas.
        /// </summary>
        public bool IsImportant { get; set; }
    }
}
