/*
 * Holds AI licence data: the licence id with its customer email and optional company, and the
 * credit state of a subscription, meaning its status, granted and used credit, and end date.
 */
using Talmerex.VisualExpert.AI.Common.Models;

namespace Talmerex.VisualExpert.Common.Model;

public class VEAILicenseInfo
{
    public Guid AILicenseId { get; set; }
    public string CustomerEmail { get; set; }
    public string? CompanyName { get; set; }
}

public class VEAICreditInfo
{
    public VEAILicenseInfoStatus Status { get; set; }
    public decimal SubscriptionCredit { get; set; }
    public decimal UsedCredit { get; set; }
    public DateTime EndOfUse { get; set; }
}
