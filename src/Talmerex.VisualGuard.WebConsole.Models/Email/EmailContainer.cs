/*
 * Carries one e-mail message: the recipient addresses, the subject, the body and the sender's
 * address.
 */
namespace Talmerex.VisualGuard.WebConsole.Models.Email
{
    public class EmailContainer
    {
        public List<string> ToList { get; set; }
        public string Subject { get; set; }
        public string Body { get; set; }
        public string SenderEmailAddress { get; set; }
    }
}
