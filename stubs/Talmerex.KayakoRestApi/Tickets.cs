// Stand-in for the vendor's help-desk client (Talmerex.KayakoRestApi, not shipped): help-desk tickets, their
// posts, notes and attachments.
using System.Collections.Generic;

namespace Talmerex.KayakoRestApi.Core.Tickets
{
    public class TicketRequest
    {
        public string Subject { get; set; }

        public string FullName { get; set; }

        public string Email { get; set; }

        public string Contents { get; set; }

        public int DepartmentId { get; set; }

        public int TicketStatusId { get; set; }

        public int TicketPriorityId { get; set; }

        public int TicketTypeId { get; set; }

        public int UserId { get; set; }

        public int? StaffId { get; set; }

        public int? AutoUserId { get; set; }
    }

    public class TicketPost
    {
        public int Id { get; set; }
    }

    public class Ticket
    {
        public int Id { get; set; }

        public string DisplayId { get; set; }

        public string FullName { get; set; }

        public List<TicketPost> Posts { get; set; } = new List<TicketPost>();
    }

    public class TicketAttachmentRequest
    {
        public int TicketId { get; set; }

        public int TicketPostId { get; set; }

        public string FileName { get; set; }

        public string Contents { get; set; }
    }

    public class TicketAttachment
    {
        public int Id { get; set; }
    }

    public class TicketNoteRequest
    {
        public int TicketId { get; set; }

        public int? StaffId { get; set; }

        public string FullName { get; set; }

        public string Content { get; set; }
    }

    public class TicketNote
    {
        public int Id { get; set; }
    }

    public class TicketController
    {
        private readonly string apiUrl;

        internal TicketController(string apiUrl)
        {
            this.apiUrl = apiUrl;
        }

        public Ticket CreateTicket(TicketRequest request)
        {
            throw KayakoClient.Unreachable(apiUrl, "opening the ticket " + request?.Subject);
        }

        public TicketAttachment AddTicketAttachment(TicketAttachmentRequest request)
        {
            throw KayakoClient.Unreachable(apiUrl, "attaching " + request?.FileName);
        }

        public TicketNote AddTicketNote(TicketNoteRequest request)
        {
            throw KayakoClient.Unreachable(apiUrl, "adding a note");
        }
    }
}
