/*
 * Loads, saves and deletes CommentHeader preferences in the project database, through a
 * SonataProjectEntities context opened on the engine's ProjectDatabaseEDMX. Each header is one row
 * that holds its name and its serialized form in Data. On load, the row Id is copied into the
 * header's internal Id, and Save and Delete use that Id to find the row again. Any exception is
 * passed to VETraceHelper.WriteException, and whatever that call returns is thrown.
 */
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.Engine.ADO;

namespace Talmerex.VisualExpert.Engine.API.Preferences
{
    /// <summary>
    /// Sauvegarde des préférences pour PowerBuilder
    /// </summary>
    public sealed class VEAPIPowerBuilderPreferenceInstance
    {
        #region Variables d'instances
        /// <summary>
        /// Engine whose ProjectDatabaseEDMX is used for every database context opened here.
        /// </summary>
        VEEngine _engine = null;
        #endregion

        #region Constructeur
        public VEAPIPowerBuilderPreferenceInstance(VEEngine engine)
        {
            _engine = engine;
        }
        #endregion

        #region Propriétés

        internal VEEngine Engine
        {
            get
            {
                return _engine;
            }
        }
        #endregion

        #region Sauvegarde

        /// <summary>
        /// Retourne les entête de code.
        /// </summary>
        /// <returns>La Liste d'enetes de code</returns>
        public List<CommentHeader> GetAllPbCommentHeader()
        {
            try
            {
                List<CommentHeader> headers = new List<CommentHeader>();

                // A new context is opened for each call and disposed when the using block ends.
                using (SonataProjectEntities entities = new SonataProjectEntities(Engine.ProjectDatabaseEDMX))
                {
                    foreach (ADO.CommentHeader options in entities.CommentHeaders)
                    {
                        // Each row's Data is turned back into a CommentHeader.
                        var header = VECommonSerializeHelper.TryDeserialize<CommentHeader>(options.Data);
                        // Copying the row Id is what lets SavePbCommentHeader update this row
                        // instead of inserting a new one.
                        header.Id = options.Id;
                        headers.Add(header);
                    }
                }

                return headers;
            }
            catch (System.Exception exception)
            {
                throw VETraceHelper.WriteException(exception);
            }
        }

        /// <summary>
        /// Enregistrement d'une entete de commentaire pour PB.
        /// </summary>
        public void SavePbCommentHeader(CommentHeader pb)
        {
            try
            {
                using (SonataProjectEntities entities = new SonataProjectEntities(Engine.ProjectDatabaseEDMX))
                {
                    ADO.CommentHeader Header = new ADO.CommentHeader();

                    // Id 0 marks a header that was not loaded from the database, so a new row is
                    // added.
                    if (pb.Id == 0)
                    {
                        entities.Add(Header);
                    }
                    else
                    {
                        // SingleOrDefault returns null when no row has this Id and throws if
                        // several rows do.
                        Header = entities.CommentHeaders.Where(com => pb.Id == com.Id).SingleOrDefault();
                        // A header whose row no longer exists is inserted again as a new row.
                        if (Header == null)
                        {
                            Header = new ADO.CommentHeader();
                            entities.Add(Header);
                        }
                    }
                    // The name is stored in its own column as well as inside the serialized copy
                    // in Data.
                    Header.Name = pb.Name;
                    Header.Data = VECommonSerializeHelper.ProtobufSerialize(pb);
                    entities.SaveChanges();
                }
            }
            catch (System.Exception exception)
            {
                throw VETraceHelper.WriteException(exception);
            }
        }

        /// <summary>
        /// Suppression d'une entete de commentaire pour PB
        /// </summary>
        public void DeletePbCommentHeader(CommentHeader pb)
        {
            try
            {
                // Id 0 means the header has no row, so there is nothing to delete.
                if(pb.Id == 0) return;
                using (SonataProjectEntities entities = new SonataProjectEntities(Engine.ProjectDatabaseEDMX))
                {
                    ADO.CommentHeader Header = entities.CommentHeaders.Where(com => pb.Id == com.Id).SingleOrDefault();

                    if (Header != null)
                    {
                        entities.Remove(Header);
                        entities.SaveChanges();
                    }
                }
            }
            catch (System.Exception exception)
            {
                throw VETraceHelper.WriteException(exception);
            }
        }
        #endregion
    }
}
