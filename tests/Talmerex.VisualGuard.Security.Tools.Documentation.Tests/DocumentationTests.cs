using System.Text;
using ClosedXML.Excel;
using iTextSharp.text.pdf;
using Talmerex.VisualGuard.Security.Documentation;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security.Permission;
using Talmerex.VisualGuard.Security.App;
using Talmerex.VisualGuard.Security.Tests;
using Talmerex.VisualGuard.Security.Tools.Documentation.iTextSharp;
using Talmerex.VisualGuard.Security.Tools.Documentation.PivotMatrix;
using Xunit;

namespace Talmerex.VisualGuard.Security.Tools.Documentation.Tests;

/// <summary>
/// The PDF documentation of an application and the Excel permission matrix of its
/// members, from a file repository. GenerateDocumentation first checks the licence (reporting
/// feature), which no licence here passes: the PDF is written from just behind that check, with
/// the manager's own document and the writer it picks for the entity.
/// </summary>
public class DocumentationTests
{
    private sealed class BehindLicenceCheck : VGDocumentationManager
    {
        public BehindLicenceCheck(VGSecurityRuntime runtime) : base(runtime) { }

        public void Write(Stream stream, VGDocumentationSettings settings, VGIDocumentationMembershipObject entity)
        {
            using (VGDocument document = GetVGDocument(stream, settings, "Orders"))
            {
                NodeChapter chapter = iTextSharpHelper.GetChapter(document.Document, "List of Applications", null);
                GetBaseDocumentationManager(entity, settings).GenerateDocumentation(entity, chapter, Runtime);
                document.Document.Add(chapter.Chapter);
            }
        }
    }

    [Fact]
    public void The_pdf_documentation_and_the_permission_matrix_hold_the_application_s_names()
    {
        using FileRepository repository = FileRepository.Create();
        var orders = repository.StoreApplication("Orders");
        var edit = repository.StorePermission(orders, "EditOrder");
        var clerk = repository.StoreRole(orders, "Clerk", repository.StorePermissionSet(orders, "Editing", edit));
        var jdoe = repository.StoreUser("jdoe", "Secret#123", null, clerk);
        repository.StoreGroup("Managers", new[] { clerk }, jdoe);

        using VGSecurityRuntime console = repository.Open(VGApplicationInformation.VisualGuardConsoleId);
        Assert.Equal(VGAuthenticationStatus.Success, console.Authenticate(ConsoleAdministrator.Name, ConsoleAdministrator.Password).Status);
        // the console program's runtime is the process's default one (entities read it, e.g. VGRole.LastModificationLT)
        VGSecurityManager.RuntimeProvider.DefaultRuntime = console;
        VGApplication application = console.Application.GetApplication(orders.Id);

        var pdf = new MemoryStream();
        var settings = new VGDocumentationSettings();
        settings.Applications.ShowProperties = true;
        settings.Applications.Roles.ShowProperties = true;
        settings.Applications.PermissionSets.ShowProperties = true;
        settings.Applications.Permissions.ShowProperties = true;
        new BehindLicenceCheck(console).Write(pdf, settings, application);
        string text = PdfText(pdf.ToArray());
        foreach (string name in new[] { "Orders", "Clerk", "Editing", "EditOrder" })
            Assert.Contains(name, text);

        var members = new List<VGIPermissionAuditSupported> { console.Membership.GetUser("jdoe") };
        var matrix = new MemoryStream();
        var matrixSettings = new VGPivotMatrixSettings(new List<VGApplication> { application }) { ShowUsersAsRows = true, ShowRoles = true, ShowPermissions = true, ShowGlobalSheet = true };
        new VGPivotMatrixManager(console, matrixSettings).GeneratePivotMatrix(matrix, members);
        using var workbook = new XLWorkbook(new MemoryStream(matrix.ToArray()));
        string cells = string.Join("|", workbook.Worksheets.SelectMany(w => w.CellsUsed()).Select(c => c.GetString()));
        foreach (string name in new[] { "jdoe", "Clerk", "EditOrder" })
            Assert.Contains(name, cells);
    }

    [Fact]
    public void A_role_s_row_in_the_matrix_marks_its_permissions_and_groups()
    {
        using FileRepository repository = FileRepository.Create();
        var orders = repository.StoreApplication("Orders");
        var edit = repository.StorePermission(orders, "EditOrder");
        var clerk = repository.StoreRole(orders, "Clerk", repository.StorePermissionSet(orders, "Editing", edit));
        repository.StoreGroup("Managers", new[] { clerk });

        using VGSecurityRuntime console = repository.Open(VGApplicationInformation.VisualGuardConsoleId);
        Assert.Equal(VGAuthenticationStatus.Success, console.Authenticate(ConsoleAdministrator.Name, ConsoleAdministrator.Password).Status);
        VGSecurityManager.RuntimeProvider.DefaultRuntime = console;
        VGApplication application = console.Application.GetApplication(orders.Id);

        var members = new List<VGIPermissionAuditSupported> { console.Roles.GetRole(clerk.Id) };
        var matrix = new MemoryStream();
        var matrixSettings = new VGPivotMatrixSettings(new List<VGApplication> { application }) { ShowRolesAsRows = true, ShowRoles = true, ShowPermissions = true, ShowGroups = true, ShowGlobalSheet = true };
        new VGPivotMatrixManager(console, matrixSettings).GeneratePivotMatrix(matrix, members);
        using var workbook = new XLWorkbook(new MemoryStream(matrix.ToArray()));
        IXLWorksheet sheet = workbook.Worksheet("All Applications");
        IXLRow header = sheet.RowsUsed().First(r => r.Cell(1).GetString() == "Type");
        IXLRow row = sheet.RowsUsed().First(r => r.Cell(1).GetString() == "Role" && r.Cell(2).GetString() == "Clerk");
        foreach (string column in new[] { "EditOrder", "Managers" })
            Assert.Equal("X", row.Cell(header.CellsUsed().First(c => c.GetString() == column).Address.ColumnNumber).GetString());
    }

    private static string PdfText(byte[] pdf)
    {
        var reader = new PdfReader(pdf);
        var text = new StringBuilder();
        for (int page = 1; page <= reader.NumberOfPages; page++)
            text.Append(Encoding.GetEncoding(1252).GetString(reader.GetPageContent(page)));
        return text.ToString();
    }
}
