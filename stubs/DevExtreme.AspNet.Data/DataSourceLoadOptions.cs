// Stand-in for the DevExtreme ASP.NET Core wrappers (not served): load options bound from the query a DevExtreme data
// source sends (skip, take, requireTotalCount, sort and filter as JSON).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using DevExtreme.AspNet.Data;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.ModelBinding;
using Newtonsoft.Json.Linq;

namespace DevExtreme.AspNet.Mvc
{
    [ModelBinder(BinderType = typeof(DataSourceLoadOptionsBinder))]
    public class DataSourceLoadOptions : DataSourceLoadOptionsBase
    {
    }

    public class DataSourceLoadOptionsBinder : IModelBinder
    {
        public Task BindModelAsync(ModelBindingContext bindingContext)
        {
            // Only skip, take, requireTotalCount, sort and filter are read. Grouping, summaries,
            // select and the other keys the DevExtreme binder parses are ignored here.
            string Value(string key) => bindingContext.ValueProvider.GetValue(key).FirstValue;
            var options = new DataSourceLoadOptions();
            if (int.TryParse(Value("skip"), NumberStyles.Integer, CultureInfo.InvariantCulture, out var skip))
            {
                options.Skip = skip;
            }
            if (int.TryParse(Value("take"), NumberStyles.Integer, CultureInfo.InvariantCulture, out var take))
            {
                options.Take = take;
            }
            options.RequireTotalCount = string.Equals(Value("requireTotalCount"), "true", StringComparison.OrdinalIgnoreCase);
            var sort = Value("sort");
            if (!string.IsNullOrEmpty(sort))
            {
                options.Sort = JArray.Parse(sort).Select(s => s.Type == JTokenType.String
                    ? new SortingInfo { Selector = (string)s }
                    : new SortingInfo { Selector = (string)s["selector"], Desc = (bool?)s["desc"] ?? false }).ToArray();
            }
            var filter = Value("filter");
            if (!string.IsNullOrEmpty(filter))
            {
                var parsed = ToPlain(JToken.Parse(filter));
                options.Filter = parsed as IList ?? new List<object> { parsed };
            }
            bindingContext.Result = ModelBindingResult.Success(options);
            return Task.CompletedTask;
        }

        /// <summary>JSON arrays become lists, JSON values their plain CLR values.</summary>
        static object ToPlain(JToken token)
        {
            return token is JArray array ? array.Select(ToPlain).ToList() : (object)((token as JValue)?.Value ?? token.ToString());
        }
    }
}
