/*
 * Reads and writes the project's stored preferences: naming rules and subjects each get a list,
 * save and delete operation, and a PowerBuilder preference object built from the same engine is
 * also exposed. Every operation opens its own SonataProjectEntities context from the engine's
 * ProjectDatabaseEDMX value and disposes it before returning, so returned entities outlive the
 * context that loaded them. List methods log failures and return an empty list, while save and
 * delete methods log and rethrow. A save with id zero inserts a row; any other id updates the
 * matching row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.Engine.ADO;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.Engine.API.Preferences;

namespace Talmerex.VisualExpert.Engine.API
{
	public sealed class VEAPIPreference
	{
		#region properties 
		/// <summary>
		/// Set once in the constructor; each database call reads its ProjectDatabaseEDMX value to
		/// open a fresh context.
		/// </summary>
		private VEEngine _engine = null;
		
		private VEAPIPowerBuilderPreferenceInstance _powerbuilderPref = null;

		internal VEEngine Engine
		{
			get { return _engine; }
		}
		#endregion

		public VEAPIPreference(VEEngine engine)
		{
			_engine = engine;

			// Created eagerly from the same engine and never reassigned, so the PowerBuilder
			// property returns this one instance for the object's lifetime.
			_powerbuilderPref = new VEAPIPowerBuilderPreferenceInstance(engine);
		}

		public VEAPIPowerBuilderPreferenceInstance PowerBuilder
		{
			get
			{
				return _powerbuilderPref;
			}
		}

		/// <summary>
		/// Returns all naming rules sorted by Category; ToList runs the query while the context is
		/// still open, which the using block requires.
		/// </summary>
		public List<ProjectNamingRule> GetAllNamingRulesForProject()
		{
			List<ProjectNamingRule> result;
			try
			{
				// A null engine or an unusable connection value throws here and ends in the catch
				// below, not in a separate guard.
				using (SonataProjectEntities entity = new SonataProjectEntities(Engine.ProjectDatabaseEDMX))
				{
					var listProjectNamingRules = from namingRule
												 in entity.ProjectNamingRules orderby
												 namingRule.Category select namingRule;
					result = listProjectNamingRules.ToList();
				}
			}
			catch (Exception ex)
			{
				VETraceHelper.WriteException(ex);
				// An empty list stands for both "no rules" and "load failed"; only the trace log
				// tells them apart.
				result = new List<ProjectNamingRule>();
			}

			return result;
		}

		public ProjectNamingRule SaveNamingRuleForProject(int NamingRuleId, string RuleName, string Category, string ClassPrefix, string ObjectPrefix, int VELanguage)
		{
			ProjectNamingRule result;
			try
			{
				using (SonataProjectEntities entity = new SonataProjectEntities(Engine.ProjectDatabaseEDMX))
				{
					// Zero is the insert marker, so SaveNamingRuleForProject(0, ...) always adds a
					// new row and never looks up an existing one.
					if (NamingRuleId == 0)
					{
						ProjectNamingRule newProjectNamingRule = new ProjectNamingRule()
						{
							RuleName = RuleName,
							Category = Category,
							ClassPrefix = ClassPrefix,
							ObjectPrefix = ObjectPrefix,
							Velanguage = VELanguage
						};

						entity.Add(newProjectNamingRule);
						entity.SaveChanges();

						// The returned object is the tracked entity after SaveChanges, not a copy
						// of the arguments.
						result = newProjectNamingRule;
					}
					else
					{
						// When no row has this id, SingleOrDefault returns null and the
						// assignments below throw; the catch then logs it and rethrows it to
						// the caller.
						ProjectNamingRule projectNamingRule = (from namingRule
															   in entity.ProjectNamingRules
															   where namingRule.Id == NamingRuleId
															   select namingRule).SingleOrDefault();

						projectNamingRule.RuleName = RuleName;
						projectNamingRule.Category = Category;
						projectNamingRule.ClassPrefix = ClassPrefix;
						projectNamingRule.ObjectPrefix = ObjectPrefix;
						projectNamingRule.Velanguage = VELanguage;

						entity.SaveChanges();

						result = projectNamingRule;
					}
				}
			}
			catch (Exception ex)
			{
				// The value returned by WriteException is what gets thrown, so the caller sees the
				// logged exception.
				throw VETraceHelper.WriteException(ex);
			}

			return result;
		}

		public void DeleteNamingRule(ProjectNamingRule NamingRule)
		{
			try
			{
				using (SonataProjectEntities entity = new SonataProjectEntities(Engine.ProjectDatabaseEDMX))
				{
					var namingRuleToDelete = (from namingRule in entity.ProjectNamingRules
											where namingRule.Id == NamingRule.Id
											select namingRule);

					// Count and Single run as two separate queries; when no row matches, the
					// method returns without error and nothing is removed.
					if (namingRuleToDelete.Count() != 0)
					{
						entity.Remove(namingRuleToDelete.Single());
						entity.SaveChanges();
					}
				}
			}
			catch (Exception ex)
			{
				// Unlike the read methods, saves and deletes log the failure and then rethrow it,
				// so callers can tell the row was not removed.
				throw VETraceHelper.WriteException(ex);
			}
		}

        /// <summary>
        /// Unlike the naming-rule list, this checks for a missing engine or empty connection value
        /// first and returns an empty list without opening a context. No ordering is applied, so
        /// rows come back in store order.
        /// </summary>
        public List<ProjectSubject> GetAllSubjetsForProject()
        {
            List<ProjectSubject> result;
            try
            {
                if (Engine == null)
                {
                    return new List<ProjectSubject>();
                }

                if (String.IsNullOrEmpty(Engine.ProjectDatabaseEDMX))
                {
                    return new List<ProjectSubject>();
                }

                using (SonataProjectEntities entity = new SonataProjectEntities(Engine.ProjectDatabaseEDMX))
                {
                    var listProjectSubjects = from subject
                                              in entity.ProjectSubjects
                                             select subject;
                    result = listProjectSubjects.ToList();
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
                // Any failure while querying is logged and reported as an empty list.
                result = new List<ProjectSubject>();
            }

            return result;
        }

        public ProjectSubject SaveSubjectForProject(int SubjectId, string Name, string Description)
        {
            ProjectSubject result;
            try
            {
                using (SonataProjectEntities entity = new SonataProjectEntities(Engine.ProjectDatabaseEDMX))
                {
                    // Same insert rule as for naming rules: id zero creates a new subject with
                    // only Name and Description set.
                    if (SubjectId == 0)
                    {
                        ProjectSubject newProjectNamingRule = new ProjectSubject()
                        {
                            Name = Name,
                            Description = Description
                        };

                        entity.Add(newProjectNamingRule);
                        entity.SaveChanges();

                        result = newProjectNamingRule;
                    }
                    else
                    {
                        // A missing id yields null here, so the assignments below throw and
                        // the caller receives the exception.
                        ProjectSubject match = (from subject
                                                               in entity.ProjectSubjects
                                                               where subject.Id == SubjectId
                                                select subject).SingleOrDefault();

                        match.Name = Name;
                        match.Description = Description;

                        entity.SaveChanges();

                        // The updated tracked entity is returned so the caller holds the saved
                        // values.
                        result = match;
                    }
                }
            }
            catch (Exception ex)
            {
                throw VETraceHelper.WriteException(ex);
            }

            return result;
        }

        public void DeleteSubject(ProjectSubject Subject)
        {
            try
            {
                using (SonataProjectEntities entity = new SonataProjectEntities(Engine.ProjectDatabaseEDMX))
                {
                    var subjectToDelete = (from subject in entity.ProjectSubjects where subject.Id == Subject.Id select subject);

                    // A subject already deleted elsewhere is silently skipped, since the count is
                    // zero and no Remove happens.
                    if (subjectToDelete.Count() != 0)
                    {
						entity.Remove(subjectToDelete.Single());
						entity.SaveChanges();
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures during delete are logged and passed on to the caller.
                throw VETraceHelper.WriteException(ex);
            }
        }
    }
}
