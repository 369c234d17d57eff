/*
 * Backs the view-imports page of the VGApplication area as a Razor page class with an empty body.
 * It writes nothing and only carries the checksum link to its .cshtml source, plus the helper
 * properties that the view engine injects.
 */
#pragma checksum "/Areas/VGApplication/Views/_ViewImports.cshtml" "{ff1816ec-aa5e-4d10-87f7-6f4963833460}" "2f28eec90f41267f9bb6ccff21857bbda114c19a"
namespace AspNetCore
{
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    /// <summary>
    /// Records the SHA1 of the .cshtml at the path shown, so a mismatch with the file on disk can
    /// mark this class as stale.
    /// </summary>
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"2f28eec90f41267f9bb6ccff21857bbda114c19a", @"/Areas/VGApplication/Views/_ViewImports.cshtml")]
    public class Areas_VGApplication_Views__ViewImports : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<dynamic>
    {
        /// <summary>
        /// The body is empty, so rendering produces no output and the returned task completes at
        /// once.
        /// </summary>
        public override async Task ExecuteAsync()
        {
        }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IModelExpressionProvider ModelExpressionProvider { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IUrlHelper Url { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IViewComponentHelper Component { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IJsonHelper Json { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IHtmlHelper<dynamic> Html { get; private set; }
    }
}
#pragma warning restore 1591
