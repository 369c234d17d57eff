namespace Talmerex.VisualExpert.Engine.SourceCode.Localization.Database
{
    /// <summary>
    /// Interface permettant la copie du plan d'exécution du fournisseur de base de données
    /// </summary>
    public interface IVEExecutionPlanProvider
    {
        /// <summary>
        /// Méthode pour récupérer le plan d'exécution
        /// </summary>
        /// <param name="sourceCode">Le code source</param>
        /// <returns>Le plan d'exécution dans le type du fournisseur de base de données</returns>
        object GetExecutionPlan(string sourceCode, string databaseName);
    }
}
