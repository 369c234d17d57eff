/*
 * Wraps one SQL statement item from the PB_GetSqlStatementsUsed macro, which
 * PBEventData.SqlStatements reads as a list of this type.
 */
using Talmerex.VisualExpert.Common.Model;

namespace Talmerex.VisualExpert.DocumentationV3.DataTemplate.PowerBuilder
{
    public class PBMethodSQLStatement : VEDocDataTemplate
    {
        #region Partie Propriété "PBMethodSQLStatement"
        ////////////////////////

        /// <summary>
        /// Recups le nom de l'instruction SQL.
        /// </summary>
        /// <returns> : Le nom de l'instruction SQL.</returns>
        public string FullName => VEItem.FullName;

        public override VEIDocDataTemplate Clone()
        {
            // The copy carries only the Context, and no item is set on it.
            return new PBMethodSQLStatement {Context = Context};
        }
        #endregion

        #region Properties

        public override VEDataTemplateType Id => VEDataTemplateType.MethodSqlStatementData;
        #endregion
    }
}
