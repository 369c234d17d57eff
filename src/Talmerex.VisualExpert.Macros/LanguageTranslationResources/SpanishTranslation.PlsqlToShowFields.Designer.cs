namespace Talmerex.VisualExpert.Macros.LanguageTranslationResources {
    public partial class SpanishTranslation {
        
        /// <summary>
        ///   Looks up a localized string similar to Obtener las vistas de la base de datos.
        /// </summary>
        public static string VEM_Plsql_GetDBViews_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetDBViews_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Obtener vistas de la base de datos.
        /// </summary>
        public static string VEM_Plsql_GetDBViews_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetDBViews_Name", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Devolver la definición del objeto.
        /// </summary>
        public static string VEM_Plsql_GetDefinition_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetDefinition_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Obtener la definición.
        /// </summary>
        public static string VEM_Plsql_GetDefinition_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetDefinition_Name", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Obtener las sentencias que borran a una tabla dada. El resultado se muestra en formato CSV al hacer clic en el icono de la barra de herramientas.
        /// </summary>
        public static string VEM_Plsql_GetDeleteSQLStatements_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetDeleteSQLStatements_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Obtener las sentencias DELETE.
        /// </summary>
        public static string VEM_Plsql_GetDeleteSQLStatements_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetDeleteSQLStatements_Name", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Obtener los componentes duplicados.
        /// </summary>
        public static string VEM_Plsql_GetDuplicatedComponents_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetDuplicatedComponents_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Obtener los Componentes Duplicados.
        /// </summary>
        public static string VEM_Plsql_GetDuplicatedComponents_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetDuplicatedComponents_Name", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Obtener todos los métodos de un proyecto .NET vacíos. Existen diferentes criterios que indican si un método está vacío en base al proyecto que se analiza: Método que solo contiene comentarios, Método que no contiene código ejecutable (solo declaraciones), Método que solo contiene código fijo.
        /// </summary>
        public static string VEM_Plsql_GetEmptyMethods_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetEmptyMethods_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Obtener los métodos vacíos.
        /// </summary>
        public static string VEM_Plsql_GetEmptyMethods_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetEmptyMethods_Name", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Obtener los ficheros filtrados por un filtro.
        /// </summary>
        public static string VEM_Plsql_GetFilesByFilter_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetFilesByFilter_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Obtener ficheros por filtro.
        /// </summary>
        public static string VEM_Plsql_GetFilesByFilter_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetFilesByFilter_Name", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Obtener los ficheros de proyecto para un directorio dado. Para cada fichero de proyecto, es necesario tener un directorio que contiene todos los componentes del proyecto, así como un fichero .vem producido por Visual Expert.
        /// </summary>
        public static string VEM_Plsql_GetFilesForProject_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetFilesForProject_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Obtener los ficheros de proyecto por proyecto.
        /// </summary>
        public static string VEM_Plsql_GetFilesForProject_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetFilesForProject_Name", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Obtiene las funciones en  The function gets all the functions with the specified filter In order to make the extraction of proposals faster, the following format for the filter can be used:
        ///object generates:
        ///* SELECT all the functions in the database
        ///contain+object+xyz generates: 
        ///* SELECT the functions which contain the string &quot;xyz&quot;
        ///inschema+object+xyz generates: 
        ///* SELECT the functions with the schema name "xyz".
        ///inpackage+object+xyz generates: 
        ///* SELECT the functions which are inside the package &quot;xyz&quot;
        ///.
        /// </summary>
        public static string VEM_Plsql_GetFunctionsByFilter_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetFunctionsByFilter_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Obtener funciones por filtro.
        /// </summary>
        public static string VEM_Plsql_GetFunctionsByFilter_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetFunctionsByFilter_Name", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Obtener todas las funciones de la base de datos. 
        ///Es necesario especificar una base base de referencia y una base con cambios.
        /// </summary>
        public static string VEM_Plsql_GetFunctionsDif_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetFunctionsDif_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Obtener funciones en diferente.
        /// </summary>
        public static string VEM_Plsql_GetFunctionsDif_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetFunctionsDif_Name", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Obtener el tiempo de ejecución más alto. El resultado puede filtrarse utilizando una procedimiento almacenado.
        /// </summary>
        public static string VEM_Plsql_GetHighestExecutionTime_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetHighestExecutionTime_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Obtener el tiempo de ejecución más alto.
        /// </summary>
        public static string VEM_Plsql_GetHighestExecutionTime_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetHighestExecutionTime_Name", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Obtener el análisis de impacto de un objeto.
        /// </summary>
        public static string VEM_Plsql_GetImpactAnalysis_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetImpactAnalysis_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Obtener el análisis de impacto.
        /// </summary>
        public static string VEM_Plsql_GetImpactAnalysis_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetImpactAnalysis_Name", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Obtener el diagrama de análisis de impacto de un objeto.
        /// </summary>
        public static string VEM_Plsql_GetImpactAnalysisDiagram_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetImpactAnalysisDiagram_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Obtener el diagrama de análisis de impacto.
        /// </summary>
        public static string VEM_Plsql_GetImpactAnalysisDiagram_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetImpactAnalysisDiagram_Name", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Obtener el análisis de impacto en diferente de un objeto. Los dos enfoques principales de comparación de los dos análisis de impacto no son el mismo: la primera forma, comparaba los nodos con la misma posición en cada diagrama, es decir que a la misma distancia del nodo raíz, y luego comparar estos nodos sólo. La segunda manera es una forma más amplia de comprobación de si el nodo existe o no en ambos árboles / diagramas. Se debe indicar el nombre del objeto a analizar.
        /// </summary>
        public static string VEM_Plsql_GetImpactAnalysisDif_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetImpactAnalysisDif_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Obtener el análisis de impacto en diferente.
        /// </summary>
        public static string VEM_Plsql_GetImpactAnalysisDif_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetImpactAnalysisDif_Name", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Obtener las sentencias que insertan en una tabla dada. El resultado se muestra en formato CSV al hacer clic en el icono de la barra de herramientas.
        /// </summary>
        public static string VEM_Plsql_GetInsertSQLStatements_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetInsertSQLStatements_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Obtener las sentencias INSERT.
        /// </summary>
        public static string VEM_Plsql_GetInsertSQLStatements_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetInsertSQLStatements_Name", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Obtener la interfaz de la definición para los objetos seleccionados.
        /// </summary>
        public static string VEM_Plsql_GetInterface_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetInterface_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Obtener la interfaz.
        /// </summary>
        public static string VEM_Plsql_GetInterface_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetInterface_Name", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Obtener la ruta nativa de un objeto PlSql.
        /// </summary>
        public static string VEM_PlSql_GetLocation_Description {
            get {
                return ResourceManager.GetString("VEM_PlSql_GetLocation_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Obtener la ruta nativa.
        /// </summary>
        public static string VEM_PlSql_GetLocation_Name {
            get {
                return ResourceManager.GetString("VEM_PlSql_GetLocation_Name", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Obtener los objetos de código fuente principales.
        /// </summary>
        public static string VEM_Plsql_GetMainPLSQLObjects_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetMainPLSQLObjects_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Obtener los objetos principales PLSQL.
        /// </summary>
        public static string VEM_Plsql_GetMainPLSQLObjects_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetMainPLSQLObjects_Name", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Obtener los objetos de Oracle para proyectos de origen.
        /// </summary>
        public static string VEM_Plsql_GetOracleObjectsForProject_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetOracleObjectsForProject_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Obtener los objetos de Oracle.
        /// </summary>
        public static string VEM_Plsql_GetOracleObjectsForProject_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetOracleObjectsForProject_Name", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Obtiene la definición de un paquete.
        /// </summary>
        public static string VEM_Plsql_GetPackageDefinition_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetPackageDefinition_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Obtener la definición del paquete.
        /// </summary>
        public static string VEM_Plsql_GetPackageDefinition_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetPackageDefinition_Name", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Obtener las dependencias de los paquetes.
        /// </summary>
        public static string VEM_Plsql_GetPackageDependencies_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetPackageDependencies_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Obtener las dependencias del paquete.
        /// </summary>
        public static string VEM_Plsql_GetPackageDependencies_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetPackageDependencies_Name", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Obtenga las dependencias de un paquete de raíz.
        /// </summary>
        public static string VEM_Plsql_GetPackageDependenciesForRootPackage_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetPackageDependenciesForRootPackage_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Obtener las dependencias del paquete para el paquete raíz.
        /// </summary>
        public static string VEM_Plsql_GetPackageDependenciesForRootPackage_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetPackageDependenciesForRootPackage_Name", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Obtener los paquetes filtrados con un filtro.
        /// </summary>
        public static string VEM_Plsql_GetPackagesByFilter_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetPackagesByFilter_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Obtener paquetes por filtro.
        /// </summary>
        public static string VEM_Plsql_GetPackagesByFilter_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetPackagesByFilter_Name", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Obtener todos los paquetes en un proyecto PlSql. 
        ///Es necesario especificar una base base de referencia y una base con cambios.
        /// </summary>
        public static string VEM_Plsql_GetPackagesDif_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetPackagesDif_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Obtener paquetes en diferente.
        /// </summary>
        public static string VEM_Plsql_GetPackagesDif_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetPackagesDif_Name", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Obtiene los paquetes que pertenecen al proyecto actualmente abierto en Visual Expert.
        /// </summary>
        public static string VEM_Plsql_GetPackagesForProject_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetPackagesForProject_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Obtener los paquetes para el proyecto.
        /// </summary>
        public static string VEM_Plsql_GetPackagesForProject_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetPackagesForProject_Name", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Obtiene la definición de un procedimiento o función en un contexto específico.
        /// </summary>
        public static string VEM_Plsql_GetProcedureFunctionDefinition_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetProcedureFunctionDefinition_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Obtener definición del procedimiento/función.
        /// </summary>
        public static string VEM_Plsql_GetProcedureFunctionDefinition_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetProcedureFunctionDefinition_Name", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Obtener propiedades.
        /// </summary>
        public static string VEM_Plsql_GetProperties_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetProperties_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Obtener Propiedades.
        /// </summary>
        public static string VEM_Plsql_GetProperties_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetProperties_Name", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Obtener todas las referencias para los objetos seleccionados.
        /// </summary>
        public static string VEM_Plsql_GetReferences_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetReferences_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Obtener referencias.
        /// </summary>
        public static string VEM_Plsql_GetReferences_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetReferences_Name", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Obtener roles filtrados por un filtro.
        /// </summary>
        public static string VEM_Plsql_GetRolesByFilter_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetRolesByFilter_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Obtener roles por filtro.
        /// </summary>
        public static string VEM_Plsql_GetRolesByFilter_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetRolesByFilter_Name", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Obtiene las definiciones de los esquemas tanto en las base de referencia y las bases con cambios.
        ///Puede ser utilizada para la comparación de esquemas.
        ///Es necesario especificar una base base de referencia y una base con cambios.
        /// </summary>
        public static string VEM_Plsql_GetSchemaDefinition_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetSchemaDefinition_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Obtener la definición del esquema.
        /// </summary>
        public static string VEM_Plsql_GetSchemaDefinition_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetSchemaDefinition_Name", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Obtiene los esquemas filtrados según un filtro.
        /// </summary>
        public static string VEM_Plsql_GetSchemasByFilter_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetSchemasByFilter_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Obtener esquemas filtrados.
        /// </summary>
        public static string VEM_Plsql_GetSchemasByFilter_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetSchemasByFilter_Name", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Obtiene todos los esquemas de la base de datos. 
        ///Es necesario especificar una base base de referencia y una base con cambios.
        /// </summary>
        public static string VEM_Plsql_GetSchemasDif_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetSchemasDif_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Obtener esquemas en diferente.
        /// </summary>
        public static string VEM_Plsql_GetSchemasDif_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetSchemasDif_Name", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Obtener las sentencias que seleccionan a una tabla dada. El resultado se muestra en formato CSV al hacer clic en el icono de la barra de herramientas.
        /// </summary>
        public static string VEM_Plsql_GetSelectSQLStatements_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetSelectSQLStatements_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Obtener las sentencias SELECT.
        /// </summary>
        public static string VEM_Plsql_GetSelectSQLStatements_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetSelectSQLStatements_Name", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Obtiene las secuencias filtradas con un filtro.
        /// </summary>
        public static string VEM_Plsql_GetSequencesByFilter_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetSequencesByFilter_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Obtener secuencias por filtro.
        /// </summary>
        public static string VEM_Plsql_GetSequencesByFilter_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetSequencesByFilter_Name", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Obtiene todas las secuencias en un proyecto PlSql. 
        ///Es necesario especificar una base base de referencia y una base con cambios.
        /// </summary>
        public static string VEM_Plsql_GetSequencesDif_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetSequencesDif_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Obtener secuencias en diferente.
        /// </summary>
        public static string VEM_Plsql_GetSequencesDif_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetSequencesDif_Name", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Obtener el código fuente para un objeto de código.
        /// </summary>
        public static string VEM_Plsql_GetSourcecodeFile_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetSourcecodeFile_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Obtener el código fuente del archivo.
        /// </summary>
        public static string VEM_Plsql_GetSourcecodeFile_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetSourcecodeFile_Name", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Obtiene los procedimientos almacenados en el proyecto actualmente abierto en Visual Expert. El resultado puede filtrarse utilizando una procedimiento almacenado.
        /// </summary>
        public static string VEM_Plsql_GetSPListForProject_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetSPListForProject_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Obtener las procedimientos almacenados.
        /// </summary>
        public static string VEM_Plsql_GetSPListForProject_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetSPListForProject_Name", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Obtener objetos de PLSQL.
        /// </summary>
        public static string VEM_PlSql_GetSqlObjects_Description {
            get {
                return ResourceManager.GetString("VEM_PlSql_GetSqlObjects_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Obtener objetos PLsql.
        /// </summary>
        public static string VEM_PlSql_GetSqlObjects_Name {
            get {
                return ResourceManager.GetString("VEM_PlSql_GetSqlObjects_Name", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Obtener sentencias SQL.
        /// </summary>
        public static string VEM_Plsql_GetSqlStatements_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetSqlStatements_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Obtener sentencias de SQL.
        /// </summary>
        public static string VEM_Plsql_GetSqlStatements_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetSqlStatements_Name", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Obtener procedimientos almacenados por filtro. El objetivo principal del filtro es acelerar la recuperación de las Propuestas de Código: objects filter all the objects in the definition of a procedimiento almacenadom, 
        ///contain+object+xyz filter all the objects that contain the &quot;xyz&quot; string in the definition, 
        ///inschema+object+xyz filter the objects that are in the schema with a name of &quot;xyz&quot;, 
        ///inpackage+object+xyz filter all the objects that are in the package &quot;xyz&quot;.
        /// </summary>
        public static string VEM_Plsql_GetStoredProcFilter_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetStoredProcFilter_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Obtener Propiedad almacenada filtrada.
        /// </summary>
        public static string VEM_Plsql_GetStoredProcFilter_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetStoredProcFilter_Name", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Devolver a los vistas filtradas con un filtro.
        /// </summary>
        public static string VEM_Plsql_GetSynonymsByFilter_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetSynonymsByFilter_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Obtener sinónimos por filtro.
        /// </summary>
        public static string VEM_Plsql_GetSynonymsByFilter_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetSynonymsByFilter_Name", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Obtiene las tablas filtradas con un filtro.
        /// </summary>
        public static string VEM_Plsql_GetTablesByFilter_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetTablesByFilter_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Obtener tablas por filtro.
        /// </summary>
        public static string VEM_Plsql_GetTablesByFilter_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetTablesByFilter_Name", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Obtener el tiempo total en la ejecución. El resultado se puede filtrar haciendo uso de un procedimiento almacenado.
        /// </summary>
        public static string VEM_Plsql_GetTotalExecutionTime_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetTotalExecutionTime_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Obtener el tiempo total de ejecución.
        /// </summary>
        public static string VEM_Plsql_GetTotalExecutionTime_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetTotalExecutionTime_Name", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Obtiene los disparadores filtrados con un filtro.
        /// </summary>
        public static string VEM_Plsql_GetTriggersByFilter_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetTriggersByFilter_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Obtener disparadores por filtro.
        /// </summary>
        public static string VEM_Plsql_GetTriggersByFilter_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetTriggersByFilter_Name", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Obtener los tipos filtrados con una filtración. 
        ///El principal objetivo del filtro es acelerar la recuperación de las propuestas de código: Tipos filtrar todos los tipos definidos en la base de datos, 
        ///contener + objeto + xyz objetos filtrar que contienen el &quot;xyz&quot; cadena, 
        ///inschema + filtro de objetos + abc filtrar los tipos que están en los esquema con el nombre &quot;abc&quot;, paquetes inpackage + filtro de objetos + def todos los tipos filtrados son el paquete &quot;def&quot;.
        /// </summary>
        public static string VEM_Plsql_GetTypesFilter_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetTypesFilter_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Obtener los tipos filtrados.
        /// </summary>
        public static string VEM_Plsql_GetTypesFilter_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetTypesFilter_Name", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Obtener los componentes no usados. Este macro devuelve las raíces de los componentes que no se usan. Esto significa que el resultado no contiene aquellos componentes que se utilizarían solamente a través de otros componentes que no se usan, sino a aquellos componentes que no se utilizan y no llevan todas las dependencias de referencia.
        /// </summary>
        public static string VEM_Plsql_GetUnusedComponents_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetUnusedComponents_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Obtener los componentes de las raíces no utilizados.
        /// </summary>
        public static string VEM_Plsql_GetUnusedComponents_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetUnusedComponents_Name", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Get Root Unused Components.
        /// </summary>
        public static string VEM_Plsql_GetUnusedComponentsAtRoots_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetUnusedComponentsAtRoots_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Obtener componentes raíz no utilizados.
        /// </summary>
        public static string VEM_Plsql_GetUnusedComponentsAtRoots_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetUnusedComponentsAtRoots_Name", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Obtener las sentencias que actualizan en una tabla dada. El resultado se muestra en formato CSV al hacer clic en el icono de la barra de herramientas.
        /// </summary>
        public static string VEM_Plsql_GetUpdateSQLStatements_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetUpdateSQLStatements_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Obtener las sentencias UPDATE.
        /// </summary>
        public static string VEM_Plsql_GetUpdateSQLStatements_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetUpdateSQLStatements_Name", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Obtiene los objetos PL/SQL usados en Powerbuilder.
        /// </summary>
        public static string VEM_Plsql_GetUseInPB_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetUseInPB_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Obtener la información de uso para PowerBuilder.
        /// </summary>
        public static string VEM_Plsql_GetUseInPB_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetUseInPB_Name", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Obtener las dependencias de la vista.
        /// </summary>
        public static string VEM_Plsql_GetViewDependencies_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetViewDependencies_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Obtener las dependencias de visión.
        /// </summary>
        public static string VEM_Plsql_GetViewDependencies_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetViewDependencies_Name", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Obtener las vistas basadas en opiniones.
        /// </summary>
        public static string VEM_Plsql_GetViewsBasedOnViews_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetViewsBasedOnViews_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Obtener vistas basadas en vistas.
        /// </summary>
        public static string VEM_Plsql_GetViewsBasedOnViews_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetViewsBasedOnViews_Name", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Obtener vistas basadas en detalles de las vistas del análisis.
        /// </summary>
        public static string VEM_Plsql_GetViewsBasedOnViewsDetails_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetViewsBasedOnViewsDetails_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Obtener vistas basadas en los detalles de las vistas del análisis.
        /// </summary>
        public static string VEM_Plsql_GetViewsBasedOnViewsDetails_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetViewsBasedOnViewsDetails_Name", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Obtiene las vistas filtradas con un filtro.
        /// </summary>
        public static string VEM_Plsql_GetViewsFilter_Description {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetViewsFilter_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Obtener vistas por filtro.
        /// </summary>
        public static string VEM_Plsql_GetViewsFilter_Name {
            get {
                return ResourceManager.GetString("VEM_Plsql_GetViewsFilter_Name", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Mostrar objetos.
        /// </summary>
        public static string VEM_PlSql_ShowContainer_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_PlSql_ShowContainer_PropertyDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Mostrar Objetos.
        /// </summary>
        public static string VEM_PlSql_ShowContainer_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_PlSql_ShowContainer_PropertyDisplayName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Opciones de PL/SQL.
        /// </summary>
        public static string VEM_PLSQLCode_PropertyCategory {
            get {
                return ResourceManager.GetString("VEM_PLSQLCode_PropertyCategory", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Powerbuilder.
        /// </summary>
        public static string VEM_Powerbuilder_PropertyCategory {
            get {
                return ResourceManager.GetString("VEM_Powerbuilder_PropertyCategory", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Presentación.
        /// </summary>
        public static string VEM_Presentation_PropertyCategory {
            get {
                return ResourceManager.GetString("VEM_Presentation_PropertyCategory", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Todas las sentencias SQL contendrán un campo que indica el tiempo en su ejecución. El resultado se muestra en milisegundos. Es una buena ocasión para desarrollar estructuras de caja de cartón, ya que el campo no existe en la base de datos y no es tomado en cuenta en la generación de la base de datos.
        ///El valor predeterminado es de cero, lo que significa que por defecto todas las sentencias SQL están representadas en el resultado. .
        /// </summary>
        public static string VEM_ProfilingMinimumExecutionTime_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_ProfilingMinimumExecutionTime_PropertyDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Perfilado tiempo mínimo de ejecución.
        /// </summary>
        public static string VEM_ProfilingMinimumExecutionTime_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_ProfilingMinimumExecutionTime_PropertyDisplayName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Esta opción le permite especificar un procedimiento almacenado de recuperar. La razón para utilizar un procedimiento almacenado, es que los filtros complejos puede dar lugar a que el procedimiento sea extremadamente lento, la forma de utilizar una especificación de procedimiento almacenado, por lo que los filtros de la base de datos.
        ///Los parámetros del procedimiento almacenado son nombres que coinciden con los parámetros de la macro, la única diferencia es que no se agrega un carácter spécial al final. Por lo tanto, no se puede tener dos propiedades en un procedimiento almacenado con el mismo nombre sólo si tienen por lo menos un carácter en el medio del nombre (o el inicio), diferente.
        ///.
        /// </summary>
        public static string VEM_RetrieveProcedure_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_RetrieveProcedure_PropertyDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Procedimiento almacenado de recuperar.
        /// </summary>
        public static string VEM_RetrieveProcedure_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_RetrieveProcedure_PropertyDisplayName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Busca.
        /// </summary>
        public static string VEM_Search_Description {
            get {
                return ResourceManager.GetString("VEM_Search_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Buscar.
        /// </summary>
        public static string VEM_Search_Name {
            get {
                return ResourceManager.GetString("VEM_Search_Name", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Mostrar todos los controles.
        /// </summary>
        public static string VEM_ShowAll_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_ShowAll_PropertyDisplayName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Mostrar todos los controles.
        ///Gire a verdadero si quieres obtener tanto los controles visibles y controles visibles.
        ///Por el contrario, si se establece esta propiedad a falso todos los controles no visibles se omitirán.
        /// </summary>
        public static string VEM_ShowAllDesc_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_ShowAllDesc_PropertyDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Mostrar todos los descendientes.
        /// </summary>
        public static string VEM_ShowAllHierarchy_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_ShowAllHierarchy_PropertyDisplayName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Mostrar todos los descendientes.
        ///Permite obtener todos los descendientes de los objetos o métodos recuperados.
        ///Los descendientes de un objeto o método es el objeto principal que contiene todos los controles del objeto. Por ejemplo, w_emp_maintenance es el Div principal para todos los controles w_emp_maintenance, por lo que si desea todos los controles del objeto w_emp_maintenance, es necesario Mostrar el a-Div principal.
        /// </summary>
        public static string VEM_ShowAllHierarchyDesc_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_ShowAllHierarchyDesc_PropertyDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Mostrar Controles Hermanos.
        /// </summary>
        public static string VEM_ShowAncestorControls_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_ShowAncestorControls_PropertyDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Mostrar Controles Hermanos.
        /// </summary>
        public static string VEM_ShowAncestorControls_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_ShowAncestorControls_PropertyDisplayName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Mostrar método de supervisor.
        /// </summary>
        public static string VEM_ShowAncestorMethod_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_ShowAncestorMethod_PropertyDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Mostrar método de supervisor.
        /// </summary>
        public static string VEM_ShowAncestorMethod_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_ShowAncestorMethod_PropertyDisplayName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Mostrar objeto ancestro.
        /// </summary>
        public static string VEM_ShowAncestorObject_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_ShowAncestorObject_PropertyDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Mostrar objetos ancestro.
        /// </summary>
        public static string VEM_ShowAncestorObject_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_ShowAncestorObject_PropertyDisplayName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Mostrar errores - bugs.
        /// </summary>
        public static string VEM_ShowBugsIssues_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_ShowBugsIssues_PropertyDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Mostrar errores-bugs.
        /// </summary>
        public static string VEM_ShowBugsIssues_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_ShowBugsIssues_PropertyDisplayName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Mostrar objetos para las clases del sistema.
        /// </summary>
        public static string VEM_ShowBuiltIn_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_ShowBuiltIn_PropertyDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Mostrar incorporados.
        /// </summary>
        public static string VEM_ShowBuiltIn_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_ShowBuiltIn_PropertyDisplayName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Mostrar los atributos integrados.
        /// </summary>
        public static string VEM_ShowBuiltInAttributes_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_ShowBuiltInAttributes_PropertyDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Mostrar atributos incorporados.
        /// </summary>
        public static string VEM_ShowBuiltInAttributes_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_ShowBuiltInAttributes_PropertyDisplayName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Mostrar funciones integradas.
        /// </summary>
        public static string VEM_ShowBuiltInFunctions_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_ShowBuiltInFunctions_PropertyDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Mostrar funciones incorporadas.
        /// </summary>
        public static string VEM_ShowBuiltInFunctions_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_ShowBuiltInFunctions_PropertyDisplayName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Mostrar el nombre completo de la función que llama.
        /// </summary>
        public static string VEM_ShowCallerFullName_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_ShowCallerFullName_PropertyDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Mostrar el nombre completo del llamante.
        /// </summary>
        public static string VEM_ShowCallerFullName_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_ShowCallerFullName_PropertyDisplayName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Mostrar reglas de codificación.
        /// </summary>
        public static string VEM_ShowCodeRules_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_ShowCodeRules_PropertyDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Mostrar las reglas del código.
        /// </summary>
        public static string VEM_ShowCodeRules_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_ShowCodeRules_PropertyDisplayName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Mostrar las columnas.
        /// </summary>
        public static string VEM_ShowColumns_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_ShowColumns_PropertyDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Mostrar columnas.
        /// </summary>
        public static string VEM_ShowColumns_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_ShowColumns_PropertyDisplayName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Mostrar ventana de la consola.
        /// </summary>
        public static string VEM_ShowConsoleWindow_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_ShowConsoleWindow_PropertyDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Mostrar la Ventana de consola.
        /// </summary>
        public static string VEM_ShowConsoleWindow_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_ShowConsoleWindow_PropertyDisplayName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Sólo se considerarán los objetos de la clase de elección.
        ///Múltiples opciones pueden ser elegidas simultáneamente. En caso de que la opción de contenedor no coincide con los objetos en el editor de PlSql, se generaran todos los objetos.
        ///Cada vez que se actualiza el análisis de impacto, esta opción no es tenida en cuenta.
        /// </summary>
        public static string VEM_ShowContainer_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_ShowContainer_PropertyDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Mostrar Objetos.
        /// </summary>
        public static string VEM_ShowContainer_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_ShowContainer_PropertyDisplayName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Permite mostrar los controles del objeto o método de recuperación, siempre y cuando se trate de un método. Es importante recordar que los métodos (funciones UDF) no contiene los controles en la base de datos. Por lo tanto, la primera recuperación Objetos, decir el método up_fse_unidades seguida por la recuperación de los controles del método no funcionará y no volver a ningún control.
        /// </summary>
        public static string VEM_ShowControls_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_ShowControls_PropertyDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Mostrar controles.
        /// </summary>
        public static string VEM_ShowControls_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_ShowControls_PropertyDisplayName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Mostrar los fallos críticos.
        /// </summary>
        public static string VEM_ShowCriticalIssues_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_ShowCriticalIssues_PropertyDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Mostrar problemas críticos.
        /// </summary>
        public static string VEM_ShowCriticalIssues_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_ShowCriticalIssues_PropertyDisplayName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Mostrar fuente de datos.
        /// </summary>
        public static string VEM_ShowDataSource_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_ShowDataSource_PropertyDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Mostrar fuente de datos.
        /// </summary>
        public static string VEM_ShowDataSource_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_ShowDataSource_PropertyDisplayName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Mostrar procedimiento de Eliminar.
        /// </summary>
        public static string VEM_ShowDeleteProcedure_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_ShowDeleteProcedure_PropertyDisplayName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Mostrar el procedimiento almacenado borrado.
        /// </summary>
        public static string VEM_ShowDeleteStoredProcedure_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_ShowDeleteStoredProcedure_PropertyDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Mostrar borrar procedimiento.
        /// </summary>
        public static string VEM_ShowDeleteStoredProcedure_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_ShowDeleteStoredProcedure_PropertyDisplayName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Mostrar métodos ancestros.
        /// </summary>
        public static string VEM_ShowDescedantMethods_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_ShowDescedantMethods_PropertyDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Mostrar métodos ancestros.
        /// </summary>
        public static string VEM_ShowDescedantMethods_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_ShowDescedantMethods_PropertyDisplayName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Mostrar descendientes Los objetos.
        /// </summary>
        public static string VEM_ShowDescedantObjects_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_ShowDescedantObjects_PropertyDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Mostrar ancestro objetos.
        /// </summary>
        public static string VEM_ShowDescedantObjects_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_ShowDescedantObjects_PropertyDisplayName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Mostrar las columnas DataWindow.
        /// </summary>
        public static string VEM_ShowDWColumns_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_ShowDWColumns_PropertyDisplayName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Mostrar las columnas de definición del DataWindow.
        /// </summary>
        public static string VEM_ShowDWDefColumns_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_ShowDWDefColumns_PropertyDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Mostrar eventos.
        /// </summary>
        public static string VEM_ShowEvents_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_ShowEvents_PropertyDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Mostrar eventos.
        /// </summary>
        public static string VEM_ShowEvents_PropertyDisplayName {
            get {
                return ResourceManager.GetString("VEM_ShowEvents_PropertyDisplayName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Mostrar todos los campos en el nivel superior de la estructura de JSON.
        /// </summary>
        public static string VEM_ShowFields_PropertyDescription {
            get {
                return ResourceManager.GetString("VEM_ShowFields_PropertyDescription", resourceCulture);
            }
        }
    }
}
