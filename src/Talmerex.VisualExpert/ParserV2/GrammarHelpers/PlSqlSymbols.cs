using Talmerex.VisualExpert.ParserV2.Model;

namespace Talmerex.VisualExpert.ParserV2.GrammarHelpers
{
    /// <summary>PL/SQL symbols the item manager looks for in names.</summary>
    public static class PLSQLSymbols
    {
        /// <summary>Separates an object name from its database link (name@dblink).</summary>
        public const string DB_LINK_SYMBOL = "@";
    }

    /// <summary>SQL syntax symbols stripped from link names.</summary>
    public static class SyntaxSymbols
    {
        /// <summary>Prefix of a host or bind variable (:name).</summary>
        public const string COLON = ":";
    }

    /// <summary>Serialises the changes made to the shared public schema by parallel PL/SQL parses.</summary>
    public static class PLSQLItemLockHelper
    {
        public delegate void ItemAction(ref VESqlServerItem item);

        private static readonly object PublicSchemaLock = new object();

        public static void LockPublicSchema(ItemAction action, ref VESqlServerItem item)
        {
            lock (PublicSchemaLock)
            {
                action(ref item);
            }
        }
    }
}
