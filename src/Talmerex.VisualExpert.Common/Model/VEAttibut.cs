/*
 * IVEAttributes entry pairing an attribute type with its string value.
 */
namespace Talmerex.VisualExpert.Common.Model;

public class VEAttibut : IVEAttributes
{
    public VEAttibut()
    {
    }

    public VEAttributeType AttributeType { get; set; }
    public string Value { get; set; }
}
