/*
 * PL/SQL versions; 11g is the only one and is zero.
 */
namespace Talmerex.VisualExpert.RulesV2
{
  public enum PLSQLVersion
  {
    PLSQL11G = 0
  }
}
