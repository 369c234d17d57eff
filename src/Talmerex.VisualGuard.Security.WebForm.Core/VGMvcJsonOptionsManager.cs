/*
 * Sets up Newtonsoft JSON for MVC: compact output, reference cycles skipped instead of failing,
 * and input formatter exception messages passed through.
 */
namespace Talmerex.VisualGuard.Security.WebForm.Core;

using System;
using Microsoft.AspNetCore.Mvc;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using Talmerex.VisualGuard.Security.Common;

public class VGMvcJsonOptionsManager
{
	public static void VGMvcJsonOptionsHandler(MvcNewtonsoftJsonOptions options)
	{
		if (options == null)
		{
			return;
		}

		try
		{
			options.AllowInputFormatterExceptionMessages = true;
			options.SerializerSettings.Formatting = Newtonsoft.Json.Formatting.None;
			options.SerializerSettings.ReferenceLoopHandling = ReferenceLoopHandling.Ignore;

			// Marks every serializer error as handled, so the failing member is skipped and
			// serialization goes on.
			options.SerializerSettings.Error = new EventHandler<ErrorEventArgs>((sender, args) =>
			{
				args.ErrorContext.Handled = true;
			});
		}
		catch (Exception ex)
		{
			VGTrace.TraceException(ex);
		}
	}
}
