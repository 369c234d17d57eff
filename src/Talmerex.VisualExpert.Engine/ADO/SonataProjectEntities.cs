/*
 * Maps a set of SQL Server tables to EF Core entity sets and decides how the context connects. The
 * string constructor stores a connection string, and OnConfiguring hands it to UseSqlServer only
 * when the options passed in name no provider. Lazy-loading proxies are switched on in every case.
 * OnModelCreating then gives EF Core each table's column types, lengths, database defaults, keys,
 * indexes and relationships, and names the constraints to match the existing schema. Entities that
 * get no ToTable call take their table name from the DbSet property name, by EF Core convention.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;

namespace Talmerex.VisualExpert.Engine.ADO
{
    public partial class SonataProjectEntities : DbContext
    {
        /// <summary>
        /// This starts empty and is only set by the string constructor. OnConfiguring passes it to
        /// UseSqlServer when no database provider was supplied through options.
        /// </summary>
        private string connectionString = string.Empty;

        /// <summary>
        /// Passes no options to the base class, so OnConfiguring always finds no provider
        /// configured and falls back to UseSqlServer with the empty field.
        /// </summary>
        public SonataProjectEntities()
        {
        }

        public SonataProjectEntities(string connectionString)
        {
            // The value is only stored here. OnConfiguring reads it later, when EF Core first
            // builds the context's services on first use.
            this.connectionString = connectionString;
        }

        /// <summary>
        /// Options supplied here are combined with the ones OnConfiguring adds. When they already
        /// configure a database provider, OnConfiguring does not call UseSqlServer.
        /// </summary>
        public SonataProjectEntities(DbContextOptions<SonataProjectEntities> options)
            : base(options)
        {
        }

        /// <summary>
        /// The DbSet properties are virtual so a subclass or test double can override them. EF Core
        /// assigns a set to each one when the context is constructed.
        /// </summary>
        public virtual DbSet<Analyse> Analyses { get; set; }

        public virtual DbSet<CodeRuleSummary> CodeRuleSummaries { get; set; }

        public virtual DbSet<CommentHeader> CommentHeaders { get; set; }

        public virtual DbSet<Log> Logs { get; set; }

        /// <summary>
        /// ProjectNamingRule has no ToTable call, so its table is named ProjectNamingRules after
        /// this property.
        /// </summary>
        public virtual DbSet<ProjectNamingRule> ProjectNamingRules { get; set; }

        public virtual DbSet<ProjectSubject> ProjectSubjects { get; set; }

        public virtual DbSet<Repository> Repositories { get; set; }

        public virtual DbSet<SharedView> SharedViews { get; set; }

        public virtual DbSet<SourceCodeLocation> SourceCodeLocations { get; set; }

        public virtual DbSet<SourceCodeLocationRef> SourceCodeLocationRefs { get; set; }

        public virtual DbSet<SourceComparison> SourceComparisons { get; set; }

        public virtual DbSet<VeAttributeType> VeAttributeTypes { get; set; }

        public virtual DbSet<VeItemType> VeItemTypes { get; set; }

        public virtual DbSet<VeLinkType> VeLinkTypes { get; set; }

        /// <summary>
        /// The property name differs in casing from the entity type, but the table name does not
        /// depend on it because OnModelCreating sets VEExceptions explicitly.
        /// </summary>
        public virtual DbSet<VEExceptions> Veexceptions { get; set; }

        /// <summary>
        /// VESharedData, VEItemCustomData and VEAnalyseCustomData get no ToTable call, so their
        /// tables take these property names.
        /// </summary>
        public virtual DbSet<VESharedData> VESharedData { get; set; }

        public virtual DbSet<VEItemCustomData> VEItemCustomData { get; set; }

        public virtual DbSet<VEDefect> VEDefects { get; set; }

        public virtual DbSet<VEDefectLog> VEDefectLogs { get; set; }

        public virtual DbSet<VEDefectTag> VEDefectTags { get; set; }

        public virtual DbSet<VETask> VETasks { get; set; }

        public virtual DbSet<VETaskLog> VETaskLogs { get; set; }

        public virtual DbSet<VETaskTag> VETaskTags { get; set; }

        public virtual DbSet<VEAnalyseCustomData> VEAnalyseCustomData { get; set; }

        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            // OnConfiguring applies this provider and connection string only when options passed
            // in did not configure a provider. With the parameterless constructor the connection
            // string stays empty, so the first query fails when it tries to open a connection.
            bool providerSupplied = optionsBuilder.IsConfigured;
            // This runs whether or not a provider was supplied, so entities loaded through this
            // context come back as proxies that fetch navigation properties on first access.
            optionsBuilder.UseLazyLoadingProxies();
            if (!providerSupplied)
            {
                // For example, new SonataProjectEntities(cs) reaches this line with IsConfigured
                // false and connects using cs. A context built from options that already call
                // UseSqlServer skips it and keeps that provider.
                optionsBuilder.UseSqlServer(connectionString);
            }
        }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // Each block below configures one entity. Where no ToTable is given, the table name
            // comes from the matching DbSet property.
            modelBuilder.Entity<Analyse>(entity =>
            {
                entity.ToTable("Analyse");

                entity.Property(e => e.Data).HasColumnType("image");

                // HasDefaultValueSql makes the column database-generated on insert. EF Core omits
                // it when the property still holds its CLR default, and SQL Server fills in the
                // expression instead.
                entity.Property(e => e.IsDeletable)
                    .IsRequired()
                    .HasDefaultValueSql("((1))");

                entity.Property(e => e.Name).HasMaxLength(150);

                // New rows inserted without a ParserVersion get the database default, and the
                // column holds at most 50 characters.
                entity.Property(e => e.ParserVersion)
                    .HasMaxLength(50)
                    .HasDefaultValueSql("(N'0.0.0.0')");

                entity.Property(e => e.Status).HasMaxLength(50);
            });

            modelBuilder.Entity<CodeRuleSummary>(entity =>
            {
                // The key constraint is named explicitly so the model agrees with the primary key
                // name that already exists in the database.
                entity.HasKey(e => e.Id)
                    .HasName("PK_Id_CodeRuleSummary");

                entity.ToTable("CodeRuleSummary");

                // These four indexes are single-column and non-unique. Each is named explicitly so
                // generated schema and migrations keep the existing index names.
                entity.HasIndex(e => e.AnalyseId, "CodeRuleSummary_AnalyseId");

                entity.HasIndex(e => e.Key, "CodeRuleSummary_Key");

                entity.HasIndex(e => e.LanguageId, "CodeRuleSummary_LanguageId");

                entity.HasIndex(e => e.Type, "CodeRuleSummary_Type");

                // IsUnicode(false) maps Key to varchar(250) rather than nvarchar, so characters
                // outside the column's code page are not stored as given.
                entity.Property(e => e.Key)
                    .HasMaxLength(250)
                    .IsUnicode(false);
            });

            modelBuilder.Entity<CommentHeader>(entity =>
            {
                entity.ToTable("CommentHeader");

                entity.Property(e => e.Data).HasColumnType("image");

                entity.Property(e => e.Name)
                    .HasMaxLength(50)
                    .IsUnicode(false);

                // The property name and the column name differ only in casing. The explicit
                // HasColumnName fixes the column as VELanguage.
                entity.Property(e => e.Velanguage).HasColumnName("VELanguage");
            });

            modelBuilder.Entity<Log>(entity =>
            {
                entity.ToTable("Log");

                // The foreign key in the relationship below refers to this property, so it is
                // stored in the Analyse_Id column.
                entity.Property(e => e.AnalyseId).HasColumnName("Analyse_Id");

                // getdate() gives the server's local time. This differs from the VE tables further
                // down, which default to sysutcdatetime() in UTC.
                entity.Property(e => e.CreationDate)
                    .HasDefaultValueSql("(getdate())");

                entity.Property(e => e.Message).HasColumnType("ntext");

                entity.Property(e => e.Title).HasMaxLength(100);

                // No OnDelete is given, so deleting an Analyse follows EF Core's default delete
                // behavior for this foreign key's nullability, unlike the ClientSetNull
                // relationships below.
                entity.HasOne(d => d.Analyse)
                    .WithMany(p => p.Logs)
                    .HasForeignKey(d => d.AnalyseId)
                    .HasConstraintName("FK_Log_Analyse");
            });

            modelBuilder.Entity<ProjectNamingRule>(entity =>
            {
                entity.Property(e => e.Category).HasMaxLength(50);

                entity.Property(e => e.Catery).HasMaxLength(50);

                entity.Property(e => e.ClassPrefix).HasMaxLength(50);

                entity.Property(e => e.ObjectPrefix).HasMaxLength(50);

                entity.Property(e => e.RuleName).HasMaxLength(50);

                entity.Property(e => e.Velanguage).HasColumnName("VELanguage");
            });

            modelBuilder.Entity<ProjectSubject>(entity =>
            {
                entity.ToTable("ProjectSubject");

                entity.Property(e => e.Description).HasMaxLength(100);

                entity.Property(e => e.Name).HasMaxLength(50);
            });

            modelBuilder.Entity<Repository>(entity =>
            {
                entity.ToTable("Repository");

                // Id is the key by EF Core convention, and this line caps it at 150 characters.
                entity.Property(e => e.Id).HasMaxLength(150);

                entity.Property(e => e.Data).HasColumnType("ntext");
            });

            modelBuilder.Entity<SharedView>(entity =>
            {
                entity.ToTable("SharedView");

                entity.Property(e => e.CreatedDate).HasColumnType("datetime");

                entity.Property(e => e.Data).HasColumnType("image");

                entity.Property(e => e.Description).HasColumnType("ntext");

                entity.Property(e => e.Name).HasMaxLength(255);

                entity.Property(e => e.Owner).HasMaxLength(255);

                entity.Property(e => e.UpdatedDate).HasColumnType("datetime");

                // ClientSetNull makes EF Core null out AnalyseId only on tracked SharedView rows
                // when their Analyse is deleted. The database constraint does not cascade, so rows
                // that are not tracked and still reference the Analyse make the delete fail.
                entity.HasOne(d => d.Analyse)
                    .WithMany(p => p.SharedViews)
                    .HasForeignKey(d => d.AnalyseId)
                    .OnDelete(DeleteBehavior.ClientSetNull)
                    .HasConstraintName("FK_SharedView_Analyse");
            });

            modelBuilder.Entity<SourceCodeLocation>(entity =>
            {
                entity.ToTable("SourceCodeLocation");

                entity.Property(e => e.Description).HasColumnType("ntext");

                entity.Property(e => e.IsActive)
                    .IsRequired()
                    .HasDefaultValueSql("((1))");

                entity.Property(e => e.Location).HasColumnType("image");

                entity.Property(e => e.Name).HasColumnType("ntext");

                entity.Property(e => e.SourceType).HasMaxLength(50);

                entity.Property(e => e.VELanguage).HasColumnName("VELanguage");

                entity.Property(e => e.Version).HasMaxLength(50);
            });

            modelBuilder.Entity<SourceCodeLocationRef>(entity =>
            {
                entity.ToTable("SourceCodeLocationRef");

                // Source and Target are two separate relationships, each with its own inverse
                // collection and named constraint. This lets EF Core tell the two foreign keys
                // apart instead of guessing one relationship.
                entity.HasOne(d => d.Source)
                    .WithMany(p => p.SourceCodeLocationRefSources)
                    .HasForeignKey(d => d.SourceId)
                    .OnDelete(DeleteBehavior.ClientSetNull)
                    .HasConstraintName("FK_SourceCodeLocationRef_SourceId");

                entity.HasOne(d => d.Target)
                    .WithMany(p => p.SourceCodeLocationRefTargets)
                    .HasForeignKey(d => d.TargetId)
                    .OnDelete(DeleteBehavior.ClientSetNull)
                    .HasConstraintName("FK_SourceCodeLocationRef_TargetId");
            });

            modelBuilder.Entity<SourceComparison>(entity =>
            {
                entity.ToTable("SourceComparison");

                entity.Property(e => e.Data).HasColumnType("image");

                // These two columns are configured only as plain properties with underscore names.
                // The relationships use SourceId and TargetId below.
                entity.Property(e => e.SourceProjectId).HasColumnName("Source_ProjectId");

                entity.Property(e => e.TargetProjectId).HasColumnName("Target_ProjectId");

                entity.HasOne(d => d.Source)
                    .WithMany(p => p.SourceComparisonSources)
                    .HasForeignKey(d => d.SourceId)
                    .OnDelete(DeleteBehavior.ClientSetNull)
                    .HasConstraintName("FK_SourceComparison_SourceId");

                entity.HasOne(d => d.Target)
                    .WithMany(p => p.SourceComparisonTargets)
                    .HasForeignKey(d => d.TargetId)
                    .OnDelete(DeleteBehavior.ClientSetNull)
                    .HasConstraintName("FK_SourceComparison_TargetId");
            });

            modelBuilder.Entity<VeAttributeType>(entity =>
            {
                entity.ToTable("VeAttributeType");

                // ValueGeneratedNever means EF Core sends the Id the caller sets and does not
                // expect the database to generate one. Two new rows with the same Id conflict on
                // insert.
                entity.Property(e => e.Id).ValueGeneratedNever();

                entity.Property(e => e.Name).HasMaxLength(50);
            });

            modelBuilder.Entity<VeItemType>(entity =>
            {
                entity.ToTable("VeItemType");

                entity.Property(e => e.Id).ValueGeneratedNever();

                entity.Property(e => e.Name).HasMaxLength(150);
            });

            modelBuilder.Entity<VeLinkType>(entity =>
            {
                entity.ToTable("VeLinkType");

                entity.Property(e => e.Id).ValueGeneratedNever();

                entity.Property(e => e.Name).HasMaxLength(150);
            });

            modelBuilder.Entity<VEExceptions>(entity =>
            {
                entity.ToTable("VEExceptions");

                entity.Property(e => e.ExceptionDetails).HasColumnType("image");

                entity.Property(e => e.ExceptionType).HasMaxLength(50);

                entity.Property(e => e.Name).HasMaxLength(50);
            });

            modelBuilder.Entity<VESharedData>(entity =>
            {
                // The composite key's order is VESharedId, then SharedDataTypeEnum. Find and
                // similar key lookups must pass the values in that order.
                entity.HasKey(e => new { e.VESharedId, e.SharedDataTypeEnum });
            });

            modelBuilder.Entity<VEItemCustomData>(entity =>
            {
                // IsRequired makes Data a NOT NULL column, so an insert with a null Data is
                // rejected by the database.
                entity.Property(e => e.Data).IsRequired();

                entity.Property(e => e.Hash).HasMaxLength(64);
                entity.Property(e => e.VEItemId).HasMaxLength(800);
                // VEItemParserId is NOT NULL and limited to 400 characters, half the limit given
                // to VEItemId above.
                entity.Property(e => e.VEItemParserId).IsRequired().HasMaxLength(400);

                entity.HasOne(d => d.Analyse)
                    .WithMany(p => p.VEItemCustomData)
                    .HasForeignKey(d => d.AnalyseId)
                    .HasConstraintName("FK_VEItemCustomData_Analyse");
            });

            modelBuilder.Entity<VEDefect>(entity =>
            {
                entity.ToTable("VEDefect");

                entity.HasIndex(e => e.CodeRuleId, "IX_VEDefect_CodeRuleId");

                entity.HasIndex(e => e.ContainerParserId, "IX_VEDefect_ContainerParserId");

                entity.HasIndex(e => e.ContainerHash, "IX_VEDefect_ParentHash");

                entity.HasIndex(e => e.SeverityEnum, "IX_VEDefect_Severity");

                entity.HasIndex(e => e.TypeEnum, "IX_VEDefect_Type");

                entity.HasIndex(e => e.StatusEnum, "IX_VEDefect_Status");

                entity.Property(e => e.CodeRuleId)
                    .IsRequired()
                    .HasMaxLength(100);

                entity.Property(e => e.ContainerName).HasMaxLength(150);

                entity.Property(e => e.ContainerParserId).HasMaxLength(400);

                // HasPrecision(0) stores whole seconds. The second argument names the default
                // constraint so it matches the existing schema.
                entity.Property(e => e.CreatedDate)
                    .HasPrecision(0)
                    .HasDefaultValueSql("(sysutcdatetime())", "DF_VEDefect_CreatedDate");

                entity.Property(e => e.DefectKey)
                    .IsRequired()
                    .HasMaxLength(255);

                // Precision 2 keeps hundredths of a second, so a detection at 10:00:00.456 is
                // stored as 10:00:00.46.
                entity.Property(e => e.LastDetectedDate)
                    .HasPrecision(2)
                    .HasDefaultValueSql("(sysutcdatetime())", "DF_VEDefect_LastDetectedDate");

                // An Occurrences value left at its CLR default on insert is omitted, so the
                // database stores 1.
                entity.Property(e => e.Occurrences).HasDefaultValue(1, "DF_VEDefect_Occurrences");

                entity.Property(e => e.OnHoldEndDate).HasPrecision(0);

                // ContainerHash is fixed to varchar(32), so a longer or non-ASCII value does not
                // fit the column as given.
                entity.Property(e => e.ContainerHash)
                    .HasMaxLength(32)
                    .IsUnicode(false);

                entity.Property(e => e.ResolvedDate).HasPrecision(0);

                entity.Property(e => e.RiskAcceptedDate).HasPrecision(0);

                entity.Property(e => e.UpdatedDate).HasPrecision(0);

                // No OnDelete is set, so this relationship uses EF Core's default delete behavior
                // for TaskId's nullability.
                entity.HasOne(d => d.Task)
                    .WithMany(p => p.VEDefects)
                    .HasForeignKey(d => d.TaskId)
                    .HasConstraintName("FK_VEDefect_TaskId");
            });

            modelBuilder.Entity<VEDefectLog>(entity =>
            {
                entity.ToTable("VEDefectLog");

                // The composite index leads with DefectId, so it serves lookups by DefectId alone
                // as well as by DefectId and OperationEnum together.
                entity.HasIndex(e => new { e.DefectId, e.OperationEnum }, "IX_VEDefectLog_DefectId_Operation");

                entity.Property(e => e.LogDate).HasPrecision(0);

                entity.HasOne(d => d.Defect)
                    .WithMany(p => p.VEDefectLogs)
                    .HasForeignKey(d => d.DefectId)
                    .OnDelete(DeleteBehavior.ClientSetNull)
                    .HasConstraintName("FK_VEDefectLog_DefectId");
            });

            modelBuilder.Entity<VEDefectTag>(entity =>
            {
                entity.ToTable("VEDefectTag");

                entity.HasIndex(e => e.DefectId, "IX_VEDefectTag_DefectId");

                entity.HasIndex(e => e.TagId, "IX_VEDefectTag_TagId");

                // The unique index rejects a second row with the same DefectId and TagId.
                // Assigning a tag twice to one defect therefore fails at SaveChanges.
                entity.HasIndex(e => new { e.DefectId, e.TagId }, "UQ_VEDefectTag")
                    .IsUnique();

                entity.Property(e => e.AssignedDate)
                    .HasPrecision(0)
                    .HasDefaultValueSql("(sysutcdatetime())", "DF_VEDefectTag_CreatedDate");

                entity.HasOne(d => d.Defect)
                    .WithMany(p => p.VEDefectTags)
                    .HasForeignKey(d => d.DefectId)
                    .OnDelete(DeleteBehavior.ClientSetNull)
                    .HasConstraintName("FK_VEDefectTag_DefectId");
            });

            modelBuilder.Entity<VETask>(entity =>
            {
                entity.ToTable("VETask");

                entity.HasIndex(e => e.AssignedUserId, "IX_VETask_AssignedUserId");

                entity.HasIndex(e => e.OrderNo, "IX_VETask_OrderNo");

                entity.HasIndex(e => e.PriorityEnum, "IX_VETask_Priority");

                entity.HasIndex(e => e.ReporterUserId, "IX_VETask_ReporterUserId");

                entity.HasIndex(e => e.StatusEnum, "IX_VETask_Status");

                entity.HasIndex(e => e.TaskTypeEnum, "IX_VETask_TaskType");

                entity.Property(e => e.CompletedDate).HasPrecision(0);

                entity.Property(e => e.CreatedDate)
                    .HasPrecision(0)
                    .HasDefaultValueSql("(sysutcdatetime())", "DF_VETask_CreatedDate");

                entity.Property(e => e.ExpectedDate).HasPrecision(0);

                // decimal(19, 3) keeps three decimal places and up to 16 integer digits. For
                // example, 1.2345 is stored as 1.235 after SQL Server rounds it.
                entity.Property(e => e.OrderNo).HasColumnType("decimal(19, 3)");

                entity.Property(e => e.Title)
                    .IsRequired()
                    .HasMaxLength(250);

                entity.Property(e => e.UpdatedDate).HasPrecision(0);
            });

            modelBuilder.Entity<VETaskLog>(entity =>
            {
                entity.ToTable("VETaskLog");

                entity.HasIndex(e => new { e.TaskId, e.OperationEnum }, "IX_VETaskLog_TaskId_Operation");

                entity.Property(e => e.LogDate).HasPrecision(0);

                entity.HasOne(d => d.Task)
                    .WithMany(p => p.VETaskLogs)
                    .HasForeignKey(d => d.TaskId)
                    .OnDelete(DeleteBehavior.ClientSetNull)
                    .HasConstraintName("FK_VETaskLog_TaskId");
            });

            modelBuilder.Entity<VETaskTag>(entity =>
            {
                entity.ToTable("VETaskTag");

                entity.HasIndex(e => e.TagId, "IX_VETaskTag_TagId");

                entity.HasIndex(e => e.TaskId, "IX_VETaskTag_TaskId");

                // As with VEDefectTag, the pair TaskId and TagId must be unique, so repeating a
                // tag on a task fails when saved.
                entity.HasIndex(e => new { e.TaskId, e.TagId }, "UQ_VETaskTag")
                    .IsUnique();

                entity.Property(e => e.AssignedDate)
                    .HasPrecision(0)
                    .HasDefaultValueSql("(sysutcdatetime())", "DF_VETaskTag_CreatedDate");

                entity.HasOne(d => d.Task)
                    .WithMany(p => p.VETaskTags)
                    .HasForeignKey(d => d.TaskId)
                    .OnDelete(DeleteBehavior.ClientSetNull)
                    .HasConstraintName("FK_VETaskTag_TaskId");
            });

            // VEAnalyseCustomData has no relationship configured here. AnalysisId only gets an
            // index, and no foreign key constraint is described for it.
            modelBuilder.Entity<VEAnalyseCustomData>(entity =>
            {
                entity.HasIndex(e => e.AnalysisId, "IX_VEAnalyseCustomData_AnalysisId");

                // The default constraint name given for CreatedDate is used exactly as written, so
                // the model matches the constraint that already exists in the database.
                entity.Property(e => e.CreatedDate)
                    .HasPrecision(0)
                    .HasDefaultValueSql("(sysutcdatetime())", "DF_VEAnalyseCustomData_LastPreparedDate");

                entity.Property(e => e.UpdatedDate).HasPrecision(0);
            });
        }
    }
}
