using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;

namespace Talmerex.VisualExpert.Macros.PLSQL.Description
{
	/// <summary>
	/// Macro class used to filter tables.
	/// </summary>
	public class GetTablesByFilter : CommonMacroBase, VEIFilterMacro
	{
	    #region Fields

        private TableFilterParameter _parameter = new TableFilterParameter();

		#endregion

		#region Constructor

		/// <summary>
		/// Initialize an instance of the <see cref="GetTablesByFilter"/> class.
		/// </summary>
		public GetTablesByFilter()
			: base("Plsql_GetTablesByFilter", Common.Model.VEMacroType.Description, new[] { Common.Model.VEItemType.PLSQLTABLECLUSTER  },
			null)
		{
            // Shares the priority of the other filter macros, so none of them is ordered ahead of
            // the rest.
            Priority = 120;

            // Hands the default parameter object to the base before reading Parameters back, so
            // the field and the base point at the same instance.
            SetParam(_parameter);
            _parameter = (TableFilterParameter)Parameters;

		}

		#endregion

        #region Methods

        /// <summary>
        /// Provide the image of the macro.
        /// </summary>
        /// <returns>The image of the macro</returns>
		protected override Bitmap InitImg()
		{
			return Img.ve_filter;
		}

		/// <summary>
        /// Returns the selected items.
		/// </summary>
        /// <param name="veitem">The selected  <see cref="Engine.API.Common.VEItemUI" />.</param>
        /// <returns>The collection of <see cref="Engine.API.Common.VEItemUI"/>.</returns>
		public override List<VEItemUI> GetResultCore(VEItemUI veitem)
		{
            // Re-read on each run because Parameters may have been replaced since construction,
            // for example when loaded or edited.
            _parameter = (TableFilterParameter)Parameters;

			using (SqlConnection conn = GetNewConnection())
			{
				// Checked before the query so a cancelled run does no database work.
				CancelToken.ThrowIfCancellationRequested();

				// get the Tables
				List<VEItemUI> vlListRes = this.GetAllVEItemListByType(conn, veitem, Common.Model.VEItemType.PL_Table);

				// An empty or null filter keeps every table under the node.
				if (!string.IsNullOrEmpty(_parameter.FilterObjectName))
				{
                    if (_parameter.MatchCaseObjName)
                    {
                        // Ordinal, case-sensitive substring test: "ORD" keeps "ORDERS" but drops
                        // "orders".
                        vlListRes.RemoveAll(X => !X.Name.Contains(_parameter.FilterObjectName));
                    }
                    else
                    {
                        // Both sides are lowered with the current culture, so "ord" and "ORD" both
                        // keep "Orders".
                        vlListRes.RemoveAll(X => !X.Name.ToLower().Contains(_parameter.FilterObjectName.ToLower()));
                    }
				}

                // Returned inside the using block, so the connection is disposed only after the
                // list is built.
                return vlListRes;
            }
		}

        /// <summary>
        /// Returns the selected items.
        /// </summary>
        /// <param name="veitems">The selected <see cref="VEItemUI" />.</param>
        /// <returns>The collection of <see cref="VEItemUI"/>.</returns>
		public override List<VEItemUI> GetResultCore(List<VEItemUI> veitems)
		{
			throw new NotImplementedException();
		}

		#endregion
	}

	/// <summary>
	/// A class used to represent the macro's parameters.
	/// </summary>
	[Serializable]
	public class TableFilterParameter
	{
        #region Properties

		/// <summary>
        /// Get or Set the name of the filter object.
		/// </summary>
        [LocalizedCategory("Object")]
        [System.ComponentModel.DefaultValue("")]
        [LocalizedDisplayName("FilterTableName")]
        [LocalizedDescription("FilterTableName")]		
		public string FilterObjectName { get; set; }

        /// <summary>
        /// Get or Set if the results are case sensitive.
        /// </summary>
        [LocalizedCategory("Object")]
        [System.ComponentModel.DefaultValue(false)]
        [LocalizedDisplayName("MatchCaseObjName")]
        [LocalizedDescription("MatchCaseObjName")]
        public bool MatchCaseObjName { get; set; }
        
        #endregion
	}
}
