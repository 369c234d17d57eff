using Talmerex.VisualExpert.AI.Common.Helper;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Model.Task;
using Talmerex.VisualExpert.Common.Tools;
using Xunit;

namespace Talmerex.VisualExpert.Common.Tests
{
    public class CommonTests
    {
        // The advanced-macro mode the user sets is saved to the config folder and read back by the
        // next Get (protobuf file through VECommonSerializeHelper).
        [Fact]
        public void AdvancedMacroMode_IsSavedAndReadBack()
        {
            bool before = VEMacroConfig.Get().AdvancedMacroEnable;
            try
            {
                VEMacroConfig.SetAdvanceMacroMode(!before);
                Assert.Equal(!before, VEMacroConfig.Get().AdvancedMacroEnable);
                VEMacroConfig.SetAdvanceMacroMode(before);
                Assert.Equal(before, VEMacroConfig.Get().AdvancedMacroEnable);
            }
            finally
            {
                VEMacroConfig.SetAdvanceMacroMode(before);
            }
        }

        // The reset-password link carries "user_notification_token" encrypted and URL-escaped.
        [Fact]
        public void ResetPasswordUrl_CarriesTheEncryptedToken()
        {
            string url = VEWebUrlHelper.GetResetPasswordUrl(12, 34, "abc");

            Assert.StartsWith("account/reset-password?token=", url);
            string token = Uri.UnescapeDataString(url.Substring("account/reset-password?token=".Length));
            Assert.Equal("12_34_abc", EncryptionHelper.DecryptFIPSCompliance(token));
        }

        // An In filter on a nullable field (a reply's ParentCommentId) keeps the rows whose value is listed.
        [Fact]
        public void InFilter_OnNullableField_KeepsListedRows()
        {
            var comments = new[] { new VEComment { Id = 1, ParentCommentId = 7 }, new VEComment { Id = 2 }, new VEComment { Id = 3, ParentCommentId = 8 } };
            var filter = new VEFilterField { Field = "ParentCommentId", Operator = VEFilterOperator.In, Value = new[] { "7" } };

            var kept = comments.AsQueryable().ApplyVEFilters(filter).ToList();

            Assert.Equal(new[] { 1 }, kept.Select(c => c.Id));
        }

        // Task data holding comments is stored as protobuf bytes and read back with its comments.
        [Fact]
        public void TaskData_WithComments_IsSerializedAndReadBack()
        {
            var comment = new VEComment { Id = 1, Title = "root", CreatedDate = new DateTime(2024, 5, 1) };
            comment.ChildComments.Add(new VEComment { Id = 2, Title = "reply" });
            var data = new VETaskData { Comments = new List<VEComment> { comment } };

            var copy = data.ProtobufSerialize().ProtobufDeserialize<VETaskData>();

            Assert.Equal("root", Assert.Single(copy.Comments).Title);
            Assert.Equal(new DateTime(2024, 5, 1), copy.Comments[0].CreatedDate);
            Assert.Equal("reply", Assert.Single(copy.Comments[0].ChildComments).Title);
        }

        // Cloning an object whose list property holds items copies those items.
        [Fact]
        public void CloneObject_CopiesListItems()
        {
            var comment = new VEComment { Id = 1, Title = "root" };
            comment.ChildComments.Add(new VEComment { Id = 2, Title = "reply" });

            var clone = (VEComment)VECloneHelper.CloneObject(comment);

            Assert.Equal("reply", Assert.Single(clone.ChildComments).Title);
            Assert.NotSame(comment.ChildComments[0], clone.ChildComments[0]);
        }
    }
}
