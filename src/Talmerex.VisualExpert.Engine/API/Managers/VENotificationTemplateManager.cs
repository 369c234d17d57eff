/*
 * Turns a VENotificationTemplateData model into notification text. Render looks up a template id
 * for the model's event and builds a Fluid template from localized resource strings, applying the
 * layout, the body, the actions block, token substitution and resource-key substitution. It parses
 * that template once per cache key and renders it against the model. RenderUsingRegex is a lighter
 * alternative that replaces plain {{ A.B }} placeholders by walking the model's public properties
 * and dictionary entries with reflection. Both paths log failures through VETraceHelper; Render
 * rethrows them, while RenderUsingRegex leaves an unresolved placeholder as written.
 */
using Fluid;
using Fluid.Values;
using Talmerex.VisualExpert.Common.Language;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.API.Helper;
using Talmerex.VisualExpert.Engine.Tools;
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;

namespace Talmerex.VisualExpert.Engine.API.Managers
{
    /// <summary>
    /// Renders notification e-mails from localized Fluid templates, caching one parsed template per
    /// template id, event type, resource key and language.
    /// </summary>
    public sealed class VENotificationTemplateManager
    {
        /// <summary>
        /// One parser is created on first use and shared by every parse.
        /// </summary>
        private readonly Lazy<FluidParser> _parser = new(() => new());

        /// <summary>
        /// UnsafeMemberAccessStrategy lets templates read public members of the model without
        /// registering its types. The Undefined handler logs a missing path and returns nil, so
        /// that value renders as empty text instead of failing.
        /// </summary>
        private readonly Lazy<TemplateOptions> _options = new(() =>
        {
            var templateOptions = new TemplateOptions
            {
                MemberAccessStrategy = new UnsafeMemberAccessStrategy(),
                Undefined = path =>
                {
                    VETraceHelper.Write("Template missing property : " + path);
                    return new ValueTask<FluidValue>(NilValue.Instance);
                }
            };
            return templateOptions;
        });

        /// <summary>
        /// Values are Lazy so that concurrent callers asking for the same key share a single build.
        /// Ordinal comparison keeps the keys case-sensitive.
        /// </summary>
        private readonly ConcurrentDictionary<string, Lazy<IFluidTemplate>> _cache =
            new(StringComparer.Ordinal);

        // Compiled accessor cache for Regex( ... ) : keyed with runtime type + path

        private readonly ConcurrentDictionary<
            (Type RuntimeRootType, string Path),
            Lazy<Func<object, object>>> _regexAccessorCache = new();

        /// <summary>
        /// Shared instance whose caches last for the whole process, unless ClearCache or Invalidate
        /// removes entries.
        /// </summary>
        public static VENotificationTemplateManager Instance { get; } = new VENotificationTemplateManager();

        public string Render(VENotificationTemplateData model)
        {
            ArgumentNullException.ThrowIfNull(model, nameof(model));
            try
            {
                // The template id is derived from both event type and event kind, but the cache
                // key holds only the template id and the event type, so event kind affects caching
                // only through the template id.
                var templateId =
                    VENotificationHelper.GetNotificationTemplate(
                        model.EventType,
                        model.EventKind);

                var language =
                    model.Language;
                var enventType =
                    model.EventType;
                var resourceKey =
                    model.ResourceKey;

                // The key is "{TemplateId}_{EventType}_{ResourceKey}_{Language}", covering every
                // input that shapes the built template.
                var cacheKey = $"{templateId}_{enventType}_{resourceKey}_{language}";

                // ExecutionAndPublication runs the build factory at most once per Lazy, even when
                // several threads read Value at the same time. Under a race GetOrAdd can create
                // extra Lazy wrappers, but only the stored one is ever evaluated.
                var lazy = _cache.GetOrAdd(
                    cacheKey,
                    id => new Lazy<IFluidTemplate>(() =>
                {
                    // The template id and event type are part of the key, so each entry is built
                    // from the values it is keyed by.
                    var source = $"VEE_Common_Template_Notification_Email_{templateId}";

                    var content = VEResourceManagerHelper.GetCommonResourceValue(source);
                    var layout = VEResourceManagerHelper.GetCommonResourceValue("VEE_Common_Template_Notification_Email_Layout");
                    // The layout holds a renderbody marker, and the template content is
                    // substituted into it, so the layout becomes the outer document. Without a
                    // layout resource, the bare template content is used.
                    if (!VECommonHelper.IsNullOrEmpty(layout))
                    {
                        // fluid does not have a "body" section / code "<!-- {% renderbody %} -->" so replace it manually
                        content = layout.Replace("<!-- {% renderbody %} -->", content);
                    }

                    // This runs after the body merge, so the actions marker can come from either
                    // the layout or the template content.
                    var layoutAction = VEResourceManagerHelper.GetCommonResourceValue("VEE_Common_Template_Notification_Email_Actions_Layout");
                    if (!VECommonHelper.IsNullOrEmpty(layoutAction))
                    {
                        // fluid does not have a "action" section / code "<!-- {% renderactions %} -->" so replace it manually
                        content = content.Replace("<!-- {% renderactions %} -->", layoutAction);
                    }

                    // Rewrites the tokens inside resource names so one template can point at
                    // event-specific keys. For example, a ResourceKey value "Approved" turns
                    // "Title_[ResourceKey]_Text" into "Title_Approved_Text".
                    content = content.Replace("_[EventType]_", "_" + enventType.ToString() + "_");
                    content = content.Replace("_[ResourceKey]_", "_" + resourceKey.ToString() + "_");

                    // Resource-key markers are resolved after the token rewrite, so they look up
                    // the event-specific names.
                    content = ReplaceResourceKeys(content, language);

                    // id is the full cache key, so a parse error message names the whole key
                    // rather than only the template id.
                    return ParseOrThrow(content, id);
                }, LazyThreadSafetyMode.ExecutionAndPublication));

                IFluidTemplate template;
                // Lazy caches an exception thrown by its factory and rethrows it on every later
                // read. Removing the entry lets the next call try the build again.
                try
                {
                    template = lazy.Value;
                }
                catch
                {
                    _cache.TryRemove(cacheKey, out _);
                    throw;
                }

                // A new context is created for each call, so render state is never shared between
                // renders of the same cached template.
                var context = new TemplateContext(model, _options.Value, true);

                var result = template.Render(context);

                return result;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
                throw;
            }
        }

        /// <summary>
        /// Empties only the template cache; each template is rebuilt on its next Render.
        /// </summary>
        public void ClearCache()
            => _cache.Clear();

        /// <summary>
        /// Removes every cached entry built from the given template id and language.
        /// </summary>
        public void Invalidate(VENotificationTemplate templateId, UserLanguage language)
        {
            // Matches keys of the form "{TemplateId}_..._{Language}", so every event type and
            // resource key cached for that template and language is dropped. Keys returns a
            // snapshot, so removing entries inside the loop is allowed.
            var prefix = templateId + "_";
            var suffix = "_" + language;
            foreach (var key in _cache.Keys)
            {
                if (key.StartsWith(prefix, StringComparison.Ordinal)
                    && key.EndsWith(suffix, StringComparison.Ordinal))
                    _cache.TryRemove(key, out _);
            }
        }

        /// <summary>
        /// TryParse reports errors through an out value instead of throwing. This method turns that
        /// into an exception, which the cache handler in Render catches.
        /// </summary>
        private IFluidTemplate ParseOrThrow(string content, string templateId)
        {
            if (_parser.Value.TryParse(content, out var template, out var error))
                return template;

            throw new InvalidOperationException(
                "Fluid parse error in '" + templateId + "': " + error);
        }

        /// <summary>
        /// Matches an HTML comment that wraps a bracketed key, such as &lt;!-- [Greeting] --&gt;,
        /// and captures the text between the brackets.
        /// </summary>
        private static readonly Regex ResourceKeyRegex =
            new(
                @"<!--\s*\[(?<key>[^\]]+)\]\s*-->",
                RegexOptions.Compiled);

        private static string ReplaceResourceKeys(
            string template,
            UserLanguage language)
        {
            if (string.IsNullOrEmpty(template))
                return template;

            return ResourceKeyRegex.Replace(template, match =>
            {
                var key =
                    match.Groups["key"]
                         .Value
                         .Trim();

                var value =
                    VEResourceManagerHelper.GetResourceValue(
                        key,
                        language);

                // The lookup returns the key itself when it finds no value, so an unknown key
                // removes the marker instead of leaving its name in the output.
                return key != value
                    ? value
                    : string.Empty;
            });
        }

        // {{ Property }} or {{ A.B.C }}
        private static readonly Regex PlainPlaceholderRegex =
            new(
                @"{{\s*(?<path>[A-Za-z_][A-Za-z0-9_.]*)\s*}}",
                RegexOptions.Compiled);

        /// <summary>
        /// Only bare identifiers and dotted paths between double braces are matched; filters and
        /// other Liquid syntax are left in the text unchanged. Each call resolves paths against the
        /// runtime object directly, without any accessor cache.
        /// </summary>
        public string RenderUsingRegex(
                string templateText,
                VENotificationTemplateData model)
        {
            ArgumentNullException.ThrowIfNull(model,
                nameof(model));

            if (string.IsNullOrEmpty(templateText))
                return templateText;

            try
            {
                // {{ Property }} or {{ A.B.C }}
                return PlainPlaceholderRegex.Replace(
                    templateText,
                    match =>
                    {
                        var pathName =
                            match.Groups["path"].Value;

                        if (string.IsNullOrWhiteSpace(pathName))
                            return match.Value;

                        try
                        {
                            // Empty segments are dropped, so "A..B" resolves the same way as
                            // "A.B".
                            var parts = pathName.Split(
                                '.',
                                StringSplitOptions.RemoveEmptyEntries);

                            var value =
                                ResolveValueByRuntimeType(
                                    model,
                                    parts,
                                    pathName);

                            // A null at any step of the path renders as empty text.
                            return value?.ToString()
                                   ?? string.Empty; // same behavior as Fluid
                        }
                        catch (Exception ex)
                        {
                            // Failures include an AmbiguousMatchException when a type has two
                            // properties whose names differ only by case, since the lookup ignores
                            // case. Such a failure affects only this one placeholder.
                            VETraceHelper.Write(
                                "Template property resolve failed : "
                                + pathName
                                + ". "
                                + ex.Message);
                            return match.Value; // Keep raw placeholder for debugging
                        }
                    });
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
                throw;
            }
        }

        /// <summary>
        /// Walks the path one segment at a time from the model. For example, "Owner.Name" reads
        /// Owner from the model, then reads Name from whatever object Owner holds at run time. A
        /// missing key or property is logged and yields null.
        /// </summary>
        private static object ResolveValueByRuntimeType(
                object model,
                string[] parts,
                string fullPath)
        {
            // Always resolve from actual runtime instance.
            object current = model;

            foreach (var propertyName in parts)
            {
                if (current == null)
                    return null;

                // A non-generic IDictionary is searched by a linear scan of its entries. Only
                // string keys are compared, case-insensitively, and the first match wins.
                if (current is IDictionary dictionary)
                {
                    object entryValue = null;
                    var found = false;

                    foreach (DictionaryEntry entry in dictionary)
                    {
                        if (entry.Key is string entryKey
                            && string.Equals(entryKey, propertyName, StringComparison.OrdinalIgnoreCase))
                        {
                            entryValue = entry.Value;
                            found = true;
                            break;
                        }
                    }

                    if (!found)
                    {
                        VETraceHelper.Write(
                            "Template missing dictionary key : "
                            + fullPath);

                        return null;
                    }

                    current = entryValue;
                    continue;
                }

                // The lookup uses the runtime type, so properties declared only on a derived type
                // are still found; name matching ignores case.
                var property = current.GetType().GetProperty(
                    propertyName,
                    BindingFlags.Public
                    | BindingFlags.Instance
                    | BindingFlags.IgnoreCase);

                if (property == null)
                {
                    VETraceHelper.Write(
                        "Template missing property : "
                        + fullPath);

                    return null;
                }

                current = property.GetValue(current);
            }

            return current;
        }

        /// <summary>
        /// Resolves the property chain once, following the declared property types, and returns a
        /// delegate that replays the getters on a model. Because it follows declared types, a
        /// property that exists only on a derived runtime type counts as missing here, unlike in
        /// ResolveValueByRuntimeType.
        /// </summary>
        private static Func<object, object> BuildRegexAccessor(
            Type rootType,
            string path)
        {
            var properties = new List<PropertyInfo>();
            var currentType = rootType;

            foreach (var propertyName in path.Split(
                '.',
                StringSplitOptions.RemoveEmptyEntries))
            {
                var property = currentType.GetProperty(
                    propertyName,
                    BindingFlags.Public
                    | BindingFlags.Instance
                    | BindingFlags.IgnoreCase);

                if (property == null)
                {
                    // A missing segment produces a delegate that logs and returns null on every
                    // call, rather than an exception.
                    return _ =>
                    {
                        VETraceHelper.Write(
                            "Template missing property : "
                            + path);

                        return null;
                    };
                }

                properties.Add(property);
                currentType = property.PropertyType;
            }

            // A null anywhere along the chain ends the walk with null.
            return model =>
            {
                object current = model;

                foreach (var property in properties)
                {
                    if (current == null)
                        return null;

                    current = property.GetValue(current);

                    if (current == null)
                        return null;
                }

                return current;
            };
        }
    }
}
