using System;

namespace Talmerex.VisualGuard.Security.CommonProfileAttribute
{
    /// <summary>
    /// Data type of a role or group profile attribute; the values are those of the user
    /// profile data types (VGProfileDataType), both being stored as the same number.
    /// </summary>
    [Serializable]
    public enum VGCommonProfileDataType
    {
        String = 0,
        Integer = 1,
        Double = 2,
        DateTime = 3,
        Boolean = 4,
        Image = 5,
        DropDownList = 6,
        Guid = 7,
    }
}
