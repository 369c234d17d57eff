/*
 * Maps the two profile attribute data-type enums to the OracleDbType used when binding command
 * parameters. Both overloads give the same result for the kinds they share, and any value without
 * its own case falls back to NVarchar2.
 */
using System;
using Talmerex.VisualGuard.Security.CommonProfileAttribute;
using Talmerex.VisualGuard.Security.UserProfile;
using Oracle.ManagedDataAccess.Client;

namespace Talmerex.VisualGuard.Security.Oracle.Common
{
	internal class CommonHelper
	{
		/// <summary>
		/// Gets the type of the SQL DB.
		/// </summary>
		/// <param name="attributeDataType">Type of the attribute data.</param>
		/// <returns></returns>
		internal static OracleDbType GetOracleDbType(VGCommonProfileDataType attributeDataType)
		{
			// Boolean maps to Char, matching the "1"/"0" text the entity managers bind for flags.
			// Double maps to NVarchar2, so doubles are stored as text rather than as an Oracle
			// number.
			switch (attributeDataType)
			{
				case VGCommonProfileDataType.String:
				{
					return OracleDbType.NVarchar2;
				}
				case VGCommonProfileDataType.Boolean:
				{
                    return OracleDbType.Char;
				}
				case VGCommonProfileDataType.Integer:
				{
                    return OracleDbType.Int32;
				}
				case VGCommonProfileDataType.Double:
				{
                    return OracleDbType.NVarchar2;
				}
				case VGCommonProfileDataType.DateTime:
				{
                    return OracleDbType.TimeStamp;
				}
                default:
                {
                    return OracleDbType.NVarchar2;
                }
			}
		}

		/// <summary>
		/// Gets the type of the SQL DB.
		/// </summary>
		/// <param name="attributeDataType">Type of the attribute data.</param>
		/// <returns></returns>
		internal static OracleDbType GetOracleDbType(VGProfileDataType attributeDataType)
		{
			switch (attributeDataType)
			{
				case VGProfileDataType.String:
				// Drop-down list values are stored as plain strings, the same as String.
				case VGProfileDataType.DropDownList:
				{
					return OracleDbType.NVarchar2;
				}
				case VGProfileDataType.Boolean:
				{
                    return OracleDbType.Char;
				}
				case VGProfileDataType.Integer:
				{
                    return OracleDbType.Int32;
				}
				case VGProfileDataType.Double:
				{
                    return OracleDbType.NVarchar2;
				}
				case VGProfileDataType.DateTime:
				{
                    return OracleDbType.TimeStamp;
				}
				// Both Image and BinaryData are raw bytes and share the Blob type.
				case VGProfileDataType.Image:
				case VGProfileDataType.BinaryData:
				{
                    return OracleDbType.Blob;
				}
				
			}

            // Reached by any VGProfileDataType value without a case above, which is then treated
            // as text.
            return OracleDbType.NVarchar2;
		}
	}
}
