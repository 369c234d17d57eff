using Talmerex.VisualGuard.Security.Action;
using Talmerex.VisualGuard.Security.App;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.CommonProfileAttribute;
using Talmerex.VisualGuard.Security.Permission;
using Talmerex.VisualGuard.Security.Scripting.Expressions.Reflection.Dynamic;
using Xunit;

namespace Talmerex.VisualGuard.Security.Tests;

/// <summary>
/// Common classes of the security core (044) outside its CraftSystem: repository information,
/// application information, expressions and profile attribute definitions.
/// </summary>
public class SecurityCoreCommonTests
{
    [Fact]
    public void A_repository_that_needs_a_newer_runtime_is_refused()
    {
        var info = new VGRepositoryInfo("Repo", null, VGAuthenticationMode.VisualGuard);
        info.RepositoryVersion = new Version(2099, 1);
        info.MinimumSupportedRuntimeVersion = new Version(2099, 1);

        Assert.Throws<VGRepositoryVersionNotSupportedException>(() => info.CheckVersion());
    }

    [Fact]
    public void A_new_application_version_keeps_the_profile_attributes()
    {
        var app = new VGApplicationInformation("Sales", VGApplicationType.WinForm, Guid.NewGuid());
        app.Attributes.Add(new VGApplicationProfileAttributeInformation { Name = "Theme", Value = "Dark" });

        VGApplicationInformation next = app.CreateNewVersion(Guid.NewGuid());

        Assert.Equal("Theme", Assert.Single(next.Attributes).Name);
    }

    [Fact]
    public void An_expression_naming_an_unknown_argument_evaluates_to_its_literal_text()
    {
        var permission = new VGGrantedPermission(new Permission.VGPermission("Orders", "", "Orders", Guid.NewGuid(), new VGIPermissionAttribute[0], new VGIGrantedAction[0], false), false);

        VGExpression expression = VGExpression.ConvertDisplayExpressionToExpression("Hello {Guest}", permission);

        Assert.Equal("Hello {Guest}", expression.EvaluateExpression(null, (SafeProperty)null, permission));
    }

    [Fact]
    public void A_boolean_profile_attribute_refuses_text_that_is_not_a_boolean()
    {
        var definition = new VGProfileAttributeDefinitionBoolean();

        Assert.False(definition.ValidateAttributeValue("maybe", out Exception error));
        Assert.NotNull(error);
    }
}
