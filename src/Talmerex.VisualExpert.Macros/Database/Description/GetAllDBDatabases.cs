/*
 * Declares the DB_GetAllDBDatabases description macro with an empty item-type array and a null
 * final argument. It overrides only the icon, so all other behaviour comes from CommonMacroBase.
 */
using System.Windows.Controls;
using System.Windows.Media;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;

namespace Talmerex.VisualExpert.Macros.Database.Description;

public class GetAllDBDatabases : CommonMacroBase
{
    public GetAllDBDatabases()
        : base("DB_GetAllDBDatabases", VEMacroType.Description, new VEItemType[] { }, null)
    {
    }

    protected override System.Drawing.Bitmap InitImg()
    {
        return Images.Img.ve_all;
    }
}
