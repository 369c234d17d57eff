/*
 * Evaluates an array-creation expression: the node's text names the element type, its first child
 * lists rank sizes and its optional second child is an initializer list. Get builds the actual
 * array at run time, while GetEvaluatedType only works out the array type and checks child types,
 * turning failures into warnings and UndeterminedListType.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Runtime.Serialization;
using Talmerex.VisualGuard.Security.Scripting.Expressions.Util.TypeResolution;

namespace Talmerex.VisualGuard.Security.Scripting.Expressions
{
    [Serializable()]
	sealed class ArrayConstructorNode : NodeWithArguments
	{
		private Type arrayType;

		private Type ArrayType
		{
			get
			{
				// Double-checked lock on this instance, so concurrent evaluations resolve the type
				// name once; the outer test skips locking after it is set.
				if (arrayType == null)
				{
                    lock (this)
                    {
                        if (arrayType == null)
                        {
                            arrayType = TypeResolutionUtils.ResolveType(getText());
                        }
                    }
				}
				return arrayType;
			}
		}

		public ArrayConstructorNode()
		{
		}

        private ArrayConstructorNode(SerializationInfo info, StreamingContext context) 
            : base(info, context)
        { }
        
		protected override object Get(object context, EvaluationContext evalContext)
		{
			AST list = this.getFirstChild();
			int count = list.getNumberOfChildren();
			int[] rankSizes = new int[count];

			// Sizes take precedence over the initializer: children evaluating to 2 and 3 yield a
			// 2-by-3 array, and each size must evaluate to an int for the cast to succeed.
			if (count > 0)
			{
				int i = 0;
				for (AST ast = list.getFirstChild(); ast != null; ast = ast.getNextSibling(), i++)
					rankSizes[i] = (int) ((BaseNode) ast).GetValueInternal(context, evalContext);
				return Array.CreateInstance(ArrayType, rankSizes);
			}
			else
			{
				AST initializationList = this.getFirstChild().getNextSibling();
				if (initializationList != null)
				{
					// The initializer must evaluate to an ArrayList, whose items are copied into
					// an array of the element type.
					ArrayList arrayList = (ArrayList) ((BaseNode) initializationList).GetValueInternal(context, evalContext);
					return arrayList.ToArray(ArrayType);
				}
				else
				{
					throw new ArgumentException("You have to specify either rank or initializer for an array.");
				}
			}
		}

        protected internal override Type GetEvaluatedType(Type context, EvaluationContext evalContext, CompilerErrorCollection errors)
		{
			Type arrayType = null;
			try
			{
				arrayType = ArrayType;
			}
            catch (Exception e)
            {
                AddWarning(errors, e);
                return typeof(UndeterminedListType);
            }

			if (arrayType == null)
			{
                AddWarning(errors, SR.UnableToResolveType(getText()));
				return typeof(UndeterminedListType);
			}
			
			AST list = this.getFirstChild();
			int count = list.getNumberOfChildren();
			if (count > 0)
			{
				for (BaseNode ast = (BaseNode) list.getFirstChild(); ast != null; ast = (BaseNode) ast.getNextSibling())
					ast.GetEvaluatedType(context, evalContext, errors);
				// Only the number of sizes matters for the type: two sizes give a zero-length
				// two-dimensional array, whose type is the element type with rank 2.
				return Array.CreateInstance(arrayType, new int[count]).GetType();
			}
			else
			{
				AST initializationList = this.getFirstChild().getNextSibling();
				if (initializationList != null)
				{
					((BaseNode) initializationList).GetEvaluatedType(context, evalContext, errors);
					return Array.CreateInstance(arrayType, 0).GetType();
				}
				else
				{
					AddWarning(errors, SR.ArrayRankOrInitializerRequired(arrayType));
					return typeof(UndeterminedListType);
				}
			}
		}
	}
}
