using System;

namespace Talmerex.VisualGuard.Security.CraftSystem
{
    /// <summary>
    /// A token stored in the repository, as listed by the administration: the token text, the
    /// user and the application it was given for, and when it was created.
    /// </summary>
    [Serializable]
    public sealed class VGTokenData
    {
        private readonly string _token;

        public VGTokenData(string token, string userId, Guid appId)
            : this(token, userId, appId, DateTime.MinValue)
        {
        }

        public VGTokenData(string token, string userId, Guid appId, DateTime createdDateTime)
        {
            _token = token;
            UserId = userId;
            AppId = appId;
            CreatedDateTime = createdDateTime;
        }

        public string UserId { get; private set; }

        public Guid AppId { get; private set; }

        public DateTime CreatedDateTime { get; set; }

        /// <summary>When the token was last renewed.</summary>
        public DateTime UpdatedDateTime { get; set; }

        /// <summary>Text of the token.</summary>
        public string GetToken()
        {
            return _token;
        }
    }
}
