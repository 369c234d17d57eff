/*
 * Holds the stored state of one background job: its type, whether it is enabled, the outcome and
 * times of its last run, a lock owner and lock time, the next run time and an optional binary
 * payload. The two enum properties are unchecked casts of the stored integers and are kept out of
 * the mapping by NotMapped.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using Talmerex.VisualExpert.Common.BackgroundJobService;

namespace Talmerex.VisualExpert.Engine.ADO;

public class BackgroundJob
{
    public int Id { get; set; }

    public int JobTypeEnum { get; set; }

    public bool Enabled { get; set; }

    public int LastStatusEnum { get; set; }

    public DateTime? LastStartTime { get; set; }

    public DateTime? LastSuccessTime { get; set; }

    public DateTime? LastFailTime { get; set; }

    public string LastMessage { get; set; }

    /// <summary>
    /// LockBy and LockTime are stored together with the job; nothing in this class reads or sets
    /// them.
    /// </summary>
    public string LockBy { get; set; }

    public DateTime? LockTime { get; set; }

    public DateTime? NextRunTime { get; set; }

    public int? ProjectId { get; set; }

    public byte[] Data { get; set; }

    [NotMapped]
    public VEBackgroundJobType JobType
    {
        get { return (VEBackgroundJobType)JobTypeEnum; }
    }

    [NotMapped]
    public VEBackgroundJobStatus LastStatus
    {
        get { return (VEBackgroundJobStatus)LastStatusEnum; }
    }
}
