/*
 * Loads each language's built-in type catalog through VEParserManagerV2, using a provider that has
 * no database, and checks entries that the parsers look up. Load disposes the manager after the
 * single call and returns the catalog as object. Each test casts it to the dictionary type of its
 * language.
 */
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.ParserV2;
using Talmerex.VisualExpert.ParserV2.Model;
using Xunit;

namespace Talmerex.VisualExpert.Tests
{
    // The engine's Step_1 loads the built-in type catalog of each language through the parser manager.
    public class BuiltInTypesTests
    {
        private static object Load(VELanguage language, Version version)
        {
            using (var manager = new VEParserManagerV2(new NoDatabaseProvider()))
                return manager.GetRootBuiltInType(language, version);
        }

        [Fact]
        public void PowerBuilderCatalogLoadsTheTypesTheParserLooksUp()
        {
            var types = (Dictionary<string, VEPowerBuilderSystemType>)Load(VELanguage.PowerBuilder, new Version(11, 5));

            // Each listed name must be a key of the catalog. The message names the missing entry.
            foreach (var name in new[] { "powerobject", "EventIDs", "any", "DataWindow", "dwcolumn", "dwSubTypes" })
                Assert.True(types.ContainsKey(name), name);
            VEPowerBuilderSystemType datawindow = types["datawindow"];
            Assert.True(datawindow.SystemAttributes.ContainsKey("dataobject"));
            // A system attribute's ParserId is "PBBuiltInType!" followed by the type name, "#A_"
            // and the attribute name.
            Assert.Equal("PBBuiltInType!datawindow#A_dataobject", datawindow.SystemAttributes["dataobject"].ParserId);
            // Assert.Same requires the ancestor to be the very object stored under "dragobject",
            // not an equal copy.
            Assert.Same(types["dragobject"], datawindow.Ancestor);
        }

        [Fact]
        public void PowerBuilderVersionWithoutCatalogThrows()
        {
            // Version 3.0 has no PowerBuilder catalog, so the load throws instead of returning an
            // empty dictionary.
            Assert.ThrowsAny<Exception>(() => Load(VELanguage.PowerBuilder, new Version(3, 0)));
        }

        [Fact]
        public void SqlCatalogsLoadForTheVersionsTheEngineAsks()
        {
            // SQL Server's catalog for version 10.0 keeps GETDATE as a system attribute of
            // "tsqlobject" and has "int" as a type of its own.
            var tsql = (Dictionary<string, VETSQLSystemType>)Load(VELanguage.SqlServer, new Version(10, 0));
            Assert.True(tsql["tsqlobject"].SystemAttributes.ContainsKey("GETDATE"));
            Assert.True(tsql.ContainsKey("int"));

            var plsql = (Dictionary<string, VEPLSQLSystemType>)Load(VELanguage.Pl_Sql, new Version(11, 2));
            Assert.True(plsql["oracleobject"].SystemAttributes.ContainsKey("NO_DATA_FOUND"));
            // Built-in packages such as dbms_output are children of the "DEF_PACKAGES" entry, not
            // top-level keys.
            Assert.True(plsql["DEF_PACKAGES"].Children.ContainsKey("dbms_output"));

            var gsql = (Dictionary<string, VEGSQLSystemType>)Load(VELanguage.GenericSQL, new Version(1, 0));
            Assert.True(gsql.ContainsKey("PUBLIC"));
        }
    }
}
