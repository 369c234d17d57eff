using Talmerex.VisualGuard.Security.Action;
using Xunit;

namespace Talmerex.VisualGuard.Security.Tests;

/// <summary>
/// The condition of a dynamic permission is checked against the type of the secured object
/// before it is saved (VGSecurityAction.CheckCondition, the designer's check); a "=" in a
/// condition is read as a comparison.
/// </summary>
public class DynamicPermissionConditionTests
{
    public class OrderForm
    {
        public string Status { get; set; } = "";
        public decimal Amount { get; set; }
    }

    [Fact]
    public void A_condition_on_members_of_the_secured_type_is_valid()
    {
        bool valid = VGSecurityAction.CheckCondition(typeof(OrderForm), "Status = 'Closed' and Amount > 1000", null, out string message);

        Assert.True(valid, message);
    }

    [Fact]
    public void A_condition_naming_a_member_the_type_lacks_is_refused_with_its_name()
    {
        bool valid = VGSecurityAction.CheckCondition(typeof(OrderForm), "Customer = 'x'", null, out string message);

        Assert.False(valid);
        Assert.Contains("Customer", message);
    }
}
