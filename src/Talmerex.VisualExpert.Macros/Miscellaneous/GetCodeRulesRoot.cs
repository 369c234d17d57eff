/*
 * Builds the top-level code-inspection nodes. It loads the CodeRuleRoot items, then for each of
 * PowerBuilder, PL/SQL and SQL Server that the current project uses, it adds one OrphanRoot
 * summary node when rule roots with that language's display icon exist. The nodes come back in
 * that fixed order. The macro may run on the root and is hidden when it returns nothing.
 */
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Linq;


namespace Talmerex.VisualExpert.Macros.Miscellaneous
{
	public class GetCodeRulesRoot : CommonMacroBase
	{
		public GetCodeRulesRoot() : base("CR_GetCodeRulesRoot", VEMacroType.Miscellaneous, new VEItemType[] { }, null)
		{
			ShowIfEmptyResult = false;
			CanExecuteOnTheRoot = true;
			Priority = 10;
		}

		protected override System.Drawing.Bitmap InitImg()
		{
			return Images.Img.ve_all;
		}

		public override List<VEItemUI> GetResultCore(VEItemUI veitem)
		{
			List<VEItemUI> resultList = new List<VEItemUI>();

			using Microsoft.Data.SqlClient.SqlConnection conn = GetNewConnection();

			List<VEItemUI> listItems = this.GetAllVEItemListByType(conn, veitem, VEItemType.CodeRuleRoot);
			List<VELanguage> languages = GetCurrentProjectSourceCodeLanguages();
			if (languages.Contains(VELanguage.PowerBuilder))
			{
				var _pbRules = listItems.FindAll(X => X.DisplayIcon == VEDisplayIconType.CodeRulePowerBuilderRoot);
				// FindAll returns an empty list when nothing matches, so the count test is what
				// skips a language with no rules.
				if (_pbRules != null && _pbRules.Count > 0)
				{
					CancelToken.ThrowIfCancellationRequested();
					VEItemUI _pbCodeRules = base.CreateVeItem("Code Inspection for PowerBuilder", VEItemType.OrphanRoot);
					if (_pbCodeRules != null)
					{
						_pbCodeRules.DisplayIcon = VEDisplayIconType.CodeRulePowerBuilderRoot;
						// Shows the number of matched rule roots, a tab and the word rules; for
						// example, 12 PowerBuilder roots give 12, a tab, then rules.
						_pbCodeRules.DescriptionDisplay = string.Format("{0}\t rules", _pbRules.Count);
						resultList.Add(_pbCodeRules);
					}
				}
			}

			if (languages.Contains(VELanguage.Pl_Sql))
			{
				// PL/SQL rules are identified by the generic CodeRuleRoot icon and labelled for
				// Oracle.
				var _oracleRules = listItems.FindAll(X => X.DisplayIcon == VEDisplayIconType.CodeRuleRoot);
				if (_oracleRules != null && _oracleRules.Count > 0)
				{
					CancelToken.ThrowIfCancellationRequested();
					VEItemUI _oracleCodeRules = base.CreateVeItem("Code Inspection for Oracle", VEItemType.OrphanRoot);
					if (_oracleCodeRules != null)
					{
						_oracleCodeRules.DisplayIcon = VEDisplayIconType.CodeRuleRoot;
						_oracleCodeRules.DescriptionDisplay = string.Format("{0}\t rules", _oracleRules.Count);
						resultList.Add(_oracleCodeRules);
					}
				}
			}

			if (languages.Contains(VELanguage.SqlServer))
			{
				// SQL Server rules use their own icon, so they are never counted in the Oracle
				// node.
				var _rules = listItems.FindAll(X => X.DisplayIcon == VEDisplayIconType.CodeRuleSqlServerRoot);
				if (_rules != null && _rules.Count > 0)
				{
					CancelToken.ThrowIfCancellationRequested();
					VEItemUI _codeRules = base.CreateVeItem("Code Inspection for SqlServer", VEItemType.OrphanRoot);
					if (_codeRules != null)
					{
						_codeRules.DisplayIcon = VEDisplayIconType.CodeRuleSqlServerRoot;
						_codeRules.DescriptionDisplay = string.Format("{0}\t rules", _rules.Count);
						resultList.Add(_codeRules);
					}
				}
			}



			return resultList;
		}

	}
}
