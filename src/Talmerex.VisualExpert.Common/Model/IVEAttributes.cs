/*
 * Pairs an attribute type with a string value, and both can be set.
 */
namespace Talmerex.VisualExpert.Common.Model
{
    public interface IVEAttributes
    {
        VEAttributeType AttributeType { get; set; }
        string Value { get; set; }
    }
}
