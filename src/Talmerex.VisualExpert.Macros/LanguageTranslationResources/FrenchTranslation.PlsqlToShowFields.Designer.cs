namespace Talmerex.VisualExpert.Macros.LanguageTranslationResources {
    using System;
    
    
    public partial class FrenchTranslation {
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Renvoi une vue de base de données Oracle :
        /// Select
        ///  VIEW_NAME as &quot;name&quot;,    
        ///  VIEW_TYPE as &quot;type&quot;,   
        ///  TEXT as &quot;text&quot;,
        ///  TEXT_LENGTH as &quot;textLength&quot;,
        ///  SCHEMA_NAME as &quot;schema_name&quot;,
        ///  PK_ID as &quot;pkid&quot;,
        /// from [{packageName}]
        /// where VIEW_NAME = {viewName}.
        /// </summary>
        public static string VEM_Plsql_GetDBViews_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetDBViews_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à VEM_Plsql_GetDBViews.
        /// </summary>
        public static string VEM_Plsql_GetDBViews_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetDBViews_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Renvoi la définition d&apos;un BD view :
        /// SELECT [{viewName}].[PK_ID] as PkId, [{viewName}].[SCHEMA_NAME] as SchemaName, [TABLES].[TABLE_NAME]
        /// FROM [{viewName}] INNER JOIN [TABLES] ON [TABLES].[PK_ID] = [{viewName}.TABLE_ID]
        /// WHERE [{viewName}].[PK_ID] = {PkId}.
        /// </summary>
        public static string VEM_Plsql_GetDefinition_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetDefinition_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à VEM_Plsql_GetDefinition.
        /// </summary>
        public static string VEM_Plsql_GetDefinition_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetDefinition_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Get DELETE SQL statement.
        /// </summary>
        public static string VEM_Plsql_GetDeleteSQLStatements_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetDeleteSQLStatements_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à VEM_Plsql_GetDeleteSQLStatements.
        /// </summary>
        public static string VEM_Plsql_GetDeleteSQLStatements_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetDeleteSQLStatements_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Renvoi les composants PlSQL ayant le même contenu.
        /// </summary>
        public static string VEM_Plsql_GetDuplicatedComponents_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetDuplicatedComponents_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à VEM_Plsql_GetDuplicatedComponents.
        /// </summary>
        public static string VEM_Plsql_GetDuplicatedComponents_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetDuplicatedComponents_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Renvoi les mthodes qui ont be vides/UnImplemented.
        /// </summary>
        public static string VEM_Plsql_GetEmptyMethods_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetEmptyMethods_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à VEM_Plsql_GetEmptyMethods.
        /// </summary>
        public static string VEM_Plsql_GetEmptyMethods_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetEmptyMethods_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à VEM_Plsql_GetFilesByFilter_Description.
        /// </summary>
        public static string VEM_Plsql_GetFilesByFilter_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetFilesByFilter_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à VEM_Plsql_GetFilesByFilter.
        /// </summary>
        public static string VEM_Plsql_GetFilesByFilter_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetFilesByFilter_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Renvoi les fichiers d&apos;un projet.
        /// </summary>
        public static string VEM_Plsql_GetFilesForProject_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetFilesForProject_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à VEM_Plsql_GetFilesForProject.
        /// </summary>
        public static string VEM_Plsql_GetFilesForProject_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetFilesForProject_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Renvoi les fonctions d&apos;un filtre donné.
        /// </summary>
        public static string VEM_Plsql_GetFunctionsByFilter_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetFunctionsByFilter_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à VEM_Plsql_GetFunctionsByFilter.
        /// </summary>
        public static string VEM_Plsql_GetFunctionsByFilter_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetFunctionsByFilter_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Renvoi le code PlSQL différent.
        /// </summary>
        public static string VEM_Plsql_GetFunctionsDif_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetFunctionsDif_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à VEM_Plsql_GetFunctionsDif.
        /// </summary>
        public static string VEM_Plsql_GetFunctionsDif_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetFunctionsDif_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Renvoi la requête ayant le temps le plus long d&apos;exécution.
        /// </summary>
        public static string VEM_Plsql_GetHighestExecutionTime_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetHighestExecutionTime_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à VEM_Plsql_GetHighestExecutionTime.
        /// </summary>
        public static string VEM_Plsql_GetHighestExecutionTime_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetHighestExecutionTime_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Renvoi l&apos;analyse d&apos;impact.
        /// </summary>
        public static string VEM_Plsql_GetImpactAnalysis_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetImpactAnalysis_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Get impact analysis.
        /// </summary>
        public static string VEM_Plsql_GetImpactAnalysis_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetImpactAnalysis_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Renvoi l&apos;analyse d&apos;impact du diagramme.
        /// </summary>
        public static string VEM_Plsql_GetImpactAnalysisDiagram_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetImpactAnalysisDiagram_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Imact analysis diagram.
        /// </summary>
        public static string VEM_Plsql_GetImpactAnalysisDiagram_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetImpactAnalysisDiagram_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à VEM_Plsql_GetImpactAnalysisDif_Description.
        /// </summary>
        public static string VEM_Plsql_GetImpactAnalysisDif_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetImpactAnalysisDif_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à VEM_Plsql_GetImpactAnalysisDif.
        /// </summary>
        public static string VEM_Plsql_GetImpactAnalysisDif_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetImpactAnalysisDif_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Get Insert SQL statements.
        /// </summary>
        public static string VEM_Plsql_GetInsertSQLStatements_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetInsertSQLStatements_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à VEM_Plsql_GetInsertSQLStatements_Name.
        /// </summary>
        public static string VEM_Plsql_GetInsertSQLStatements_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetInsertSQLStatements_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Renvoi les informations sur l&apos;interface d&apos;un composant.
        /// </summary>
        public static string VEM_Plsql_GetInterface_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetInterface_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Component interface.
        /// </summary>
        public static string VEM_Plsql_GetInterface_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetInterface_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Retrieve the location of all instances of the given PlSql object on the desired .NET platform (as a PL/SQL project or as a PowerBuilder project).
        /// </summary>
        public static string VEM_PlSql_GetLocation_Description {
            get {
                return ResourceManager.GetString("VEM_PlSql_GetLocation_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Object location.
        /// </summary>
        public static string VEM_PlSql_GetLocation_Name {
            get {
                return ResourceManager.GetString("VEM_PlSql_GetLocation_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Renvoi les principaux objets PL/SQL.
        /// </summary>
        public static string VEM_Plsql_GetMainPLSQLObjects_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetMainPLSQLObjects_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à VEM_Plsql_GetMainPLSQLObjects.
        /// </summary>
        public static string VEM_Plsql_GetMainPLSQLObjects_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetMainPLSQLObjects_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à VEM_Plsql_GetOracleObjectsForProject_Description.
        /// </summary>
        public static string VEM_Plsql_GetOracleObjectsForProject_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetOracleObjectsForProject_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à VEM_Plsql_GetOracleObjectsForProject.
        /// </summary>
        public static string VEM_Plsql_GetOracleObjectsForProject_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetOracleObjectsForProject_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à VEM_Plsql_GetPackageDefinition_Description.
        /// </summary>
        public static string VEM_Plsql_GetPackageDefinition_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetPackageDefinition_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à VEM_Plsql_GetPackage_Definition_Name.
        /// </summary>
        public static string VEM_Plsql_GetPackageDefinition_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetPackageDefinition_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Renvoi les dépendences d&apos;un package Plsql.
        /// </summary>
        public static string VEM_Plsql_GetPackageDependencies_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetPackageDependencies_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à VEM_Plsql_GetPackageDependencies.
        /// </summary>
        public static string VEM_Plsql_GetPackageDependencies_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetPackageDependencies_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à VEM_Plsql_GetPackageDependenciesForRootPackage_Description.
        /// </summary>
        public static string VEM_Plsql_GetPackageDependenciesForRootPackage_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetPackageDependenciesForRootPackage_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à VEM_Plsql_GetPackageDependenciesForRootPackage.
        /// </summary>
        public static string VEM_Plsql_GetPackageDependenciesForRootPackage_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetPackageDependenciesForRootPackage_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Renvoi les packages d&apos;un filtre donné.
        /// </summary>
        public static string VEM_Plsql_GetPackagesByFilter_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetPackagesByFilter_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à VEM_Plsql_GetPackagesByFilter.
        /// </summary>
        public static string VEM_Plsql_GetPackagesByFilter_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetPackagesByFilter_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Renvoi le Package DIF.
        /// </summary>
        public static string VEM_Plsql_GetPackagesDif_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetPackagesDif_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à VEM_Plsql_GetPackagesDif.
        /// </summary>
        public static string VEM_Plsql_GetPackagesDif_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetPackagesDif_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à VEM_Plsql_GetProceduresForProject_Description.
        /// </summary>
        public static string VEM_Plsql_GetPackagesForProject_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetPackagesForProject_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à VEM_Plsql_GetProceduresForProject.
        /// </summary>
        public static string VEM_Plsql_GetPackagesForProject_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetPackagesForProject_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à VEM_Plsql_GetProcedureFunctionDefinition_Description.
        /// </summary>
        public static string VEM_Plsql_GetProcedureFunctionDefinition_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetProcedureFunctionDefinition_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à VEM_Plsql_GetProcedureFunctionDefinition.
        /// </summary>
        public static string VEM_Plsql_GetProcedureFunctionDefinition_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetProcedureFunctionDefinition_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Récupère les propriétés d&apos;un package.
        /// </summary>
        public static string VEM_Plsql_GetProperties_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetProperties_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Get properties.
        /// </summary>
        public static string VEM_Plsql_GetProperties_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetProperties_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Renvoi les références d&apos;un objet PL/SQL.
        /// </summary>
        public static string VEM_Plsql_GetReferences_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetReferences_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Get References.
        /// </summary>
        public static string VEM_Plsql_GetReferences_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetReferences_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Renvoi les roles d&apos;un filtre donné.
        /// </summary>
        public static string VEM_Plsql_GetRolesByFilter_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetRolesByFilter_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à VEM_Plsql_GetRolesByFilter.
        /// </summary>
        public static string VEM_Plsql_GetRolesByFilter_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetRolesByFilter_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à VEM_Plsql_GetSchemaDefinition_Description.
        /// </summary>
        public static string VEM_Plsql_GetSchemaDefinition_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetSchemaDefinition_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à VEM_Plsql_GetSchemaDefinition_Name.
        /// </summary>
        public static string VEM_Plsql_GetSchemaDefinition_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetSchemaDefinition_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à VEM_Plsql_GetSchemasByFilter_Description.
        /// </summary>
        public static string VEM_Plsql_GetSchemasByFilter_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetSchemasByFilter_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à VEM_Plsql_GetSchemasByFilter.
        /// </summary>
        public static string VEM_Plsql_GetSchemasByFilter_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetSchemasByFilter_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à VEM_Plsql_GetSchemasDif_Description.
        /// </summary>
        public static string VEM_Plsql_GetSchemasDif_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetSchemasDif_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à VEM_Plsql_GetSchemasDif.
        /// </summary>
        public static string VEM_Plsql_GetSchemasDif_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetSchemasDif_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Get SELECT SQL statements.
        /// </summary>
        public static string VEM_Plsql_GetSelectSQLStatements_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetSelectSQLStatements_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à VEM_Plsql_GetSelectSQLStatements.
        /// </summary>
        public static string VEM_Plsql_GetSelectSQLStatements_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetSelectSQLStatements_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Renvoi les séquences d&apos;un filtre donné.
        /// </summary>
        public static string VEM_Plsql_GetSequencesByFilter_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetSequencesByFilter_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à VEM_Plsql_GetSequencesByFilter.
        /// </summary>
        public static string VEM_Plsql_GetSequencesByFilter_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetSequencesByFilter_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Renvoi les séquences DIF.
        /// </summary>
        public static string VEM_Plsql_GetSequencesDif_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetSequencesDif_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à VEM_Plsql_GetSequencesDif.
        /// </summary>
        public static string VEM_Plsql_GetSequencesDif_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetSequencesDif_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Récupérer le contenu d&apos;un fichier.
        /// </summary>
        public static string VEM_Plsql_GetSourcecodeFile_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetSourcecodeFile_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Get source code file.
        /// </summary>
        public static string VEM_Plsql_GetSourcecodeFile_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetSourcecodeFile_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à VEM_Plsql_GetSPListForProject_Description.
        /// </summary>
        public static string VEM_Plsql_GetSPListForProject_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetSPListForProject_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à VEM_Plsql_GetSPListForProject.
        /// </summary>
        public static string VEM_Plsql_GetSPListForProject_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetSPListForProject_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Renvoi les objets PL/SQL existants.
        /// </summary>
        public static string VEM_PlSql_GetSqlObjects_Description {
            get {
                return ResourceManager.GetString("VEM_PlSql_GetSqlObjects_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Renvoi les objets PL/SQL existants.
        /// </summary>
        public static string VEM_PlSql_GetSqlObjects_Name {
            get {
                return ResourceManager.GetString("VEM_PlSql_GetSqlObjects_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Renvoi les instructions SQL d&apos;un objet Plsql.
        /// </summary>
        public static string VEM_Plsql_GetSqlStatements_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetSqlStatements_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Get Sql statements.
        /// </summary>
        public static string VEM_Plsql_GetSqlStatements_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetSqlStatements_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à VEM_Plsql_GetStoredProcFilter_Description.
        /// </summary>
        public static string VEM_Plsql_GetStoredProcFilter_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetStoredProcFilter_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à VEM_Plsql_GetStoredProcFilter.
        /// </summary>
        public static string VEM_Plsql_GetStoredProcFilter_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetStoredProcFilter_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Renvoi les synonymes d&apos;un filtre donné.
        /// </summary>
        public static string VEM_Plsql_GetSynonymsByFilter_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetSynonymsByFilter_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à VEM_Plsql_GetSynonymsByFilter.
        /// </summary>
        public static string VEM_Plsql_GetSynonymsByFilter_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetSynonymsByFilter_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Renvoi les tables d&apos;un filtre donné.
        ///----------------------------------------
        ///Retrieve the tables of a given filter.
        ///
        ///Table 
        ///The table with names with respective object attributes.
        ///
        ///SK_ID 
        ///The primary key of the table.
        ///        </summary>
        public static string VEM_Plsql_GetTablesByFilter_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetTablesByFilter_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à VEM_Plsql_GetTablesByFilter.
        /// </summary>
        public static string VEM_Plsql_GetTablesByFilter_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetTablesByFilter_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Renvoi les informations de temps.
        /// </summary>
        public static string VEM_Plsql_GetTotalExecutionTime_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetTotalExecutionTime_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à VEM_Plsql_GetTotalExecutionTime.
        /// </summary>
        public static string VEM_Plsql_GetTotalExecutionTime_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetTotalExecutionTime_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Renvoi les triggers d&apos;un filtre donné.
        /// </summary>
        public static string VEM_Plsql_GetTriggersByFilter_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetTriggersByFilter_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à VEM_Plsql_GetTriggersByFilter.
        /// </summary>
        public static string VEM_Plsql_GetTriggersByFilter_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetTriggersByFilter_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Renvoi les types d&apos;un filtre donné.
        /// </summary>
        public static string VEM_Plsql_GetTypesFilter_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetTypesFilter_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à VEM_Plsql_GetTypesFilter.
        /// </summary>
        public static string VEM_Plsql_GetTypesFilter_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetTypesFilter_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Renvoi les PlSQL objets inutilisés.
        /// </summary>
        public static string VEM_Plsql_GetUnusedComponents_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetUnusedComponents_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à VEM_Plsql_GetUnusedComponents.
        /// </summary>
        public static string VEM_Plsql_GetUnusedComponents_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetUnusedComponents_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Renvoi les composants PlSQL unused from root.
        /// </summary>
        public static string VEM_Plsql_GetUnusedComponentsAtRoots_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetUnusedComponentsAtRoots_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à VEM_Plsql_GetUnusedComponentsAtRoots.
        /// </summary>
        public static string VEM_Plsql_GetUnusedComponentsAtRoots_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetUnusedComponentsAtRoots_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Get UPDATE SQL statements.
        /// </summary>
        public static string VEM_Plsql_GetUpdateSQLStatements_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetUpdateSQLStatements_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à VEM_Plsql_GetUpdateSQLStatements.
        /// </summary>
        public static string VEM_Plsql_GetUpdateSQLStatements_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetUpdateSQLStatements_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Important dans l&apos;application PowerBuilder.
        /// </summary>
        public static string VEM_Plsql_GetUseInPB_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetUseInPB_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Get Use in Powerbuilder application.
        /// </summary>
        public static string VEM_Plsql_GetUseInPB_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetUseInPB_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à VEM_Plsql_GetViewDependencies_Description.
        /// </summary>
        public static string VEM_Plsql_GetViewDependencies_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetViewDependencies_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à VEM_Plsql_GetViewDependencies_Name.
        /// </summary>
        public static string VEM_Plsql_GetViewDependencies_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetViewDependencies_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à VEM_Plsql_GetViewsBasedOnViews_Description.
        /// </summary>
        public static string VEM_Plsql_GetViewsBasedOnViews_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetViewsBasedOnViews_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à VEM_Plsql_GetViewsBasedOnViews_Name.
        /// </summary>
        public static string VEM_Plsql_GetViewsBasedOnViews_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetViewsBasedOnViews_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à VEM_Plsql_GetViewsBasedOnViewsDetails_Description.
        /// </summary>
        public static string VEM_Plsql_GetViewsBasedOnViewsDetails_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetViewsBasedOnViewsDetails_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à VEM_Plsql_GetViewsBasedOnViewsDetails_Name.
        /// </summary>
        public static string VEM_Plsql_GetViewsBasedOnViewsDetails_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetViewsBasedOnViewsDetails_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à VEM_Plsql_GetViewsFilter_Description.
        /// </summary>
        public static string VEM_Plsql_GetViewsFilter_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetViewsFilter_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à VEM_Plsql_GetViewsFilter.
        /// </summary>
        public static string VEM_Plsql_GetViewsFilter_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetViewsFilter_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Specifies whether the procedure / functions are returned within the PlSQL packages (default value is true).
        /// </summary>
        public static string VEM_PlSql_ShowContainer_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_PlSql_ShowContainer_PropertyDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Show container.
        /// </summary>
        public static string VEM_PlSql_ShowContainer_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_PlSql_ShowContainer_PropertyDisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à PlSQL code.
        /// </summary>
        public static string VEM_PLSQLCode_PropertyCategory {
            get {
                return ResourceManager.GetString("VEM_PLSQLCode_PropertyCategory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à PowerBuilder application.
        /// </summary>
        public static string VEM_Powerbuilder_PropertyCategory {
            get {
                return ResourceManager.GetString("VEM_Powerbuilder_PropertyCategory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Presentation.
        /// </summary>
        public static string VEM_Presentation_PropertyCategory {
            get {
                return ResourceManager.GetString("VEM_Presentation_PropertyCategory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Minimum of milliseconds to display.
        /// </summary>
        public static string VEM_ProfilingMinimumExecutionTime_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_ProfilingMinimumExecutionTime_PropertyDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Minimum execution time.
        /// </summary>
        public static string VEM_ProfilingMinimumExecutionTime_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_ProfilingMinimumExecutionTime_PropertyDisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Name of PlSQL procedure to retrieve information on a Oracle table. Default is VEEMPRTQT.
        /// </summary>
        public static string VEM_RetrieveProcedure_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_RetrieveProcedure_PropertyDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Procedure name.
        /// </summary>
        public static string VEM_RetrieveProcedure_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_RetrieveProcedure_PropertyDisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à VEM_Search_Description.
        /// </summary>
        public static string VEM_Search_Description {
            get {
                return ResourceManager.GetString("VEM_Search_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à VEM_Search_Name.
        /// </summary>
        public static string VEM_Search_Name {
            get {
                return ResourceManager.GetString("VEM_Search_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Show results from other components.
        /// </summary>
        public static string VEM_ShowAll_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_ShowAll_PropertyDisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Specifies whether the search results may be returned for components owned by other libraries (default value is true).
        /// </summary>
        public static string VEM_ShowAllDesc_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_ShowAllDesc_PropertyDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Show results from hierarchy.
        /// </summary>
        public static string VEM_ShowAllHierarchy_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_ShowAllHierarchy_PropertyDisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Specifies whether the search results may be returned for components owned by hierarchy libraries (default value is false).
        /// </summary>
        public static string VEM_ShowAllHierarchyDesc_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_ShowAllHierarchyDesc_PropertyDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Specifies whether the search results may be returned for controls owned by anscestors.
        /// </summary>
        public static string VEM_ShowAncestorControls_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_ShowAncestorControls_PropertyDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Show ancestor controls.
        /// </summary>
        public static string VEM_ShowAncestorControls_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_ShowAncestorControls_PropertyDisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Specifies whether the search results may be returned for methods owned by anscestors.
        /// </summary>
        public static string VEM_ShowAncestorMethod_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_ShowAncestorMethod_PropertyDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Show ancestor methods.
        /// </summary>
        public static string VEM_ShowAncestorMethod_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_ShowAncestorMethod_PropertyDisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Specifies whether the search results may be returned for objects owned by anscestor.
        /// </summary>
        public static string VEM_ShowAncestorObject_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_ShowAncestorObject_PropertyDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Show ancestor objects.
        /// </summary>
        public static string VEM_ShowAncestorObject_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_ShowAncestorObject_PropertyDisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Specifies whether PowerBuilder bugs and issues must be returned in the PowerBuilder audit default value is false.
        /// </summary>
        public static string VEM_ShowBugsIssues_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_ShowBugsIssues_PropertyDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Show PowerBuilder bug and issues.
        /// </summary>
        public static string VEM_ShowBugsIssues_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_ShowBugsIssues_PropertyDisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Specifies whether the search results may be returned for PowerBuilder built in objects value is false.
        /// </summary>
        public static string VEM_ShowBuiltIn_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_ShowBuiltIn_PropertyDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Show built in objects.
        /// </summary>
        public static string VEM_ShowBuiltIn_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_ShowBuiltIn_PropertyDisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Specifies whether the PowerBuilder attributes must be returned in the PowerBuilder audit default value is false.
        /// </summary>
        public static string VEM_ShowBuiltInAttributes_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_ShowBuiltInAttributes_PropertyDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Show PowerBuilder attributes.
        /// </summary>
        public static string VEM_ShowBuiltInAttributes_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_ShowBuiltInAttributes_PropertyDisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Specifies whether the PowerBuilder used function(s) must be returned in the PowerBuilder audit default value is false.
        /// </summary>
        public static string VEM_ShowBuiltInFunctions_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_ShowBuiltInFunctions_PropertyDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Show PowerBuilder used function(s).
        /// </summary>
        public static string VEM_ShowBuiltInFunctions_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_ShowBuiltInFunctions_PropertyDisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Specifies whether the full caller name (i.e. Par La maison.PlusQueImportant) is returned for each catch.
        /// </summary>
        public static string VEM_ShowCallerFullName_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_ShowCallerFullName_PropertyDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Show callers full name.
        /// </summary>
        public static string VEM_ShowCallerFullName_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_ShowCallerFullName_PropertyDisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Specifies whether PowerBuilder code rules must be returned in the PowerBuilder audit default value is false.
        /// </summary>
        public static string VEM_ShowCodeRules_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_ShowCodeRules_PropertyDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Show PowerBuilderCodeRules.
        /// </summary>
        public static string VEM_ShowCodeRules_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_ShowCodeRules_PropertyDisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Specifies whether the used column(s) must be returned in the PowerBuilder audit default value is false.
        /// </summary>
        public static string VEM_ShowColumns_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_ShowColumns_PropertyDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Show used column(s) .
        /// </summary>
        public static string VEM_ShowColumns_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_ShowColumns_PropertyDisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Show or hide the console window.
        /// </summary>
        public static string VEM_ShowConsoleWindow_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_ShowConsoleWindow_PropertyDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Show or hide the console window.
        /// </summary>
        public static string VEM_ShowConsoleWindow_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_ShowConsoleWindow_PropertyDisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Specifies whether the variables used within PowerBuilder functions are returned.
        /// </summary>
        public static string VEM_ShowContainer_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_ShowContainer_PropertyDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Show container.
        /// </summary>
        public static string VEM_ShowContainer_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_ShowContainer_PropertyDisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Specifies whether the search results may be returned for controls owned by the target object.
        /// </summary>
        public static string VEM_ShowControls_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_ShowControls_PropertyDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Show buh and issues without button.
        /// </summary>
        public static string VEM_ShowControls_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_ShowControls_PropertyDisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Specifies whether critical bugs and issues are returned.
        /// </summary>
        public static string VEM_ShowCriticalIssues_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_ShowCriticalIssues_PropertyDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Show iPowerBuilder critical bugs and issues.
        /// </summary>
        public static string VEM_ShowCriticalIssues_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_ShowCriticalIssues_PropertyDisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Specifies whether the used DataSource(s) must be returned in the PowerBuilder audit default value is false.
        /// </summary>
        public static string VEM_ShowDataSource_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_ShowDataSource_PropertyDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Show used DataSource(s).
        /// </summary>
        public static string VEM_ShowDataSource_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_ShowDataSource_PropertyDisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Delete.
        /// </summary>
        public static string VEM_ShowDeleteProcedure_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_ShowDeleteProcedure_PropertyDisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à The name of the delete stored procedure, you want to use for «delete» statements within the generated PowerBuilder DataWindows. If not specified, the «delete» keyword is used instead. Default value is blank.
        /// </summary>
        public static string VEM_ShowDeleteStoredProcedure_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_ShowDeleteStoredProcedure_PropertyDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Delete procedure.
        /// </summary>
        public static string VEM_ShowDeleteStoredProcedure_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_ShowDeleteStoredProcedure_PropertyDisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Specifies whether the descandant methods may be returned (default value is false).
        /// </summary>
        public static string VEM_ShowDescedantMethods_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_ShowDescedantMethods_PropertyDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Show descendant methods.
        /// </summary>
        public static string VEM_ShowDescedantMethods_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_ShowDescedantMethods_PropertyDisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Specifies whether the descandant objects may be returned (default value is false).
        /// </summary>
        public static string VEM_ShowDescedantObjects_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_ShowDescedantObjects_PropertyDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Show descendant objects.
        /// </summary>
        public static string VEM_ShowDescedantObjects_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_ShowDescedantObjects_PropertyDisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Show all the columns in the audit audit details.
        /// </summary>
        public static string VEM_ShowDWColumns_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_ShowDWColumns_PropertyDisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Specifies whether the DataWindows Columns must be returned in the PowerBuilder audit default value is false.
        ///This result is different from Show all the columns of the database.
        ///With this first one, you see the columns used in the method&apos;s source code.
        ///With this one, you see ALL the columns (even database columns which are not used in the method.
        //////returns also the library name.
        ///Note : this attribute must be used with the property «Show DataWindow Columns».
        ///If not set to true, you will not see any item in the audit details.
        ///Note 2 : this attribute must be used with the attribute ShowObject=&quot;true&quot;, so you can also see the DW names.
        ///If not set to true, you will see an empty DW.
        ///        </summary>
        public static string VEM_ShowDWDefColumns_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_ShowDWDefColumns_PropertyDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Specifies whether the PowerBuilder events must be returned in the PowerBuilder audit default value is false.
        /// </summary>
        public static string VEM_ShowEvents_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_ShowEvents_PropertyDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Show PowerBuilder event(s).
        /// </summary>
        public static string VEM_ShowEvents_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_ShowEvents_PropertyDisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Specifies whether the encountered field(s) in the PowerBuilder source code must be returned or not.
        /// </summary>
        public static string VEM_ShowFields_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_ShowFields_PropertyDescription", resourceCulture);
            }
        }
    }
}
