/*
 * Lists the items of one or more VEItemTypes under a given item, for documentation.
 * VEItemListingCommonMacro keeps the searched types in TypeSearching and builds its macro id from
 * them. GetResultCore opens one SQL connection and picks a query helper by type: several types, a
 * single type whose name starts with "PL_", or another single type. Only that last path fills each
 * item's Description. Each sealed subclass fixes its type or types in a static TypeInfo and
 * exposes the matching static Id.
 */
namespace Talmerex.VisualExpert.DocumentationV3.Macro.Generic
{
  using Talmerex.VisualExpert.Common.Model;
  using Talmerex.VisualExpert.DocumentationV3.Model;
  using System.Collections.Generic;
  using System;
  using Talmerex.VisualExpert.Engine.Macro;
  using Talmerex.VisualExpert.Engine.API.Common;
  using Microsoft.Data.SqlClient;

  /// <summary>
  /// This class contains the common methods to get all list of VEitem children : .<BR/>
  /// Indeed, The method for the PBL, the Schema in Database, for example call all the
  /// method in this file to get items.
  /// </summary>
  internal abstract class VEItemListingCommonMacro : MacroBaseDoc
  {
    /// <summary>
    /// Created on first read of TypeSearching; may be replaced through the setter.
    /// </summary>
    private List<VEItemType> _typeSearching;

    /// <summary>
    /// Example: VEItemType.PBPbl gives "PB_DOC_VEItemListingCommonMacro_PBPbl". The fixed name
    /// keeps these ids apart from GetId callers that pass a different name.
    /// </summary>
    public static string GetId(VEItemType type)
    {
      return GetId(type, "VEItemListingCommonMacro");
    }

    /// <summary>
    /// Type names are joined with no separator, so {PL_Function, DB_Function} gives
    /// "PB_DOC_VEItemListingCommonMacro_PL_FunctionDB_Function". Order and repeats change the id. A
    /// null array throws NullReferenceException in the foreach.
    /// </summary>
    public static string GetId(VEItemType[] types)
    {
      string typesName = string.Empty;
      foreach (VEItemType type in types)
      {
        typesName += type.ToString();
      }

      return GetId("VEItemListingCommonMacro", typesName);
    }

    /// <summary>
    /// Adds through the property, which creates the list, so TypeSearching holds exactly this one
    /// type.
    /// </summary>
    public VEItemListingCommonMacro(VEItemType type) 
      : base(GetId(type))
    {
      TypeSearching.Add(type);
    }

    /// <summary>
    /// Copies the types in order, duplicates included. An empty array leaves TypeSearching empty,
    /// and GetResultCore then throws on TypeSearching[0].
    /// </summary>
    public VEItemListingCommonMacro(VEItemType[] types) 
      : base(GetId(types))
    {
      foreach (VEItemType type in types)
      {
        TypeSearching.Add(type);
      }
    }

    /// <summary>
    /// Never returns null: a missing list, or one set to null, is replaced by a new empty list on
    /// read.
    /// </summary>
    public List<VEItemType> TypeSearching
    {
      get
      {
        if (_typeSearching == null)
        {
          _typeSearching = new List<VEItemType>();
          return _typeSearching;
        }
        else
          return _typeSearching;
      }

      set
      {
        _typeSearching = value;
      }
    }

    #region IVEMacroDetail Membres

    /// <summary>
    /// Get the Macro result.
    /// </summary>
    /// <param name="veitem">The veitem.</param>
    /// <returns></returns>
    public override List<VEItemUI> GetResultCore(VEItemUI veitem)
    {
      // The connection is disposed when the method returns, so every helper below must finish its
      // query inside this block.
      using (SqlConnection cn = GetNewConnection())
      {
          List<VEItemUI> listItems = new List<VEItemUI>();

          // With more than one type, the whole array goes to one query, and the results come back
          // without their Description being set.
          if (TypeSearching.Count > 1)
          {
              listItems = this.GetAllVEItemListByType(cn, veitem, TypeSearching.ToArray());
              return listItems;
          }
          else if(TypeSearching[0].ToString().StartsWith("PL_"))
          {
              // A single "PL_" type, for example PL_PackageBody, is queried by type alone, and its
              // Description is not set either.
              listItems = this.GetAllVEItemListByType(cn, veitem, TypeSearching[0]);
              return listItems;
          }
          else
          {
              // User objects and structures are queried with their own display icon. Every other
              // single type is read through GetAllChildren.
              switch (TypeSearching[0])
              {
                  case VEItemType.PBUserObject:
                      listItems = this.GetVEItemListByTypeDisplayIcon(cn, veitem, VEItemType.PBUserObject,
                          VEDisplayIconType.PBUserObject, new[] { VEAttributeType.Description });
                      break;
                  case VEItemType.PBStructure:
                      listItems = this.GetVEItemListByTypeDisplayIcon(cn, veitem, VEItemType.PBStructure,
                                 VEDisplayIconType.PBStructure, new[] { VEAttributeType.Description });
                      break;
                  default:
                      // Passes 100 and the single searched type, and asks for the Description
                      // attribute so it can be copied below.
                      listItems = this.GetAllChildren(cn, veitem, 100, TypeSearching[0], new[] { VEAttributeType.Description });
                      break;
              }

              // PBL items use their FullName as the description; all the others copy the
              // Description attribute loaded by the query.
              if (TypeSearching[0] == VEItemType.PBPbl)
                  listItems.ForEach(X => X.Description = X.FullName);
              else
                  listItems.ForEach(X => X.Description = X.GetAttribute(VEAttributeType.Description));

              return listItems;
          }
      }
    }

    protected override void SetLanguageCore()
    {
    }
    #endregion

    /// <summary>
    /// Only single-item requests are supported; a list always throws NotImplementedException.
    /// </summary>
    public override List<VEItemUI> GetResultCore(List<VEItemUI> veitems)
    {
      throw new NotImplementedException();
    }
  }

  /// <summary>
  /// The type researched : PBL
  /// </summary>
  internal class PBPblListingMacro : VEItemListingCommonMacro
  {
    /// <summary>
    /// Must stay declared before Id. Static fields initialize in text order, so Id would otherwise
    /// be built from the default enum value.
    /// </summary>
    static private VEItemType TypeInfo = VEItemType.PBPbl;
    public static string Id = VEItemListingCommonMacro.GetId(TypeInfo);

    #region Constructors (1) 

    /// <summary>
    /// Its Descriptions hold each PBL's FullName, not an attribute.
    /// </summary>
    public PBPblListingMacro()
      : base(TypeInfo)
    {}

    #endregion Constructors 
  }

  /// <summary>
  /// The type researched : window
  /// </summary>
  internal class PBWindowListingMacro : VEItemListingCommonMacro
  {
    static private VEItemType TypeInfo = VEItemType.PBWindow;
    public static string Id = VEItemListingCommonMacro.GetId(TypeInfo);

    #region Constructors (1) 

    public PBWindowListingMacro()
      : base(TypeInfo)
    {}

    #endregion Constructors 

  }

  /// <summary>
  /// The type researched : User Object
  /// </summary>
  internal class PBUserObjectListingMacro : VEItemListingCommonMacro
  {
    /// <summary>
    /// PBUserObject takes the display-icon query branch in GetResultCore.
    /// </summary>
    static private VEItemType TypeInfo = VEItemType.PBUserObject;
    public static string Id = VEItemListingCommonMacro.GetId(TypeInfo);

    #region Constructors (1) 

    public PBUserObjectListingMacro()
      : base(TypeInfo)
    {}

    #endregion Constructors 

  }

  /// <summary>
  /// The type researched : datawindow
  /// </summary>
  internal class PBDataWindowListingMacro : VEItemListingCommonMacro
  {
    static private VEItemType TypeInfo = VEItemType.PBDataWindow;
    public static string Id = VEItemListingCommonMacro.GetId(TypeInfo);

    #region Constructors (1) 

    public PBDataWindowListingMacro()
      : base(TypeInfo)
    {}

    #endregion Constructors 

  }

  /// <summary>
  /// The type researched : PBMenu
  /// </summary>
  internal class PBMenuListingMacro : VEItemListingCommonMacro
  {
    static private VEItemType TypeInfo = VEItemType.PBMenu;
    public static string Id = VEItemListingCommonMacro.GetId(TypeInfo);

    #region Constructors (1) 

    public PBMenuListingMacro()
      : base(TypeInfo)
    {}

    #endregion Constructors 

}

  /// <summary>
  /// The type researched : Function
  /// </summary>
  internal class PBFunctionObjectListingMacro : VEItemListingCommonMacro
  {
    static private VEItemType TypeInfo = VEItemType.PBFunctionObject;
    public static string Id = VEItemListingCommonMacro.GetId(TypeInfo);

    #region Constructors (1) 

    public PBFunctionObjectListingMacro()
      : base(TypeInfo)
    {}

    #endregion Constructors 

}

  /// <summary>
  /// The type researched : Structure
  /// </summary>
  internal class PBStructureListingMacro : VEItemListingCommonMacro
  {
    static private VEItemType TypeInfo = VEItemType.PBStructure;
    public static string Id = VEItemListingCommonMacro.GetId(TypeInfo);

    #region Constructors (1) 

    public PBStructureListingMacro()
      : base(TypeInfo)
    {}

    #endregion Constructors 

}

  /// <summary>
  /// The type researched : Application Object
  /// </summary>
  internal class PBApplicationObjectListingMacro : VEItemListingCommonMacro
  {
    static private VEItemType TypeInfo = VEItemType.Application;
    public static string Id = VEItemListingCommonMacro.GetId(TypeInfo);

    #region Constructors (1) 

    public PBApplicationObjectListingMacro()
      : base(TypeInfo)
    {}

    #endregion Constructors 

}

  /// <summary>
  /// The type researched : tables
  /// </summary>
  internal class AllTablesListingMacro : VEItemListingCommonMacro
  {
    /// <summary>
    /// A four-element array, so GetResultCore takes the multi-type branch. Every listed name,
    /// repeats included, goes into Id.
    /// </summary>
    static private VEItemType[] TypeInfo = new VEItemType[] { VEItemType.PL_Table, VEItemType.PL_Table, 
        VEItemType.GenericTable, VEItemType.TS_Table };
    public static string Id = VEItemListingCommonMacro.GetId(TypeInfo);

    #region Constructors (1) 

    public AllTablesListingMacro()
      : base(TypeInfo)
    {}

    #endregion Constructors 

}

  /// <summary>
  /// The type researched : View
  /// </summary>
  internal class AllViewsListingMacro : VEItemListingCommonMacro
  {
    static private VEItemType[] TypeInfo = new VEItemType[] { VEItemType.PL_View, VEItemType.DB_View, 
        VEItemType.PL_View };
    public static string Id = VEItemListingCommonMacro.GetId(TypeInfo);

    #region Constructors (1) 

    public AllViewsListingMacro()
      : base(TypeInfo)
    {}

    #endregion Constructors 

}

  /// <summary>
  /// The type researched : databases
  /// </summary>
  internal class AllPLDatabaseListingMacro : VEItemListingCommonMacro
  {
    /// <summary>
    /// Moving this below Id would leave the array null when Id is built, and GetId would throw in
    /// its foreach.
    /// </summary>
    static private VEItemType[] TypeInfo = new VEItemType[] { VEItemType.PL_Database, VEItemType.PL_Database, VEItemType.TS_Database };
    public static string Id = VEItemListingCommonMacro.GetId(TypeInfo);

    #region Constructors (1) 

    public AllPLDatabaseListingMacro()
      : base(TypeInfo)
    {}

    #endregion Constructors 
}

  /// <summary>
  /// The type researched : schemas
  /// </summary>
  internal class AllSchemasListingMacro : VEItemListingCommonMacro
  {
    static private VEItemType[] TypeInfo = new VEItemType[] { VEItemType.PL_Schema, VEItemType.PL_Schema, 
        VEItemType.TS_Schema, VEItemType.GenericSchema };
    public static string Id = VEItemListingCommonMacro.GetId(TypeInfo);

    #region Constructors (1) 

    public AllSchemasListingMacro()
      : base(TypeInfo)
    {}

    #endregion Constructors 

  }

  /// <summary>
  /// The type researched : trigger
  /// </summary>
  internal class AllTriggerListingMacro : VEItemListingCommonMacro
  {
    static private VEItemType[] TypeInfo = new VEItemType[] { VEItemType.DB_Trigger, VEItemType.PL_Trigger, 
        VEItemType.DB_Trigger };
    public static string Id = VEItemListingCommonMacro.GetId(TypeInfo);

    #region Constructors (1) 

    public AllTriggerListingMacro()
      : base(TypeInfo)
    {}

    #endregion Constructors 

    }

  /// <summary>
  /// The type researched : packages body
  /// </summary>
  internal class PL_PackageBodyListingMacro : VEItemListingCommonMacro
  {
    /// <summary>
    /// Although it is an array, it has one element, so GetResultCore takes the "PL_" branch, not
    /// the multi-type one.
    /// </summary>
    static private VEItemType[] TypeInfo = new VEItemType[] { VEItemType.PL_PackageBody };
    public static string Id = VEItemListingCommonMacro.GetId(TypeInfo);

    #region Constructors (1) 

    public PL_PackageBodyListingMacro()
      : base(TypeInfo)
    {}

    #endregion Constructors 
    }

  /// <summary>
  /// The type researched : sequence
  /// </summary>
  internal class AllSequenceListingMacro : VEItemListingCommonMacro
  {
    /// <summary>
    /// Id here is "PB_DOC_VEItemListingCommonMacro_PL_SequenceDB_Sequence".
    /// </summary>
    static private VEItemType[] TypeInfo = new VEItemType[] { VEItemType.PL_Sequence, VEItemType.DB_Sequence };
    public static string Id = VEItemListingCommonMacro.GetId(TypeInfo);

    #region Constructors (1) 

    public AllSequenceListingMacro()
      : base(TypeInfo)
    {}

    #endregion Constructors 

  }

  /// <summary>
  /// The type researched : procedures
  /// </summary>
  internal class AllProceduresListingMacro : VEItemListingCommonMacro
  {
    static private VEItemType[] TypeInfo = new VEItemType[] { VEItemType.PL_Procedure, VEItemType.PL_Procedure, 
        VEItemType.DB_Procedure };
    public static string Id = VEItemListingCommonMacro.GetId(TypeInfo);

    #region Constructors (1) 

    public AllProceduresListingMacro()
      : base(TypeInfo)
    {}

    #endregion Constructors 

}

  /// <summary>
  /// The type researched : functions
  /// </summary>
  internal class AllFunctionsListingMacro : VEItemListingCommonMacro
  {
    static private VEItemType[] TypeInfo = new VEItemType[] { VEItemType.PL_Function, VEItemType.DB_Function };
    public static string Id = VEItemListingCommonMacro.GetId(TypeInfo);

    #region Constructors (1) 

    public AllFunctionsListingMacro()
      : base(TypeInfo)
    {}

    #endregion Constructors 

}

  /// <summary>
  /// The type researched : types
  /// </summary>
  internal class AllTypesListingMacro : VEItemListingCommonMacro
  {
    /// <summary>
    /// Two types, so both are listed in one multi-type query, with no Description filled.
    /// </summary>
    static private VEItemType[] TypeInfo = new VEItemType[] { VEItemType.PL_Type, VEItemType.DB_Type };
    public static string Id = VEItemListingCommonMacro.GetId(TypeInfo);

    #region Constructors (1) 

    public AllTypesListingMacro()
      : base(TypeInfo)
    {}

    #endregion Constructors 
  }
}
