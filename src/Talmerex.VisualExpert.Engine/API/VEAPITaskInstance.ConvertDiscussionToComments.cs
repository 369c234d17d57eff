/*
 * Loads the messages of a task's discussion thread, joined with their authors, applies the
 * request's filter, sorting and paging, and rebuilds the page into a tree of comments. Messages
 * whose parent is not on the same page become roots. Any failure is traced and yields an empty
 * list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Model.Task;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.ADO;
using Talmerex.VisualExpert.Engine.Tools;
using VEDiscussionMessage = Talmerex.VisualExpert.Engine.ADO.VEDiscussionMessage;
using VETask = Talmerex.VisualExpert.Engine.ADO.VETask;

namespace Talmerex.VisualExpert.Engine.API
{
    public sealed partial class VEAPITaskInstance
    {
        public async Task<List<VEComment>> ConvertDiscussionToCommentsAsync(VETask task, VEPagedQueryRequest queryRequest, CancellationToken cancellationToken = default)
        {
            if (task == null)
                throw new ArgumentNullException(nameof(task));

            // Without a thread there are no messages, so the database is never opened.
            if (!task.DiscussionThreadId.HasValue)
                return new List<VEComment>();

            try
            {
                // The context is disposed when the try block exits, after ToListAsync has already
                // materialized the page.
                using var sonataMaster = new SonataMasterBaseEntities(Engine.MasterDatabaseEDMX);
                var query =
                    (from message in sonataMaster.VEDiscussionMessages.AsNoTracking()
                     join user in sonataMaster.Users.AsNoTracking() on message.UserId equals user.Id
                     select new { message, user })
                    .Where(x => x.message.DiscussionThreadId == task.DiscussionThreadId!.Value)
                    .OrderBy(x => x.message.CreatedDate)
                    .Select(x => new
                    {
                        Message = x.message,
                        User = x.user
                    });

                // Filtering comes before the count so the count covers every matching row, not
                // just the page.
                query = query.ApplyVEFilters(queryRequest.Filter);

                int totalCount = await query.CountAsync(cancellationToken);

                query = query.ApplyVESorting(queryRequest.Sorts);

                var queryItems = await query
                    .ApplyVEPaging(queryRequest)
                    .ToListAsync(cancellationToken);

                // Keying by message Id lets each reply find its parent; a duplicate Id would make
                // ToDictionary throw, which the catch below turns into an empty list.
                var queryResult = queryItems
                    .ToDictionary(
                        item => item.Message.Id,
                        item => new VEComment
                        {
                            Id = item.Message.Id,
                            ParentCommentId = item.Message.ParentDiscussionMessageId,
                            UserId = item.User.Id,
                            Description = item.Message.Message,
                            CreatedDate = item.Message.CreatedDate,
                            UpdatedDate = item.Message.UpdatedDate,
                            FirstName = item.User.FirstName,
                            LastName = item.User.LastName,
                            ChildComments = new List<VEComment>()
                        });

                var rootComments = new List<VEComment>();
                // Walking queryItems keeps page order in sibling lists. Example: page A, B (parent
                // A), C (parent X off-page) gives roots A and C, with B under A.
                foreach (var item in queryItems)
                {
                    var msg = item.Message;
                    var comment = queryResult[msg.Id];
                    // root comment can be already out of page => parent comment id == id
                    if (msg.ParentDiscussionMessageId is { } parentId && parentId != msg.Id && queryResult.TryGetValue(parentId, out var parentComment))
                    {
                        parentComment.ChildComments.Add(comment);
                    }
                    else
                    {
                        rootComments.Add(comment);
                    }
                }

                SortCommentsRecursively(rootComments);

                return rootComments;
            }
            catch (Exception ex)
            {
                // Cancellation is caught here too, so callers get an empty list instead of an
                // exception.
                VETraceHelper.WriteException(ex);
                return new List<VEComment>();
            }
        }
    }
}
