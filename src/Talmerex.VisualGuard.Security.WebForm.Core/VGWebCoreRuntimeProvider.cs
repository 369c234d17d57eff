namespace Talmerex.VisualGuard.Security.WebForm.Core;

using Microsoft.AspNetCore.Http;
using Talmerex.VisualGuard.Security.Common;

/// <summary>
/// Used to return current HttpContext since .NET Core does not have HttpContext.Current equivalent.
/// </summary>
internal class VGWebCoreRuntimeProvider : VGIRuntimeProvider
{
	/// <summary>
	/// The accessor is kept rather than a context because each call must see the current request's
	/// context.
	/// </summary>
	private readonly IHttpContextAccessor _contextAccessor;

	internal VGWebCoreRuntimeProvider(IHttpContextAccessor contextAccessor)
	{
		_contextAccessor = contextAccessor;
	}

	/// <summary>
	/// Returns Existing Runtime or creates a new VG Runtime for the user's session if not exists.
	/// </summary>
	public VGSecurityRuntime GetSecurityRuntime()
	{
		// The context is null outside a request; behaviour then depends on the middleware's
		// lookup.
		return VGCoreMiddleware.GetSecurityRuntime(_contextAccessor.HttpContext);
	}
}
