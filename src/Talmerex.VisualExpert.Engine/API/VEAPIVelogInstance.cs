/*
 * Entry points that each build a VELogManager from a VELogArgument, run one operation on it and
 * dispose it. Creation and retrieval pass errors to VETraceHelper.WriteException and then throw
 * them again. Sending only reports failure as a false result.
 */
using System;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Engine.ADO;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.Engine.VELog;

namespace Talmerex.VisualExpert.Engine.API
{
    /// <summary>
    /// API de VELog.
    /// </summary>
    public class VEAPIVelogInstance
    {
        VEEngine _engine = null;
        /// <summary>
        /// Constructeur.
        /// </summary>
        public VEAPIVelogInstance(VEEngine Engine)
        {
            _engine = Engine;
        }

        #region Méthodes
        /// <summary>
        /// Création du fichier VELog
        /// </summary>
        public bool CreateVELog(VELogArgument veLogArgument, IVEProgress progress)
        {
            try
            {
                using (VELogManager manager = new VELogManager(veLogArgument, progress))
                {
                 return   manager.CreateVELog();
                }
            }
            catch (Exception exception)
            {
                // The exception is traced first and then thrown again to the caller.
                VETraceHelper.WriteException(exception);
                throw exception;
            }
        }

        /// <summary>
        /// Sauvegarde du VELog sur un serveur PACS.
        /// </summary>
        public bool SendVELog(VELogArgument veLogArgument, IVEProgress progress)
        {
            try
            {
                using (VELogManager manager = new VELogManager(veLogArgument, progress))
                {
                    return manager.SendVELog();
                }
            }
            catch (Exception exception)
            {
                VETraceHelper.WriteException(exception);
                // Failures are traced and turned into false, so callers of SendVELog receive no
                // exception.
                return false;
            }
        }

        /// <summary>
        /// Récupère le VELog depuis le serveur PACS.
        /// </summary>
        public bool GetVELog(VELogArgument veLogArgument)
        {      
            try
            {
                Project project = null;
                // No progress reporter is passed for retrieval.
                using (VELogManager manager = new VELogManager(veLogArgument, null))
                {
                    // The project returned through the out parameter is not used here; the method
                    // returns true whenever GetVELog finishes without throwing.
                    manager.GetVELog(out project);
                    return true;
                }
            }
            catch (Exception exception)
            {
                VETraceHelper.WriteException(exception);
                throw exception;
            }
        }
        #endregion
    }
}
