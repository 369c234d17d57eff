/*
 * Holds one country entry: id, name, domain and the id of its language.
 */
namespace Talmerex.PACS.Runtime.Model {
    public class Country {
        public int Id { get; set; }

        public string Name { get; set; }

        public string Domain { get; set; }

        public int LanguageId { get; set; }
    }
}
