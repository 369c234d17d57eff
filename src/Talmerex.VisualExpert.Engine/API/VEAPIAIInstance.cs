/*
 * Keeps the AI cookie list of the engine's current user in a memory cache, keyed by that user's
 * id, so it can be set once and read back later. Both methods log any exception through the trace
 * helper instead of throwing it.
 */
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.Cache;
using Talmerex.VisualExpert.Engine.Tools;
using System;
using System.Collections.Generic;
using System.Net;

namespace Talmerex.VisualExpert.Engine.API
{

    public class VEAPIAIInstance
    {
        private VEEngine _engine;

        public VEAPIAIInstance(VEEngine engine)
        {
            _engine = engine;
        }


        public void OnVEAICookiesChanged(List<Cookie> cookies)
        {
            try
            {

                // A null or empty list is ignored, so cookies cached earlier stay in place rather
                // than being wiped.
                if (!VECommonHelper.IsNullOrEmpty(cookies))
                {
                    VEAICookieCacheManager.Instance.SetMemoryCache(_engine.CurrentUser.UserId, cookies);
                }

            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        public List<Cookie> GetVEAICookies()
        {
            try
            {
                VEAICookieCacheManager.Instance.GetResult<List<Cookie>>(_engine.CurrentUser.UserId, out var cookies);
                return cookies;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }

            // This fallback is reached only after an exception, so callers get an empty list
            // rather than null.
            return new List<Cookie>();
        }

    }
}
