/*
 * Callback type invoked with the arguments describing a database migration.
 */
namespace Talmerex.VisualExpert.Engine.Repository
{
    public delegate void MigrateDatabaseDelegate(DatabaseMigrationArgs arg);
}
