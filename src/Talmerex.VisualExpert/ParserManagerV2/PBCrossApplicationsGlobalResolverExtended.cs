/*
 * Passes every constructor argument straight to PBLinksGlobalResolverExtended and exposes its
 * protected Resolve pass through a public method.
 */
using System.Collections.Generic;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.ParserV2;
using Talmerex.VisualExpert.ParserV2.Model;

namespace Talmerex.VisualExpert.ParserManagerV2
{
	public class PBCrossApplicationsGlobalResolverExtended : PBLinksGlobalResolverExtended
	{
		public PBCrossApplicationsGlobalResolverExtended(PowerBuilderParserGlobalData data, Dictionary<string, VEPowerBuilderSystemType> systemTypes, Dictionary<int, VEPowerBuilderObjectItem> components, AnalyzeSetup analyzeInfo, PowerBuilderParser parser) : base(data, systemTypes, components, analyzeInfo, parser) { }

		/// <summary>
		/// Lets outside callers start the protected Resolve pass. The call is virtual, so a
		/// subclass override of Resolve would run instead.
		/// </summary>
		public void ResolveAll()
		{
			Resolve();
		}

		/// <summary>
		/// Adds no steps of its own and runs the base resolution unchanged.
		/// </summary>
		protected override void Resolve()
		{
			base.Resolve();
		}
	}
}
