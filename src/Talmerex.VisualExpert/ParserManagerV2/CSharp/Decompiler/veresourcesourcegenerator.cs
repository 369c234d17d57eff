/*
 * Turns Mono.Cecil embedded resources into text. XAML and XML resources are recognised by the
 * suffix of their name, compared case-insensitively. Each matching resource's stream is read whole
 * into a string through GetSourceCodeFromStream. The Is* methods apply the same name tests as
 * CreateResourceSourceCode without reading the stream, so callers can sort resources first.
 */
using Mono.Cecil;
using System;
using System.IO;

namespace Talmerex.VisualExpert.ParserManagerV2.CSharp.Decompiler
{
    public class VEResourceSourceGenerator
    {
        private readonly string[] curFileExtensions = { ".cur" }; // Cursors

        /// <summary>
        /// Suffixes that mark a resource as XML. They are checked in order, and the first match
        /// wins.
        /// </summary>
        private static readonly string[] xmlFileExtensions = { ".xml", ".xsd", ".xslt" };

        /// <summary>
        /// Reads the stream from its current position to the end as text. Disposing the
        /// StreamReader also disposes the passed stream, so callers cannot reuse it afterwards.
        /// </summary>
        public static string GetSourceCodeFromStream(Stream data)
        {
            string html = null;
            using (var reader = new StreamReader(data))
            {
                html = reader.ReadToEnd();
            }

            return html;
        }


        /// <summary>
        /// The key is ignored; the stream's whole text is returned.
        /// </summary>
        public static string CreateResourceCode(string key, Stream data)
        {
            return GetSourceCodeFromStream(data);
        }
        /// <summary>
        /// Returns null for anything that is not an EmbeddedResource or that matches neither suffix
        /// test.
        /// </summary>
        public static string CreateResourceSourceCode(Resource resource)
        {
            EmbeddedResource embeddedResource = resource as EmbeddedResource;
            if(embeddedResource == null)
                return null;
            string name = embeddedResource.Name;
            Stream resourceStream = embeddedResource.GetResourceStream();
            // XAML is tested first. For example, "Page.XAML" with a stream returns its text, while
            // a XAML resource with no stream falls through to the XML suffix check.
            if (name.EndsWith(".xaml", StringComparison.OrdinalIgnoreCase) && resourceStream != null)
                return GetSourceCodeFromStream(resourceStream);

            foreach (string xmlFileExtension in xmlFileExtensions)
            {
                if (name.EndsWith(xmlFileExtension, StringComparison.OrdinalIgnoreCase))
                    return GetSourceCodeFromStream(resourceStream);
            }
            return null;
        }

        /// <summary>
        /// Unlike CreateXMLResourceCode, this also requires a non-null stream.
        /// </summary>
        public static string CreateXAMLResourceCode(string key, Stream data)
        {
            if(key.EndsWith(".xaml",StringComparison.OrdinalIgnoreCase) && data != null)
                return GetSourceCodeFromStream(data);
            return null;
        }

        public static string CreateXMLResourceCode(string key, Stream data)
        {
            return GetSourceCodeFromStream(data);
        }

        public static bool IsXAMLResource(Resource resource)
        {
            EmbeddedResource embeddedResource = resource as EmbeddedResource;
            if (embeddedResource == null)
                return false;
            string name = embeddedResource.Name;
            Stream resourceStream = embeddedResource.GetResourceStream();
            // Only this test needs a stream as well as the suffix.
            return name.EndsWith(".xaml", StringComparison.OrdinalIgnoreCase) && resourceStream != null;
        }

        public static bool IsXMLResource(Resource resource)
        {
            EmbeddedResource embeddedResource = resource as EmbeddedResource;
            if (embeddedResource == null)
                return false;
            string name = embeddedResource.Name;
            Stream resourceStream = embeddedResource.GetResourceStream();
            // The result depends on the name alone; the fetched stream plays no part.
            foreach (string xmlFileExtension in xmlFileExtensions)
            {
                if (name.EndsWith(xmlFileExtension, StringComparison.OrdinalIgnoreCase))
                    return true;
            }
            return false;
        }
    }
}
