/*
 * Maps a SQL Server schema onto EF Core entity sets: users, licences, projects, background jobs
 * and events, code-review rules, and sharing, tagging, notification and discussion records. A
 * caller builds the context from a connection string or from injected options. OnConfiguring then
 * adds lazy-loading proxies and, when no provider is set, SQL Server. OnModelCreating fixes table
 * names, column types and lengths, keys, indexes, defaults and the foreign keys between the sets.
 * Each instance holds only its own connection string, while EF Core builds the model once and
 * reuses it for every instance of this context type.
 */
using Microsoft.EntityFrameworkCore;

namespace Talmerex.VisualExpert.Engine.ADO;

public class SonataMasterBaseEntities : DbContext
{
    /// <summary>
    /// Set only by the string constructor and read only by OnConfiguring. Null and empty count the
    /// same there, so passing null adds no provider.
    /// </summary>
    private string connectionString = string.Empty;
    /// <summary>
    /// Leaves connectionString empty, so OnConfiguring adds lazy loading but no provider. A context
    /// made this way reaches no database unless its options get a provider some other way.
    /// </summary>
    public SonataMasterBaseEntities()
    {
    }

    /// <summary>
    /// Keeps the string rather than configuring here, because EF Core builds the options after
    /// construction, when the context is first used.
    /// </summary>
    public SonataMasterBaseEntities(string connectionString)
    {
        this.connectionString = connectionString;
    }
    /// <summary>
    /// For dependency injection. OnConfiguring still runs afterwards and adds lazy loading to these
    /// options, and SQL Server only when they supply no provider.
    /// </summary>
    public SonataMasterBaseEntities(DbContextOptions<SonataMasterBaseEntities> options)
        : base(options)
    {
    }

    /// <summary>
    /// DbContext finds every public DbSet property with a setter and assigns it during
    /// construction, so these need no initializer. An entity type with no ToTable call below maps
    /// to a table named after its DbSet, for example BackgroundEvents.
    /// </summary>
    public virtual DbSet<BackgroundEvent> BackgroundEvents { get; set; }

    public virtual DbSet<BackgroundJob> BackgroundJobs { get; set; }

    public virtual DbSet<CodeReviewProfile> CodeReviewProfiles { get; set; }

    public virtual DbSet<CodeReviewQualityLevel> CodeReviewQualityLevels { get; set; }

    public virtual DbSet<CodeRuleConfiguration> CodeRuleConfigurations { get; set; }

    public virtual DbSet<CodeRuleExplanation> CodeRuleExplanations { get; set; }

    public virtual DbSet<CodeRuleGroup> CodeRuleGroups { get; set; }

    public virtual DbSet<CurrentUser> CurrentUsers { get; set; }

    public virtual DbSet<License> Licenses { get; set; }

    public virtual DbSet<MasterRepository> MasterRepositories { get; set; }

    public virtual DbSet<Project> Projects { get; set; }

    public virtual DbSet<ReportStyle> ReportStyles { get; set; }

    public virtual DbSet<User> Users { get; set; }

    public virtual DbSet<UserProject> UserProjects { get; set; }

    public virtual DbSet<UserQueue> UserQueues { get; set; }

    public virtual DbSet<MacroParameter> MacroParameters { get; set; }

    // VE Sharing entities
    public virtual DbSet<VEShared> VEShareds { get; set; }
    public virtual DbSet<VESharedVEItemMap> VESharedVEItemMaps { get; set; }
    public virtual DbSet<VESharedVEUserMap> VESharedVEUserMaps { get; set; }
    public virtual DbSet<VENotification> VENotifications { get; set; }
    public virtual DbSet<VENotificationEvent> VENotificationEvents { get; set; }

	public virtual DbSet<VETag> VETags { get; set; }

	public virtual DbSet<VEDiscussionMessage> VEDiscussionMessages { get; set; }

	public virtual DbSet<VEDiscussionThread> VEDiscussionThreads { get; set; }

    /// <summary>
    /// OnConfiguring calls UseSqlServer with the stored string only when the options supply no
    /// provider and the string is not empty. When the parameterless or options constructor is
    /// used, that string stays empty.
    /// </summary>
    protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
    {
        // With lazy-loading proxies, a navigation such as Project.UserProjects loads from the
        // database the first time it is read, as long as the context is still alive. This runs on
        // every configure, injected options included.
        optionsBuilder.UseLazyLoadingProxies();
        // IsConfigured becomes true once any provider is set. Injected options that name another
        // server or provider therefore win over the stored string.
        if (!optionsBuilder.IsConfigured && !string.IsNullOrEmpty(connectionString))
        {
            optionsBuilder.UseSqlServer(connectionString);
        }
    }

    /// <summary>
    /// EF Core calls this once per context type and caches the model, so every later instance
    /// shares these mappings. Where OnDelete is not called, the delete rule is EF Core's default,
    /// which depends on whether the foreign key is nullable.
    /// </summary>
    protected override void OnModelCreating(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<BackgroundEvent>(entity =>
        {
            // A non-unique index, so several events may share one EventId.
            entity.HasIndex(e => e.EventId, "IX_BackgroundEvents_EventId");

            // HasMaxLength only sets nvarchar(n) in the schema, and EF Core does not check it on
            // save. A 201-character ComputerName reaches SQL Server and fails there with a
            // truncation error.
            entity.Property(e => e.ComputerName).HasMaxLength(200);
            // ntext and image are SQL Server's legacy large types. EF Core maps ntext to string
            // and image to byte[], and SQL Server cannot index these columns or compare them with
            // =.
            entity.Property(e => e.Data).HasColumnType("ntext");
            entity.Property(e => e.Message).HasColumnType("ntext");
            entity.Property(e => e.Title).HasMaxLength(200);

            entity.HasOne(d => d.Project).WithMany(p => p.BackgroundEvents)
            .HasForeignKey(d => d.ProjectId)
            .HasConstraintName("FK_BackgroundEvents_Projects");
        });

        modelBuilder.Entity<BackgroundJob>(entity =>
        {
            // ToTable is needed wherever the table name differs from the DbSet name, here the
            // singular BackgroundJob against BackgroundJobs.
            entity.ToTable("BackgroundJob");

            // Allows one row per JobTypeEnum value. Saving a second job with the same value fails
            // at SaveChanges with a DbUpdateException.
            entity.HasIndex(e => e.JobTypeEnum, "UQ_BackgroundJob_JobTypeEnum").IsUnique();

            // On insert, EF Core leaves out a value equal to the property's CLR default. The
            // database default of true is then stored instead, under the named constraint.
            entity.Property(e => e.Enabled)
            .HasDefaultValue(true, "DF_BackgroundJob_Enabled");
            entity.Property(e => e.LockBy).HasMaxLength(200);
        });

        modelBuilder.Entity<CodeReviewProfile>(entity =>
        {
            entity.Property(e => e.Data).HasColumnType("ntext");
            entity.Property(e => e.Version).HasMaxLength(20);
        });

        modelBuilder.Entity<CodeReviewQualityLevel>(entity =>
        {
            entity.Property(e => e.Data).HasColumnType("ntext");
            entity.Property(e => e.Version).HasMaxLength(20);
        });

        modelBuilder.Entity<CodeRuleConfiguration>(entity =>
        {
            // Id is a string key capped at 80 characters, so callers supply it and EF Core
            // generates nothing.
            entity.Property(e => e.Id).HasMaxLength(80);
            entity.Property(e => e.Parameters).HasColumnType("image");

            entity.HasOne(d => d.CodeReviewQualityLevel).WithMany(p => p.CodeRuleConfigurations)
            .HasForeignKey(d => d.CodeReviewQualityLevelId)
            .HasConstraintName("FK_CodeRuleConfigurations_CodeReviewQualityLevels");
        });

        modelBuilder.Entity<CodeRuleExplanation>(entity =>
        {
            // The key is VecodeRuleId rather than a conventional Id. HasColumnName links it to the
            // column spelled VECodeRuleId.
            entity.HasKey(e => e.VecodeRuleId).HasName("PK_CodeRuleExplanation");

            entity.Property(e => e.VecodeRuleId)
            .HasMaxLength(80)
            .HasColumnName("VECodeRuleId");
            entity.Property(e => e.Data).HasColumnType("ntext");
            entity.Property(e => e.Version).HasMaxLength(20);
        });

        modelBuilder.Entity<CodeRuleGroup>(entity =>
        {
            entity.Property(e => e.CodeRuleGroupId).HasMaxLength(100);
            entity.Property(e => e.Data).HasColumnType("ntext");
            entity.Property(e => e.Version).HasMaxLength(20);
        });

        modelBuilder.Entity<CurrentUser>(entity =>
        {
            entity.Property(e => e.Data).HasColumnType("image");
            // The SQL default applies only when Machine is null on insert, because EF Core omits
            // CLR-default values for columns that have a database default.
            entity.Property(e => e.Machine).HasDefaultValueSql("('')");
            entity.Property(e => e.UpdatedDate).HasColumnType("datetime");

            // When a License is deleted, ClientSetNull nulls LicenseId only on CurrentUser rows
            // the context is tracking. The database constraint does no cascade, so deleting a
            // License whose CurrentUsers are not loaded fails with a foreign-key error.
            entity.HasOne(d => d.License).WithMany(p => p.CurrentUsers)
            .HasForeignKey(d => d.LicenseId)
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("FK_CurrentUsers_License");

            entity.HasOne(d => d.User).WithMany(p => p.CurrentUsers)
            .HasForeignKey(d => d.UserId)
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("FK_CurrentUsers_User");
        });

        modelBuilder.Entity<License>(entity =>
        {
            entity.ToTable("License");

            entity.Property(e => e.Description).HasColumnType("ntext");
            entity.Property(e => e.Key).HasMaxLength(200);
            entity.Property(e => e.Keydata).HasColumnType("image");
            entity.Property(e => e.LocalId).HasMaxLength(50);
        });

        modelBuilder.Entity<MacroParameter>(entity =>
        {
            entity.Property(e => e.MacroId).HasMaxLength(250);
            entity.Property(e => e.ParamType).HasMaxLength(150);

            // Same ClientSetNull rule: MacroParameters that are not loaded block deleting their
            // User.
            entity.HasOne(d => d.User).WithMany(p => p.MacroParameters)
            .HasForeignKey(d => d.UserId)
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("FK_MacroParameters_User");
        });

        modelBuilder.Entity<MasterRepository>(entity =>
        {
            entity.ToTable("MasterRepository");

            entity.Property(e => e.Id).HasMaxLength(50);
            entity.Property(e => e.Data).HasColumnType("ntext");
        });

        modelBuilder.Entity<Project>(entity =>
        {
            entity.Property(e => e.ConnectionString).HasMaxLength(500);
            entity.Property(e => e.Data).HasColumnType("image");
            entity.Property(e => e.Description).HasColumnType("ntext");
            entity.Property(e => e.Name).HasMaxLength(50);

            // Deleting a User who owns Projects succeeds only if those Projects are tracked, so EF
            // Core can null OwnerId first.
            entity.HasOne(d => d.Owner).WithMany(p => p.Projects)
            .HasForeignKey(d => d.OwnerId)
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("FK_Projects_User");
        });

        modelBuilder.Entity<ReportStyle>(entity =>
        {
            entity.HasKey(e => e.StyleName).HasName("PK_ReportStyles");

            entity.ToTable("ReportStyle");

            entity.Property(e => e.StyleName).HasMaxLength(50);
            entity.Property(e => e.Data).HasColumnType("image");
        });

        modelBuilder.Entity<User>(entity =>
        {
            entity.ToTable("User");

            entity.Property(e => e.Data).HasColumnType("image");
            entity.Property(e => e.EmailId).HasMaxLength(50);
            entity.Property(e => e.FirstName).HasMaxLength(100);
            entity.Property(e => e.LastName).HasMaxLength(100);
            entity.Property(e => e.Password).HasMaxLength(1000);
            entity.Property(e => e.Sid).HasMaxLength(200);
            entity.Property(e => e.UserName).HasMaxLength(50);
        });

        modelBuilder.Entity<UserProject>(entity =>
        {
            entity.Property(e => e.LastOpen).HasColumnType("datetime");
            // The database supplies Rights only when the new object's Rights still holds its CLR
            // default. Any other value is sent as given.
            entity.Property(e => e.Rights).HasDefaultValueSql("((62))");

            // Both links use ClientSetNull, so the UserProject rows of a Project or User must be
            // loaded before that principal is deleted.
            entity.HasOne(d => d.Project).WithMany(p => p.UserProjects)
            .HasForeignKey(d => d.ProjectId)
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("FK_UserProjects_Projects");

            entity.HasOne(d => d.User).WithMany(p => p.UserProjects)
            .HasForeignKey(d => d.UserId)
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("FK_UserProjects_User");
        });

        modelBuilder.Entity<UserQueue>(entity =>
        {
            entity.HasKey(e => e.Id).HasName("PK__UserQueu__3214EC07FDCBC05F");

            entity.ToTable("UserQueue");

            // ValueGeneratedNever makes the caller set Id before adding a row. EF Core sends the
            // value unchanged, and reusing an existing Id fails with a key violation.
            entity.Property(e => e.Id).ValueGeneratedNever();

            entity.HasOne(d => d.User).WithMany(p => p.UserQueues)
            .HasForeignKey(d => d.UserId)
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("FK_UserQueue_User");
        });

        #region VE Sharing - Entity Configurations

        modelBuilder.Entity<VEShared>(entity =>
        {
            entity.ToTable("VEShared");

            // The filter limits uniqueness to rows that have a slug. Any number of rows may have a
            // null UrlSlug, while two equal non-null slugs are rejected.
            entity.HasIndex(e => e.UrlSlug, "IX_VEShared_UrlSlug")
                .IsUnique()
                .HasFilter("([UrlSlug] IS NOT NULL)");

            entity.HasIndex(e => e.UniqueId, "UQ_VEShared_UniqueId").IsUnique();

            entity.Property(e => e.LocationHash).HasMaxLength(800);
            entity.Property(e => e.Name).HasMaxLength(255).IsRequired();
            entity.Property(e => e.UrlSlug).HasMaxLength(200);
            entity.Property(e => e.ProjectName).HasMaxLength(50);
            entity.Property(e => e.AnalyseName).HasMaxLength(150);
        });

        modelBuilder.Entity<VESharedVEItemMap>(entity =>
        {
            entity.ToTable("VESharedVEItemMap");

            // Composite key: an item appears at most once per share. Tracking two objects with the
            // same VESharedId and VEItemId pair throws before anything is saved.
            entity.HasKey(e => new { e.VESharedId, e.VEItemId });

            entity.HasIndex(e => e.Name, "IX_VESharedVEItemMap_Name");

            // IsUnicode(false) maps this column to varchar(800) rather than nvarchar.
            entity.Property(e => e.VEItemId).HasMaxLength(800).IsUnicode(false);
            entity.Property(e => e.Name).HasMaxLength(150).IsRequired();
            entity.Property(e => e.VEItemParserId).HasMaxLength(400).IsRequired();

            entity.HasOne(d => d.VEShared).WithMany(p => p.VESharedVEItemMaps)
                .HasForeignKey(d => d.VESharedId)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("FK_VESharedVEItemMap_VEShared");
        });

        modelBuilder.Entity<VESharedVEUserMap>(entity =>
        {
            entity.ToTable("VESharedVEUserMap");

            // Property name is IsFavorite, but column in DB is ISFavorite
            entity.Property(e => e.IsFavorite).HasColumnName("ISFavorite");
            
            // getdate() uses the server's local clock. The tag and discussion CreatedDate defaults
            // below use sysutcdatetime(), so these timestamps and those are in different time
            // bases.
            entity.Property(e => e.CreatedAt)
                .HasDefaultValueSql("(getdate())", "DF_VESharedVEUserMap_CreatedAt");

            entity.HasOne(d => d.VEShared).WithMany(p => p.VESharedVEUserMaps)
                .HasForeignKey(d => d.VESharedId)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("FK_VESharedVEUserMap_VEShared");
        });

        modelBuilder.Entity<VENotification>(entity =>
        {
            entity.ToTable("VENotification");

            entity.Property(e => e.Message).HasMaxLength(4000);
            entity.Property(e => e.Title).HasMaxLength(1000).IsRequired();

            // Notifications that are not loaded block deleting their event or their User, as with
            // every other ClientSetNull link.
            entity.HasOne(d => d.VENotificationEvent).WithMany(p => p.VENotifications)
                .HasForeignKey(d => d.VENotificationEventId)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("FK_VENotification_VENotificationEvent");

            entity.HasOne(d => d.User).WithMany(p => p.VENotifications)
                .HasForeignKey(d => d.UserId)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("FK_VENotification_User");
        });

        modelBuilder.Entity<VENotificationEvent>(entity =>
        {
            entity.ToTable("VENotificationEvent");

            // TriggerBy is the foreign key to User, and the navigation on this side is
            // TriggerByNavigation. Its delete rule is EF Core's default.
            entity.HasOne(d => d.TriggerByNavigation).WithMany(p => p.VENotificationEvents)
                .HasForeignKey(d => d.TriggerBy)
                .HasConstraintName("FK_VENotificationEvent_User");
        });

		modelBuilder.Entity<VETag>(entity =>
		{
			entity.ToTable("VETag");

			// Tag names are unique across all rows, inactive ones included.
			entity.HasIndex(e => e.Name, "UQ_VETag_Name").IsUnique();

			entity.Property(e => e.Category).HasMaxLength(100);

			// Maps to char(7), so SQL Server pads a shorter value with trailing spaces, and
			// reading it back returns the padded string.
			entity.Property(e => e.ColorCode)
				.HasMaxLength(7)
				.IsFixedLength()
				.IsUnicode(false);

			// Precision 0 stores whole seconds. When EF Core leaves the column out of the INSERT,
			// the database fills it with the current UTC time.
			entity.Property(e => e.CreatedDate)
				.HasPrecision(0)
				.HasDefaultValueSql("(sysutcdatetime())", "DF_VETag_CreatedDate");

			entity.Property(e => e.Description).HasMaxLength(255);

			entity.Property(e => e.IsActive)
				.HasDefaultValue(true, "DF_VETags_IsActive");

			entity.Property(e => e.Name)
				.IsRequired()
				.HasMaxLength(100);

			entity.Property(e => e.UpdatedDate).HasPrecision(0);
		});

		modelBuilder.Entity<VEDiscussionMessage>(entity =>
		{
			entity.ToTable("VEDiscussionMessage");

			// Both indexes are non-unique.
			entity.HasIndex(e => e.CreatedDate, "IX_VEDiscussionMessage_CreatedDate");

			entity.HasIndex(e => e.DiscussionThreadId, "IX_VEDiscussionMessage_DiscussionThreadId");

			entity.Property(e => e.CreatedDate)
				.HasPrecision(0)
				.HasDefaultValueSql("(sysutcdatetime())", "DF_VEDiscussionMessage_CreatedDate");

			entity.Property(e => e.Message).IsRequired();

			entity.Property(e => e.UpdatedDate).HasPrecision(0);

			// Deleting a thread whose messages are not loaded fails on this constraint. If they
			// are tracked, EF Core sets DiscussionThreadId to null on each one instead.
			entity.HasOne(d => d.DiscussionThread).WithMany(p => p.VEDiscussionMessages)
				.HasForeignKey(d => d.DiscussionThreadId)
				.OnDelete(DeleteBehavior.ClientSetNull)
				.HasConstraintName("FK_VEDiscussionMessage_DiscussionThreadId");
		});

		modelBuilder.Entity<VEDiscussionThread>(entity =>
		{
			entity.ToTable("VEDiscussionThread");

			// A non-unique index, so any number of threads may share a status.
			entity.HasIndex(e => e.StatusEnum, "IX_VEDiscussionThread_Status");

			entity.Property(e => e.CreatedDate)
				.HasPrecision(0)
				.HasDefaultValueSql("(sysutcdatetime())", "DF_VEDiscussionThread_CreatedDate");

			entity.Property(e => e.Title).HasMaxLength(250);

			entity.Property(e => e.UpdatedDate).HasPrecision(0);
		});

		#endregion
    }
}
