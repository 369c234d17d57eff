namespace Talmerex.VisualGuard.Security.WebForm.Core;

using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.ExceptionServices;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Talmerex.VisualGuard.Security.Common;

public static class VGCoreMiddlewareExtensions
{
	public const string VGConfigAppSettings = "VisualGuardConfigurationAppSettings.json";

	private static string ClassName => "VGCoreMiddlewareExtensions";

	/// <summary>
	/// Parent Folder. Returns Executable Directory.
	/// </summary>
	internal static string GetBaseDirectory()
	{
		// Uses the entry assembly's location, so the directory is that of the host executable, not
		// of this library.
		var asm = Assembly.GetEntryAssembly();
		var dir = Path.GetDirectoryName(asm.Location);
		return dir;
	}

	/// <summary>
	/// Configure the Builder for the VG Security Middleware.
	/// </summary>
	/// <remarks>Returns Status Code: 200, 400, 401, 403</remarks>
	public static IApplicationBuilder UseVGAuthentication(this IApplicationBuilder builder, VGCoreMiddlewareBehaviour vgBehaviour)
	{
		VGArgumentValidation.CheckForNullReference(builder, nameof(builder));
		VGArgumentValidation.CheckForNullReference(vgBehaviour, nameof(vgBehaviour));
		return builder.UseMiddleware<VGCoreMiddleware>(vgBehaviour);
	}

	/// <summary>
	/// Configure the Builder for the VG Security Middleware by passing default VGDefaultBehaviour as a parameter.
	/// </summary>
	/// <remarks>Returns Status Code: 200, 400, 401, 403</remarks>
	public static IApplicationBuilder UseVGAuthentication(this IApplicationBuilder builder)
	{
		VGArgumentValidation.CheckForNullReference(builder, nameof(builder));

		return builder.UseMiddleware<VGCoreMiddleware>(new VGDefaultBehaviour());
	}

	/// <summary>
	/// Returns VGWebConfiguration Object parsed from VisualGuardConfigurationAppSettings.json file
	/// Error is written to 'rex' if exists
	/// </summary>
	public static VGWebConfiguration RegisterVGConfiguration(out Exception rex)
	{
		var vgConfig = new VGWebConfiguration();
		rex = null;

		try
		{
			// Read VGWebConfiguration From Src File
			var dir = GetBaseDirectory();
			// The settings file is looked up next to the executable, not in the current working
			// directory.
			var path = Path.Combine(dir, VGCoreMiddlewareExtensions.VGConfigAppSettings);
			if (!File.Exists(path))
			{
				throw new VGInvalidOperationException($"VGCoreMiddlewareExtensions.RegisterVGConfiguration > VGWebConfiguration file not found at: {path}");
			}

			var json = File.ReadAllText(path);
			if (string.IsNullOrWhiteSpace(json))
			{
				throw new VGInvalidOperationException($"VGCoreMiddlewareExtensions.RegisterVGConfiguration > VGWebConfiguration file is empty: {path}");
			}

			// Parse Src into VGWebConfiguration Object
			var root = JObject.Parse(json);
			if (root == null)
			{
				throw new VGInvalidOperationException($"VGCoreMiddlewareExtensions.RegisterVGConfiguration > Root object is missing");
			}
			// Only the "VGWebConfiguration" property is deserialized; other top-level sections of
			// the file are ignored.
			var vgAppSettings = root?["VGWebConfiguration"]?.ToString();
			if (string.IsNullOrWhiteSpace(vgAppSettings))
			{
				throw new VGInvalidOperationException($"VGCoreMiddlewareExtensions.RegisterVGConfiguration > VGWebConfiguration section is missing");
			}

			// Default naming keeps property names exactly as declared, and unknown JSON members
			// are ignored rather than failing the load.
			var settings = new JsonSerializerSettings
			{
				ContractResolver = new Newtonsoft.Json.Serialization.DefaultContractResolver
				{
					NamingStrategy = new Newtonsoft.Json.Serialization.DefaultNamingStrategy(),
				},
				MissingMemberHandling = MissingMemberHandling.Ignore
			};
			vgConfig = JsonConvert.DeserializeObject<VGWebConfiguration>(vgAppSettings, settings);
			if (vgConfig == null)
			{
				throw new VGInvalidOperationException("VGCoreMiddlewareExtensions.RegisterVGConfiguration > VGWebConfiguration object is NULL: " + path);
			}

			VGTrace.WriteVerbose("Registered VG Configuration file", ClassName, nameof(RegisterVGConfiguration));
		}
		catch (Exception ex)
		{
			// Failures never propagate; the caller gets the exception here and a configuration
			// with default values instead.
			rex = ex;
		}

		// After a caught failure the result is either the default-constructed object or, when
		// deserialization yielded null, null itself.
		return vgConfig;
	}

	/// <summary>
	/// Adds the VG Config from file and Context Accessor as Singleton to the service collection.
	/// </summary>
	public static IServiceCollection AddVGConfig(
		this IServiceCollection services,
		IConfiguration configuration,
		bool enableTrace = false)
	{
		try
		{
			if (services == null)
			{
				throw new VGInvalidOperationException("VGCoreMiddlewareExtensions.AddVGConfig > IServiceCollection Services not found.");
			}
			services.AddOptions();

			// VG Config from appsettings File VGWebConfiguration Section
			var vgSection = configuration.GetSection("VGWebConfiguration");
			// GetSection never returns null; a missing section shows up below as a null object
			// from Get.
			if (vgSection == null)
			{
				throw new VGInvalidOperationException("VGCoreMiddlewareExtensions.AddVGConfig > VGWebConfiguration Section not found.");
			}
			var vgConfig = vgSection.Get<VGWebConfiguration>();
			if (vgConfig == null)
			{
				throw new VGInvalidOperationException("VGCoreMiddlewareExtensions.AddVGConfig > VGWebConfiguration Object is NULL.");
			}

			if (enableTrace)
			{
				VGTrace.WriteVerbose("Enabling Trace", ClassName, nameof(AddVGConfig));
				// Trace is attached only on request, at the level taken from the loaded
				// configuration.
				VGCoreMiddleware.AttachTraceListener(vgConfig.TraceLevel);
			}

			// DI Objects (services collection for ctor)
			services.AddSingleton(vgConfig);
			services.AddSingleton<IHttpContextAccessor, HttpContextAccessor>();

			VGTrace.WriteVerbose("Returning from AddVGConfig with AppSettings.", ClassName, nameof(AddVGConfig));
			return services;
		}
		catch (Exception ex)
		{
			// On any failure, verbose tracing is forced on so the exception is recorded, and the
			// collection is returned without the configuration registered.
			VGCoreMiddleware.AttachTraceListener(TraceLevel.Verbose);
			VGTrace.TraceException(ex);
		}

		return services;
	}

	/// <summary>
	/// Adds the VG Config from the VG AppSettings File as Singleton to the service collection.
	/// </summary>
	internal static IServiceCollection AddVGConfig(
		this IServiceCollection services,
		bool enableTrace = true)
	{
		if (services == null)
		{
			throw new VGInvalidOperationException("VGCoreMiddlewareExtensions.AddVGConfig > IServiceCollection Services not found.");
		}
		// Unlike the public overload, a null collection throws here instead of being traced.
		services.AddSingleton<IHttpContextAccessor, HttpContextAccessor>();

		// VG Config from File
		var vgConfig = RegisterVGConfiguration(out Exception rex);
		if (rex != null) { ExceptionDispatchInfo.Capture(rex).Throw(); }
		// DI Objects (services collection for ctor)
		services.AddSingleton(vgConfig);

		if (enableTrace)
		{
			VGTrace.WriteVerbose("Enabling Trace", ClassName, nameof(AddVGConfig));
			// vgConfig is not null here, since load errors are raised before registration.
			VGCoreMiddleware.AttachTraceListener(vgConfig.TraceLevel);

			// Load errors are raised before any configuration is registered.
			if (rex != null) { VGTrace.TraceException(rex); }
		}
		VGTrace.WriteVerbose("Returning from AddVGConfig with VG AppSettings Config file", ClassName, nameof(AddVGConfig));
		return services;
	}
}
