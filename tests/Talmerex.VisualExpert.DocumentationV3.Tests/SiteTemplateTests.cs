using System.Reflection;
using System.Runtime.CompilerServices;
using Talmerex.VisualExpert.DocumentationV3.Controller;
using Xunit;

namespace Talmerex.VisualExpert.DocumentationV3.Tests
{
    /// <summary>
    /// The part of the HTML export that creates no macro: VEHtmlExporter.GenerateHtmlTreeview
    /// first unpacks the embedded site template and the images into the project folder's lib/,
    /// which every page links. (The rest of VEDocumentationManagerV3.GenerateCore stops here on
    /// WPF: the engine's repository and EF model, VEItemUI's WPF brushes, and the macros, which
    /// derive from DependencyObject.)
    /// </summary>
    public class SiteTemplateTests
    {
        [Fact]
        public void HtmlExportUnpacksTheSiteTemplateAndTheImagesThePagesLink()
        {
            string projectFolder = Path.Combine(Path.GetTempPath(), "doc-tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(projectFolder);
            // these steps read only the assembly's resources; the context's constructor needs an
            // engine with a project and storage, which WPF's absence here stops
            var context = (VEDocContext)RuntimeHelpers.GetUninitializedObject(typeof(VEDocContext));

            // (internal: VEHtmlExporter.GenerateHtmlTreeview calls them in this order)
            foreach (string step in new[] { "CopyTemplateFiles", "CopyImagesFromStream" })
            {
                typeof(VEDocContext).GetMethod(step, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(context, new object[] { projectFolder });
            }

            // as the pages (VECommonHtmlCreator, IndexPage) link them
            foreach (string linked in new[]
            {
                "lib/Gentelella/vendors/bootstrap/dist/css/bootstrap.css",
                "lib/Gentelella/vendors/jquery/dist/jquery.js",
                "lib/Gentelella/vendors/jstree/jstree.js",
                "lib/Gentelella/build/css/custom.css",
                "lib/Gentelella/build/js/custom.js",
                "lib/Images/PBFunction.png",
                "lib/Images/DB_Trigger.png",
            })
            {
                Assert.True(File.Exists(Path.Combine(projectFolder, linked)), linked);
            }
        }

        [Fact]
        public void HtmlExportIntoAFolderExportedBeforeUnpacksTheSiteTemplateAgain()
        {
            string projectFolder = Path.Combine(Path.GetTempPath(), "doc-tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(projectFolder);
            var context = (VEDocContext)RuntimeHelpers.GetUninitializedObject(typeof(VEDocContext));
            MethodInfo copyTemplateFiles = typeof(VEDocContext).GetMethod("CopyTemplateFiles", BindingFlags.Instance | BindingFlags.NonPublic);

            // a second documentation of the same project writes into the same folder
            copyTemplateFiles.Invoke(context, new object[] { projectFolder });
            copyTemplateFiles.Invoke(context, new object[] { projectFolder });

            Assert.True(File.Exists(Path.Combine(projectFolder, "lib/Gentelella/build/css/custom.css")));
        }
    }
}
