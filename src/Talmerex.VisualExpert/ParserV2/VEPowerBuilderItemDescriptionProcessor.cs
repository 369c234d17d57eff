/*
 * Builds readable signature text for parsed PowerBuilder items and stores it in each item's
 * Description. SetDescription walks the global declarations and sends each item, by type, to a
 * builder for variables, PBMethod items (written as events), functions or parameters. The event
 * and function builders call GetParameterDescription, which fills in each parameter child's own
 * description first and then joins them in parentheses. The signature builders return early when
 * Description is already set, so the first text written is kept and repeated passes change
 * nothing. SetTypeDescription separately builds a dotted path up the Container chain and uses a
 * per-call list to stop on containers already visited.
 */
using System.Text;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.ParserV2.Model;
using Talmerex.VisualExpert.ParserV2.PowerBuilder.Extensions;
using System.Linq;
using System.Collections.Generic;


namespace Talmerex.VisualExpert.ParserV2
{
    public class VEPowerBuilderItemDescriptionProcessor
    {
        /// <summary>
        /// Prepended to a variable's description when its display icon is PBConstant; the trailing
        /// space separates it from the rest of the text.
        /// </summary>
        public const string Constant_Keyword = "Constant ";

        #region DescriptionSetting
        #region SetDescription
        public void SetDescription(PowerBuilderParserGlobalData result)
        {
            // A null result is ignored. Parameters are also described when their owning function
            // or event builds its parameter list.
            if (result == null)
                return;
            foreach (VEPowerBuilderObjectItem item in result.GlobalDeclarations.Values)
            {
                SetDescription(item);
            }
        }

        private void SetDescription(VEPowerBuilderObjectItem item)
        {
            // PBEvent items and the struct, literal and forward-literal variable types get no
            // description here.
            switch (item.Type)
            {
                case VEItemType.PBEvent:

                    break;

                case VEItemType.PBParameter:

                    SetParamterDescription(item);

                    break;

                case VEItemType.PBFunction:

                    SetFunctionDescription(item);

                    break;

                case VEItemType.PBMethod:

                    SetEventDescription(item);

                    break;

                case VEItemType.PBVariable:
                    SetVariableConstantDescription(item);
                    break;
                case VEItemType.PowerStructVariable:
                    break;
                case VEItemType.PowerLiteralVariable:
                    break;
                case VEItemType.PowerForwardLiteralVariable:
                    break;
            }

        }

        /// <summary>
        /// Example: display name "ii_max" and initial value "10" give "ii_max, =10"; with a
        /// PBConstant icon the result becomes "Constant ii_max, =10". Without an initial value only
        /// the display name is used.
        /// </summary>
        private void SetVariableConstantDescription(VEPowerBuilderObjectItem item)
        {
            // An empty or missing attribute list leaves Description null.
            if (item.Description != null) return;
            if (item.Attributes == null || item.Attributes.Count == 0) return;

            VEParserAttributeBase displayName = item.Attributes.FirstOrDefault(a => a.AttributeType == VEAttributeType.PowerDisplayName);
            if (displayName != null)
            {
                VEParserAttributeBase defaultValue = item.Attributes.FirstOrDefault(a => a.AttributeType == VEAttributeType.PB_InitialValue);
                if (defaultValue != null)
                    item.Description = string.Format("{0}, ={1}", displayName.Value, defaultValue.Value);
                else
                    item.Description = displayName.Value;
            }

            VEDisplayIconType iconType = item.GetDisplayIconAttribute();
            if (iconType == VEDisplayIconType.PBConstant)
            {
                item.Description = Constant_Keyword + item.Description;
            }


        }

        /// <summary>
        /// Example: access "public", data type "integer", name "ue_close" and one parameter
        /// described as "long al_row" give "public event integer ue_close(long al_row)". With no
        /// attributes at all the text is just "event ue_close(...)".
        /// </summary>
        private void SetEventDescription(VEPowerBuilderObjectItem item)
        {
            if (item.Description != null) return;

            if (item.Attributes == null || item.Attributes.Count == 0)
            {
                string param = GetParameterDescription(item);
                item.Description = string.Format("event {0}{1}", item.Name, param);
            }
            else
            {
                StringBuilder sb = new StringBuilder();
                // Only the first matching attribute of each kind is used; duplicates are ignored.
                VEParserAttributeBase accessType = item.Attributes.FirstOrDefault(a => a.AttributeType == VEAttributeType.PB_Access);

                if (accessType != null)
                {
                    sb.Append(accessType.Value);
                    sb.Append(" event ");
                }
                else
                {
                    sb.Append("event ");
                }

                VEParserAttributeBase returnType = item.Attributes.FirstOrDefault(a => a.AttributeType == VEAttributeType.PB_DataType);
                if (returnType != null)
                {
                    sb.Append(returnType.Value);
                    sb.Append(" ");
                }

                sb.Append(item.Name);
                sb.Append(GetParameterDescription(item));

                item.Description = sb.ToString();
            }


        }

        /// <summary>
        /// The PB_DataType attribute decides the keyword: with it the item is written as a function
        /// with its return type, without it as a subroutine.
        /// </summary>
        private void SetFunctionDescription(VEPowerBuilderObjectItem item)
        {
            if (item.Description != null) return;
            if (item.Attributes == null || item.Attributes.Count == 0)
            {
                string param = GetParameterDescription(item);
                item.Description = string.Format("subroutine {0}{1}", item.Name, param);
            }
            else
            {
                VEParserAttributeBase returnType = item.Attributes.FirstOrDefault(a => a.AttributeType == VEAttributeType.PB_DataType);
                string param = GetParameterDescription(item);
                if (returnType != null)
                {
                    VEParserAttributeBase accessType = item.Attributes.FirstOrDefault(a => a.AttributeType == VEAttributeType.PB_Access);
                    if (accessType != null)
                        item.Description = string.Format("{0} function {1} {2}{3}", accessType.Value, returnType.Value, item.Name, param);
                    else
                        item.Description = string.Format("function {0} {1}{2}", returnType.Value, item.Name, param);
                }
                else
                {
                    VEParserAttributeBase accessType = item.Attributes.FirstOrDefault(a => a.AttributeType == VEAttributeType.PB_Access);
                    if (accessType != null)
                        item.Description = string.Format("{0} subroutine {1}{2}", accessType.Value, item.Name, param);
                    else
                        item.Description = string.Format("subroutine {0}{1}", item.Name, param);
                }
            }
        }

        /// <summary>
        /// Parameters appear in the order the Children dictionary yields them, and children of any
        /// other type are skipped. Each parameter's own description is built on demand before being
        /// appended. Example: two parameters described as "long a" and "string b" give "(long
        /// a,string b)" with no space after the comma; no parameters give "()".
        /// </summary>
        private string GetParameterDescription(VEPowerBuilderObjectItem item)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("(");
            foreach (VEParserItemBase param in item.Children.Values)
            {
                if (param.Type != VEItemType.PBParameter)
                    continue;
                SetParamterDescription(param as VEPowerBuilderItem);
                sb.Append(param.Description);
                sb.Append(",");
            }
            // TrimEnd removes the separator left after the last parameter.
            return sb.ToString().TrimEnd(',') + ")";
        }

        /// <summary>
        /// Parts are joined in a fixed order: ref/readonly modifier, data type, structure,
        /// parameter name, then " = " and the default value. Only the modifier is followed by an
        /// added space; the data type, structure and name values are appended directly one after
        /// another. Each part is optional and absent parts add nothing.
        /// </summary>
        private void SetParamterDescription(VEPowerBuilderItem item)
        {
            if (item.Description != null) return;
            if (item.Attributes == null || item.Attributes.Count == 0) return;
            StringBuilder sb = new StringBuilder();

            VEParserAttributeBase paramAttribute = item.Attributes.FirstOrDefault(a => a.AttributeType == VEAttributeType.PB_ReadOnlyAndRef);
            if (paramAttribute != null)
            {
                sb.Append(paramAttribute.Value);
                sb.Append(" ");
            }

            VEParserAttributeBase returnType = item.Attributes.FirstOrDefault(a => a.AttributeType == VEAttributeType.PB_DataType);
            if (returnType != null)
            {
                sb.Append(returnType.Value);
            }

            VEParserAttributeBase pbStructure = item.Attributes.FirstOrDefault(a => a.AttributeType == VEAttributeType.PowerStructure);
            if (pbStructure != null)
            {
                sb.Append(pbStructure.Value);

            }


            VEParserAttributeBase paramName = item.Attributes.FirstOrDefault(a => a.AttributeType == VEAttributeType.PowerParamName);
            if (paramName != null)
            {
                sb.Append(paramName.Value);
            }

            VEParserAttributeBase defVal = item.Attributes.FirstOrDefault(a => a.AttributeType == VEAttributeType.PB_InitialValue);
            if (defVal != null)
            {
                sb.Append(" = ");
                sb.Append(defVal.Value);
            }

            item.Description = sb.ToString();
        }
        #endregion

        #region TypeFullNameSetting
        #region SetDescription
        /// <summary>
        /// An item that already has a Description is left alone. containerList is reset first so
        /// containers recorded by an earlier call do not cut this chain short.
        /// </summary>
        public void SetTypeDescription(VEPowerBuilderObjectItem item)
        {
            if (item.Description != null)
                return;
            containerList = new List<VEPowerBuilderItem>();
            SetItemDescription(item);
        }

        /// <summary>
        /// Containers visited during the current SetTypeDescription call, kept on the instance and
        /// shared by the recursive calls.
        /// </summary>
        List<VEPowerBuilderItem> containerList = new List<VEPowerBuilderItem>();
        /// <summary>
        /// Walks up the Container chain and writes a dotted path on each unnamed item it passes.
        /// Example: "cb_ok" inside "w_main", which has no container, gives "w_main" on the
        /// container and "w_main.cb_ok" on the item. When the container is the item itself or has
        /// already been visited, the path stops at the item's own name, which ends the recursion on
        /// a cycle.
        /// </summary>
        private string SetItemDescription(VEPowerBuilderItem item)
        {
            VEPowerBuilderItem container = item.Container;
            if (container == null)
            {
                item.Description = item.Name;
                return item.Name;
            }
            else if (item == container || containerList.Contains(container))
            {
                item.Description = item.Name;
                return item.Name;
            }
            else if (container.Description != null)
            {
                item.Description = container.Description + "." + item.Name;
                return item.Description;
            }
            else
            {
                // The container is recorded before the recursion so a chain that loops back to it
                // stops at the branch above.
                containerList.Add(container);
                item.Description = SetItemDescription(container) + "." + item.Name;
                return item.Description;
            }
        }
        #endregion
        #endregion
        #endregion
    }
}
