/*
 * Builds the CORS policy named VGCorsPolicy. SetAllowedOriginsFromConfiguration fills the shared
 * static AllowedOrigins list. VGCorsOptionsHandler, used as a CorsOptions setup delegate, then
 * registers a policy that allows any method and header with credentials for those origins, so the
 * list must be filled before the handler runs.
 */
namespace Talmerex.VisualGuard.Security.WebForm.Core;

using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.AspNetCore.Cors.Infrastructure;
using Microsoft.Extensions.Configuration;
using Talmerex.VisualGuard.Security.Common;

public class VGCorsManager
{
	public const string VGCorsPolicy = "VGCorsPolicy";

	public static List<string> AllowedOrigins { get; set; }

	public static void SetAllowedOriginsFromConfiguration(IConfiguration configuration)
	{
		// The list is replaced on each call. If reading fails partway, the origins added before
		// the failure stay in the list.
		AllowedOrigins = new List<string>();

		try
		{
			// Add VG Api Server
			// AppSettings: VGCorsOriginServerHost
			var configServer = configuration["VGCorsOriginServerHost"];
			if (!string.IsNullOrEmpty(configServer))
			{
				AllowedOrigins.Add(configServer.Trim());
			}

			// Add VG Api Client Origins
			// AppSettings: VGCorsOriginClientHosts
			var originClient = configuration["VGCorsOriginClientHosts"];
			if (!string.IsNullOrEmpty(originClient))
			{
				var entries = originClient.Split(",", StringSplitOptions.RemoveEmptyEntries);
				foreach (var entry in entries)
				{
					AllowedOrigins.Add(entry.Trim());
				}
			}
		}
		catch (Exception ex)
		{
			VGTrace.TraceException(ex);
		}
	}

	public static void VGCorsOptionsHandler(CorsOptions options)
	{
		if (options == null)
		{
			return;
		}

		try
		{
			options.AddPolicy(VGCorsPolicy, builder =>
			{
				builder.SetIsOriginAllowed(IsOriginAllowed)
					.WithOrigins(AllowedOrigins.ToArray())
					.AllowAnyMethod()
					.AllowAnyHeader()
					.AllowCredentials();
			});
		}
		catch (Exception ex)
		{
			VGTrace.TraceException(ex);
		}
	}

	private static bool IsOriginAllowed(string arg)
	{
		if (AllowedOrigins == null)
		{
			return false;
		}

		try
		{
			// Compares whole origins, ignoring case, against the list as it stands when each
			// request is checked.
			return AllowedOrigins.Any(x => string.Equals(arg, x, StringComparison.OrdinalIgnoreCase));
		}
		catch (Exception ex)
		{
			VGTrace.TraceException(ex);
		}

		return false;
	}
}
