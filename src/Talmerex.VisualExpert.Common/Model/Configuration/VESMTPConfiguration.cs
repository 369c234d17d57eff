/*
 * Protobuf settings for sending mail over SMTP: server and security mode, sender and reply
 * address, optional credentials, a retry policy and a custom-server flag. Defaults are port 587
 * with StartTls, authentication on, and three retries five minutes apart.
 */
using ProtoBuf;

namespace Talmerex.VisualExpert.Common.Model.Configuration;

[ProtoContract]
public sealed class VESMTPConfiguration
{
    [ProtoMember(1)] public string SmtpHost { get; set; } = "";
    [ProtoMember(2)] public int SmtpPort { get; set; } = 587;
    [ProtoMember(3, IsRequired = true)] public SecureSocketOption SecureSocketOption { get; set; } = SecureSocketOption.StartTls;

    [ProtoMember(4)] public string FromAddress { get; set; } = "";
    [ProtoMember(5)] public string FromDisplayName { get; set; }
    [ProtoMember(6)] public string ReplyToAddress { get; set; }

    /// <summary>
    /// IsRequired keeps a false value in the stream; without it false would be skipped and read
    /// back as the initial true.
    /// </summary>
    [ProtoMember(7, IsRequired = true)] public bool UseAuthentication { get; set; } = true;
    [ProtoMember(8)] public string Username { get; set; }
    [ProtoMember(9)] public string Password { get; set; }

    [ProtoMember(10, IsRequired = true)] public int RetryCount { get; set; } = 3;
    [ProtoMember(11)] public int RetryIntervalMinutes { get; set; } = 5;

    [ProtoMember(12)] public bool CustomSMTP  { get; set;} = false;

}
