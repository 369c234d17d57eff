/*
 * Prepares the static content of an HTML report output folder from resources embedded in this
 * assembly and from the report style options. CopyTemplateFiles writes the template archive into a
 * lib subfolder and unpacks it there. CopyImagesFromStream copies every embedded image resource
 * into lib/Images. CopyCssforHtmlReports writes the custom logo and logs any failure instead of
 * passing it on, and CreateCustomCSS fills a CSS text's placeholders from six style groups of the
 * options. Resource files are written through CreateFilesFromEmbeddedResource, which opens the
 * resource via GetStreamFromAssembly and overwrites any existing target file.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Reflection;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.Common.Documentation.Style;
using System.IO.Compression;

namespace Talmerex.VisualExpert.DocumentationV3.Controller
{
    public partial class VEDocContext : IDisposable
    {
        internal void CopyTemplateFiles(string outputLocation)
        {
            // lib must exist before the archive is written into it, because FileStream does not
            // create missing folders.
            this.CreateDirectory(Path.Combine(outputLocation, "lib"));
            this.CreateFilesFromEmbeddedResource("Talmerex.VisualExpert.DocumentationV3.ThirdPartyControls.Gentelella.zip", Path.Combine(outputLocation, "lib", "Gentelella.zip"));
            // The zip has to be written to disk first, because extraction reads it back from that
            // path. Files that already exist in lib are overwritten.
            ZipFile.ExtractToDirectory(Path.Combine(outputLocation, "lib", "Gentelella.zip"), Path.Combine(outputLocation, "lib"), true);
        }
        internal void CopyImagesFromStream(string outputLocation)
        {
            string imagePath = Path.Combine(outputLocation, "lib", "Images");
            this.CreateDirectory(imagePath);
            // Lists every resource name of this assembly; only names containing the image prefix
            // are copied.
            string[] resources = GetAllResourceNames();
            foreach (var r in resources)
            {
                // Contains, not StartsWith, so the prefix may appear anywhere in the resource
                // name.
                if(r.Contains("Talmerex.VisualExpert.DocumentationV3.Images"))
                {
                    // Resource names are dot-separated, so the last two segments are taken as name
                    // and extension:
                    // "Talmerex.VisualExpert.DocumentationV3.Images.icons.folder.png" becomes
                    // "folder.png". Two resources that end in the same two segments write the same
                    // file, and the later one overwrites the earlier.
                    var spliterInfo = r.Split('.');
                    var filename = spliterInfo[spliterInfo.Length - 2] + "." + spliterInfo[spliterInfo.Length - 1];
                    CreateFilesFromEmbeddedResource(r, Path.Combine(imagePath , filename));
                }
            }
        }

        /// <summary>
        /// Only the logo file is written by this method. Any exception from CreateLogoFile,
        /// including its wrapped one, is logged and swallowed, so the caller continues without the
        /// logo.
        /// </summary>
        internal void CopyCssforHtmlReports(VEReportStyleOption reportStyleOption, string outputLocation)
        {
            try
            {
                this.CreateLogoFile(reportStyleOption, outputLocation);
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }      

        /// <summary>
        /// Saves the style option's logo bitmap as CustomLogo.png in the output folder. Any
        /// failure, such as a null Logo, is rethrown wrapped in a general exception that keeps the
        /// original as its inner exception.
        /// </summary>
        private void CreateLogoFile(VEReportStyleOption ReportStyleOption, String outputLocation)
        {
            try
            {
                System.Drawing.Bitmap logoImage = ReportStyleOption.Logo;
                logoImage.Save(Path.Combine(outputLocation, "CustomLogo.png"), System.Drawing.Imaging.ImageFormat.Png);
            }
            catch (Exception ex)
            {
                throw new Exception("Error while creating custom logo file", ex);
            }
        }

        /// <summary>
        /// Returns defaultCss with each $GroupProperty$ placeholder replaced by a complete CSS
        /// declaration, for the groups ObjectTitle, SubSectionTitle, SubSectionComment, Sourcecode,
        /// TableHeader and TableContent, in that order. Each string.Replace returns a new string,
        /// so the result is rebuilt one step at a time. Placeholders missing from the input are
        /// skipped, and placeholders not listed here stay in the text. If any step throws, the
        /// partial result is dropped and an empty string is returned.
        /// </summary>
        private string CreateCustomCSS(VEReportStyleOption ReportStyleOption, string defaultCss)
        {
            try
            {
                VEReportStyle objectTitle = ReportStyleOption.ObjectTitle;

                // Boolean flags always produce an explicit declaration either way, so weight,
                // style and decoration placeholders never stay raw.
                if (objectTitle.Bold)
                {
                    defaultCss = defaultCss.Replace("$ObjectTitleBold$", "font-weight: bold;");
                }
                else
                {
                    defaultCss = defaultCss.Replace("$ObjectTitleBold$", "font-weight: normal;");
                }

                // A color with an empty Name removes the placeholder without a declaration.
                // Otherwise ColorTranslator.ToHtml renders it: a named color as its name, and
                // another color as #RRGGBB, giving for example "color: #1F4E79;".
                if (!string.IsNullOrEmpty(objectTitle.FontColor.Name))
                {
                    defaultCss = defaultCss.Replace("$ObjectTitleColor$", string.Format("color: {0};", System.Drawing.ColorTranslator.ToHtml(objectTitle.FontColor)));
                }
                else
                {
                    defaultCss = defaultCss.Replace("$ObjectTitleColor$", string.Empty);
                }

                // A null or empty font name replaces the placeholder with nothing, so no
                // font-family declaration appears at that spot.
                if (!string.IsNullOrEmpty(objectTitle.FontName))
                {
                    defaultCss = defaultCss.Replace("$ObjectTitleFontFamily$", string.Format("font-family: {0};", objectTitle.FontName));
                }
                else
                {
                    defaultCss = defaultCss.Replace("$ObjectTitleFontFamily$", string.Empty);
                }

                if (objectTitle.Italic)
                {
                    defaultCss = defaultCss.Replace("$ObjectTitleItalic$", "font-style: italic;");
                }
                else
                {
                    defaultCss = defaultCss.Replace("$ObjectTitleItalic$", "font-style: normal;");
                }

                // Size is inserted as formatted, and this code adds no unit; a size of 12 gives
                // "font-size: 12;".
                defaultCss = defaultCss.Replace("$ObjectTitleFontSize$", string.Format("font-size: {0};", objectTitle.Size));

                if (objectTitle.Underline)
                {
                    defaultCss = defaultCss.Replace("$ObjectTitleUnderline$", "text-decoration: underline;");
                }
                else
                {
                    defaultCss = defaultCss.Replace("$ObjectTitleUnderline$", "text-decoration: none;");
                }

                // The same local is reused for each following group, and the replacements repeat
                // the pattern above with that group's placeholder names.
                objectTitle = ReportStyleOption.SubSectionTitle;

                if (objectTitle.Bold)
                {
                    defaultCss = defaultCss.Replace("$SubSectionTitleBold$", "font-weight: bold;");
                }
                else
                {
                    defaultCss = defaultCss.Replace("$SubSectionTitleBold$", "font-weight: normal;");
                }

                if (!string.IsNullOrEmpty(objectTitle.FontColor.Name))
                {
                    defaultCss = defaultCss.Replace("$SubSectionTitleColor$", string.Format("color: {0};", System.Drawing.ColorTranslator.ToHtml(objectTitle.FontColor)));
                }
                else
                {
                    defaultCss = defaultCss.Replace("$SubSectionTitleColor$", string.Empty);
                }

                if (!string.IsNullOrEmpty(objectTitle.FontName))
                {
                    // This group fills $SubSectionTitleFamily$ here and
                    // $SubSectionTitleFontFamily$ further down with the same declaration, so
                    // either spelling in the template is replaced.
                    defaultCss = defaultCss.Replace("$SubSectionTitleFamily$", string.Format("font-family: {0};", objectTitle.FontName));
                }
                else
                {
                    defaultCss = defaultCss.Replace("$SubSectionTitleFamily$", string.Empty);
                }

                if (objectTitle.Italic)
                {
                    defaultCss = defaultCss.Replace("$SubSectionTitleItalic$", "font-style: italic;");
                }
                else
                {
                    defaultCss = defaultCss.Replace("$SubSectionTitleItalic$", "font-style: normal;");
                }
                
                defaultCss = defaultCss.Replace("$SubSectionTitleFontSize$", string.Format("font-size: {0};", objectTitle.Size));

                if (objectTitle.Underline)
                {
                    defaultCss = defaultCss.Replace("$SubSectionTitleUnderline$", "text-decoration: underline;");
                }
                else
                {
                    defaultCss = defaultCss.Replace("$SubSectionTitleUnderline$", "text-decoration: none;");
                }

                // Second pass over the same font name for the $SubSectionTitleFontFamily$
                // spelling; it gives the same result as the pass above.
                if (!string.IsNullOrEmpty(objectTitle.FontName))
                {
                    defaultCss = defaultCss.Replace("$SubSectionTitleFontFamily$", string.Format("font-family: {0};", objectTitle.FontName));
                }
                else
                {
                    defaultCss = defaultCss.Replace("$SubSectionTitleFontFamily$", string.Empty);
                }

                // SubSectionComment uses the same six properties as the groups above: bold, color,
                // font family, italic, font size and underline.
                objectTitle = ReportStyleOption.SubSectionComment;
                if (objectTitle.Bold)
                {
                    defaultCss = defaultCss.Replace("$SubSectionCommentBold$", "font-weight: bold;");
                }
                else
                {
                    defaultCss = defaultCss.Replace("$SubSectionCommentBold$", "font-weight: normal;");
                }

                if (!string.IsNullOrEmpty(objectTitle.FontColor.Name))
                {
                    defaultCss = defaultCss.Replace("$SubSectionCommentColor$", string.Format("color: {0};", System.Drawing.ColorTranslator.ToHtml(objectTitle.FontColor)));
                }
                else
                {
                    defaultCss = defaultCss.Replace("$SubSectionCommentColor$", string.Empty);
                }

                if (!string.IsNullOrEmpty(objectTitle.FontName))
                {
                    defaultCss = defaultCss.Replace("$SubSectionCommentFontFamily$", string.Format("font-family: {0};", objectTitle.FontName));
                }
                else
                {
                    defaultCss = defaultCss.Replace("$SubSectionCommentFontFamily$", string.Empty);
                }

                if (objectTitle.Italic)
                {
                    defaultCss = defaultCss.Replace("$SubSectionCommentItalic$", "font-style: italic;");
                }
                else
                {
                    defaultCss = defaultCss.Replace("$SubSectionCommentItalic$", "font-style: normal;");
                }

                defaultCss = defaultCss.Replace("$SubSectionCommentFontSize$", string.Format("font-size: {0};", objectTitle.Size));

                if (objectTitle.Underline)
                {
                    defaultCss = defaultCss.Replace("$SubSectionCommentUnderline$", "text-decoration: underline;");
                }
                else
                {
                    defaultCss = defaultCss.Replace("$SubSectionCommentUnderline$", "text-decoration: none;");
                }

                //SourceCode
                objectTitle = ReportStyleOption.Sourcecode;
                // Sourcecode placeholders follow the same pattern, under the "Sourcecode" prefix.
                if (objectTitle.Bold)
                {
                    defaultCss = defaultCss.Replace("$SourcecodeBold$", "font-weight: bold;");
                }
                else
                {
                    defaultCss = defaultCss.Replace("$SourcecodeBold$", "font-weight: normal;");
                }

                if (!string.IsNullOrEmpty(objectTitle.FontColor.Name))
                {
                    defaultCss = defaultCss.Replace("$SourcecodeColor$", string.Format("color: {0};", System.Drawing.ColorTranslator.ToHtml(objectTitle.FontColor)));
                }
                else
                {
                    defaultCss = defaultCss.Replace("$SourcecodeColor$", string.Empty);
                }

                if (!string.IsNullOrEmpty(objectTitle.FontName))
                {
                    defaultCss = defaultCss.Replace("$SourcecodeFontFamily$", string.Format("font-family: {0};", objectTitle.FontName));
                }
                else
                {
                    defaultCss = defaultCss.Replace("$SourcecodeFontFamily$", string.Empty);
                }

                if (objectTitle.Italic)
                {
                    defaultCss = defaultCss.Replace("$SourcecodeItalic$", "font-style: italic;");
                }
                else
                {
                    defaultCss = defaultCss.Replace("$SourcecodeItalic$", "font-style: normal;");
                }

                defaultCss = defaultCss.Replace("$SourcecodeFontSize$", string.Format("font-size: {0};", objectTitle.Size));

                if (objectTitle.Underline)
                {
                    defaultCss = defaultCss.Replace("$SourcecodeUnderline$", "text-decoration: underline;");
                }
                else
                {
                    defaultCss = defaultCss.Replace("$SourcecodeUnderline$", "text-decoration: none;");
                }

                //TableHeader
                objectTitle = ReportStyleOption.TableHeader;
                // TableHeader placeholders follow the same pattern, under the "TableHeader"
                // prefix.
                if (objectTitle.Bold)
                {
                    defaultCss = defaultCss.Replace("$TableHeaderBold$", "font-weight: bold;");
                }
                else
                {
                    defaultCss = defaultCss.Replace("$TableHeaderBold$", "font-weight: normal;");
                }

                if (!string.IsNullOrEmpty(objectTitle.FontColor.Name))
                {
                    defaultCss = defaultCss.Replace("$TableHeaderColor$", string.Format("color: {0};", System.Drawing.ColorTranslator.ToHtml(objectTitle.FontColor)));
                }
                else
                {
                    defaultCss = defaultCss.Replace("$TableHeaderColor$", string.Empty);
                }

                if (!string.IsNullOrEmpty(objectTitle.FontName))
                {
                    defaultCss = defaultCss.Replace("$TableHeaderFontFamily$", string.Format("font-family: {0};", objectTitle.FontName));
                }
                else
                {
                    defaultCss = defaultCss.Replace("$TableHeaderFontFamily$", string.Empty);
                }

                if (objectTitle.Italic)
                {
                    defaultCss = defaultCss.Replace("$TableHeaderItalic$", "font-style: italic;");
                }
                else
                {
                    defaultCss = defaultCss.Replace("$TableHeaderItalic$", "font-style: normal;");
                }

                defaultCss = defaultCss.Replace("$TableHeaderFontSize$", string.Format("font-size: {0};", objectTitle.Size));

                if (objectTitle.Underline)
                {
                    defaultCss = defaultCss.Replace("$TableHeaderUnderline$", "text-decoration: underline;");
                }
                else
                {
                    defaultCss = defaultCss.Replace("$TableHeaderUnderline$", "text-decoration: none;");
                }

                //TableContent
                objectTitle = ReportStyleOption.TableContent;
                // TableContent is the last group; once it is done, the fully replaced text is
                // returned.
                if (objectTitle.Bold)
                {
                    defaultCss = defaultCss.Replace("$TableContentBold$", "font-weight: bold;");
                }
                else
                {
                    defaultCss = defaultCss.Replace("$TableContentBold$", "font-weight: normal;");
                }

                if (!string.IsNullOrEmpty(objectTitle.FontColor.Name))
                {
                    defaultCss = defaultCss.Replace("$TableContentColor$", string.Format("color: {0};", System.Drawing.ColorTranslator.ToHtml(objectTitle.FontColor)));
                }
                else
                {
                    defaultCss = defaultCss.Replace("$TableContentColor$", string.Empty);
                }

                if (!string.IsNullOrEmpty(objectTitle.FontName))
                {
                    defaultCss = defaultCss.Replace("$TableContentFontFamily$", string.Format("font-family: {0};", objectTitle.FontName));
                }
                else
                {
                    defaultCss = defaultCss.Replace("$TableContentFontFamily$", string.Empty);
                }

                if (objectTitle.Italic)
                {
                    defaultCss = defaultCss.Replace("$TableContentItalic$", "font-style: italic;");
                }
                else
                {
                    defaultCss = defaultCss.Replace("$TableContentItalic$", "font-style: normal;");
                }

                defaultCss = defaultCss.Replace("$TableContentFontSize$", string.Format("font-size: {0};", objectTitle.Size));

                if (objectTitle.Underline)
                {
                    defaultCss = defaultCss.Replace("$TableContentUnderline$", "text-decoration: underline;");
                }
                else
                {
                    defaultCss = defaultCss.Replace("$TableContentUnderline$", "text-decoration: none;");
                }
            }
            catch (NullReferenceException nrEx)
            {
                // A null defaultCss or a missing style group throws NullReferenceException. It is
                // logged like any other exception, and both catch paths return an empty CSS text
                // instead of a half-filled one.
                VETraceHelper.WriteException(nrEx);
                defaultCss = string.Empty;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
                defaultCss = string.Empty;
            }

            return defaultCss;
        }


        /// <summary>
        /// Creates the folder along with any missing parent folders; an existing folder is left as
        /// it is.
        /// </summary>
        internal void CreateDirectory(string folderPath)
        {
            if (!Directory.Exists(folderPath))
            {
                Directory.CreateDirectory(folderPath);
            }
        }
        /// <summary>
        /// Copies one embedded resource byte for byte into a file, creating the file or truncating
        /// an existing one. If no resource has that name, the stream is null, so the target file is
        /// created and then CopyTo fails. Every exception is passed to
        /// VETraceHelper.WriteException, and whatever that call returns is thrown.
        /// </summary>
        internal void CreateFilesFromEmbeddedResource(string embeddedResourceName, string pathToCreateFile)
        {
            try
            {
                // The resource is opened before the target file, and both are disposed when the
                // block ends.
                using (Stream input = GetStreamFromAssembly(embeddedResourceName))
                {
                    using (var fileInfo = new FileStream(pathToCreateFile, FileMode.Create))
                    {
                        input.CopyTo(fileInfo);
                        fileInfo.Flush();
                    }
                }
            }
            catch (Exception ex)
            {
                throw VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Looks up the name among the manifest resources of the assembly that contains this code,
        /// and the name must be the full dotted resource name. GetManifestResourceStream returns
        /// null when no resource matches, and the caller must dispose the stream it receives.
        /// </summary>
        internal Stream GetStreamFromAssembly(string resourceName)
        {
            Stream resourceStream = null;
            Assembly myAssembly = Assembly.GetExecutingAssembly();
            resourceStream = myAssembly.GetManifestResourceStream(resourceName);
            return resourceStream;
        }

        /// <summary>
        /// Returns every manifest resource name of this assembly; CopyImagesFromStream filters
        /// these to find the images.
        /// </summary>
        private string[] GetAllResourceNames()
        {
            string[] resourceNames;

            Assembly myAssembly = Assembly.GetExecutingAssembly();
            resourceNames = myAssembly.GetManifestResourceNames();

            return resourceNames;
        }
    }
}
