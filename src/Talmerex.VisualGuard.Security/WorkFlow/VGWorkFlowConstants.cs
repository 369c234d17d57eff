/*
 * Thirteen internal string constants, each holding its own name without the VARIABLEKEY_ prefix,
 * used as keys within this assembly. Five of them cover SMTP host, user name, password, port and
 * SSL settings.
 */
using System;


namespace Talmerex.VisualGuard.Security.WorkFlow
{
	[global::System.Serializable]
	internal sealed class VGWorkFlowConstants
	{
		internal const string VARIABLEKEY_GROUPS = "GROUPS";
		internal const string VARIABLEKEY_ROLES = "ROLES";
		internal const string VARIABLEKEY_USERS = "USERS";
		internal const string VARIABLEKEY_SWITCH = "SWITCH";
		internal const string VARIABLEKEY_ROLE = "ROLE";
		internal const string VARIABLEKEY_USER = "USER";
		internal const string VARIABLEKEY_URL = "URL";
		internal const string VARIABLEKEY_DOC = "DOC";
		internal const string VARIABLEKEY_SMTP_HOST = "SMTP_HOST";
		internal const string VARIABLEKEY_SMTP_USERNAME = "SMTP_USERNAME";
		internal const string VARIABLEKEY_SMTP_PASSWORD = "SMTP_PASSWORD";
		internal const string VARIABLEKEY_SMTP_PORT = "SMTP_PORT";
		internal const string VARIABLEKEY_SMTP_ENABLESSL = "SMTP_ENABLESSL";
	}
}
