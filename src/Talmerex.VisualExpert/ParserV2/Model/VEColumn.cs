/*
 * Pairs a column ID with a VESqlName that the constructor creates, so Name starts non-null.
 */
namespace Talmerex.VisualExpert.ParserV2.Model
{
    public class VEColumn
    {
        public string ID { get; set; }

        public VESqlName Name { get; set; }

        public VEColumn()
        {
            Name = new VESqlName();
        }
    }
}
