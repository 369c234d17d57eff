using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using EntityHandle = System.Reflection.Metadata.EntityHandle;
using System.Reflection.Metadata.Ecma335;
using ICSharpCode.Decompiler;
using ICSharpCode.Decompiler.CSharp;
using ICSharpCode.Decompiler.CSharp.OutputVisitor;
using ICSharpCode.Decompiler.CSharp.Syntax;
using ICSharpCode.Decompiler.TypeSystem;
using Mono.Cecil;
using Talmerex.VisualExpert.Common;

namespace Talmerex.VisualExpert.ParserManagerV2.CSharp.Decompiler
{
    /// <summary>
    /// Decompiles the Cecil definitions the items generator walks into C# text, through the
    /// ICSharpCode.Decompiler engine, and records in the text output where each definition and each
    /// reference was written. Definitions and references are given back as the Cecil objects of the
    /// analysed module (ILVariable for locals), so the generator can key its items by them.
    /// </summary>
    public class VESourceGenerator
    {
        private readonly IVEProvider engine;
        private string assemblyFilePath;
        private CSharpDecompiler decompiler;
        private ModuleDefinition module;

        public VESourceGenerator(IVEProvider engine)
        {
            this.engine = engine;
            this.XMLDocumenations = new Dictionary<string, string>();
        }

        /// <summary>XML documentation found for the decompiled members, by member name.</summary>
        public Dictionary<string, string> XMLDocumenations { get; private set; }

        public void SetAssemblyFilePath(string assemblyFilePath)
        {
            this.assemblyFilePath = assemblyFilePath;
            this.decompiler = null;
            this.module = null;
        }

        public void DecompileAssembly(AssemblyDefinition assembly, VETextOutput output)
        {
            if (assembly == null)
                return;
            // The two header lines are plain text with no segments; the attribute tree written
            // after them records its offsets from the length reached here.
            output.WriteLine("// " + assembly.FullName);
            output.WriteLine("// " + assemblyFilePath);
            output.WriteLine();
            WriteSyntaxTree(GetDecompiler(assembly.MainModule).DecompileModuleAndAssemblyAttributes(), output, assembly.MainModule);
        }

        public void DecompileReferences(ModuleDefinition moduleDefinition, VETextOutput output)
        {
            if (moduleDefinition == null)
                return;
            foreach (AssemblyNameReference reference in moduleDefinition.AssemblyReferences)
                DecompileAssemblyReference(reference, output);
            foreach (ModuleReference reference in moduleDefinition.ModuleReferences)
                DecompileModuleReference(reference, output);
        }

        public void DecompileAssemblyReference(AssemblyNameReference reference, VETextOutput output)
        {
            if (reference == null)
                return;
            // The AssemblyNameReference object is the target of a reference segment; nothing is
            // added to DefinitionLookup for it.
            output.WriteReference(reference.FullName, reference, false);
            output.WriteLine();
        }

        public void DecompileModuleReference(ModuleReference reference, VETextOutput output)
        {
            if (reference == null)
                return;
            output.WriteReference(reference.Name, reference, false);
            output.WriteLine();
        }

        public void DecompileResource(Resource resource, VETextOutput output)
        {
            if (resource == null)
                return;
            output.WriteDefinition(resource.Name, resource, false);
            EmbeddedResource embedded = resource as EmbeddedResource;
            // GetResourceData gives the whole payload, used only for its length: a 1024-byte
            // resource prints as " (1024 bytes)".
            if (embedded != null)
                output.Write(" (" + embedded.GetResourceData().Length + " bytes)");
            output.WriteLine();
        }

        public void DecompileNamespace(string nameSpace, VETextOutput output)
        {
            if (nameSpace == null)
                return;
            output.Write("namespace ");
            // The namespace string itself is the definition key; strings compare by value, so a
            // second write of the same namespace leaves the first recorded offset in
            // DefinitionLookup.
            output.WriteDefinition(nameSpace, nameSpace, false);
            output.WriteLine();
        }

        public void DecompileType(TypeDefinition type, VETextOutput output, string assemblyFilePath)
        {
            if (type == null)
                return;
            if (!string.IsNullOrEmpty(assemblyFilePath) && !string.Equals(assemblyFilePath, this.assemblyFilePath, StringComparison.OrdinalIgnoreCase))
                SetAssemblyFilePath(assemblyFilePath);
            Decompile(type.Module, type.MetadataToken, output);
        }

        public void DecompileBaseType(TypeReference type, VETextOutput output)
        {
            if (type == null)
                return;
            TypeDefinition definition = type.Resolve();
            // When Resolve gives null, the reference itself becomes the target, so the segment
            // never has a null target.
            output.WriteReference(type.FullName, (object)definition ?? type, false);
            output.WriteLine();
        }

        public void DecompileField(FieldDefinition field, VETextOutput output)
        {
            if (field != null)
                Decompile(field.Module, field.MetadataToken, output);
        }

        public void DecompileProperty(PropertyDefinition property, VETextOutput output)
        {
            if (property != null)
                Decompile(property.Module, property.MetadataToken, output);
        }

        public void DecompileMethod(MethodDefinition method, VETextOutput output)
        {
            if (method != null)
                Decompile(method.Module, method.MetadataToken, output);
        }

        public void DecompileEvent(EventDefinition eventDefinition, VETextOutput output)
        {
            if (eventDefinition != null)
                Decompile(eventDefinition.Module, eventDefinition.MetadataToken, output);
        }

        private void Decompile(ModuleDefinition cecilModule, MetadataToken token, VETextOutput output)
        {
            CSharpDecompiler csharpDecompiler = GetDecompiler(cecilModule);
            // Cecil and System.Reflection.Metadata share the ECMA-335 token layout (table in the
            // top byte, row number below), so the raw int carries over unchanged.
            EntityHandle handle = MetadataTokens.EntityHandle(token.ToInt32());
            SyntaxTree tree = csharpDecompiler.Decompile(handle);
            WriteSyntaxTree(tree, output, cecilModule);
        }

        private CSharpDecompiler GetDecompiler(ModuleDefinition cecilModule)
        {
            // An explicit assembly path takes precedence over the module's own file name.
            string path = assemblyFilePath;
            if (string.IsNullOrEmpty(path) && cecilModule != null)
                path = cecilModule.FullyQualifiedName;
            // The cache test compares module objects only. After a path change, the reset in
            // SetAssemblyFilePath is what forces a rebuild.
            if (decompiler == null || module != cecilModule)
            {
                DecompilerSettings settings = new DecompilerSettings();
                settings.ThrowOnAssemblyResolveErrors = false;
                decompiler = new CSharpDecompiler(path, settings);
                module = cecilModule;
            }
            return decompiler;
        }

        private void WriteSyntaxTree(SyntaxTree tree, VETextOutput output, ModuleDefinition cecilModule)
        {
            StringWriter writer = new StringWriter();
            // The token writer takes output.TextLength as its base when it is built. Nothing may
            // be written to output between here and Flush, or every recorded offset would point
            // before its text.
            VEReferenceTokenWriter tokenWriter = new VEReferenceTokenWriter(TokenWriter.Create(writer, "    "), writer, output, cecilModule);
            // Allman formatting with four-space indentation fixes the layout that the recorded
            // offsets describe.
            tree.AcceptVisitor(new CSharpOutputVisitor(tokenWriter, FormattingOptionsFactory.CreateAllman()));
            tokenWriter.Flush();
        }

        /// <summary>
        /// Passes every token to the text writer and, for identifiers bound to a symbol, records a
        /// definition (declaration sites) or a reference in the VETextOutput at the offsets written.
        /// </summary>
        private class VEReferenceTokenWriter : DecoratingTokenWriter
        {
            private readonly StringWriter writer;
            private readonly VETextOutput output;
            private readonly ModuleDefinition cecilModule;
            private readonly int baseOffset;
            private readonly Dictionary<ICSharpCode.Decompiler.IL.ILVariable, ILVariable> variables = new Dictionary<ICSharpCode.Decompiler.IL.ILVariable, ILVariable>();

            public VEReferenceTokenWriter(TokenWriter decorated, StringWriter writer, VETextOutput output, ModuleDefinition cecilModule)
                : base(decorated)
            {
                this.writer = writer;
                this.output = output;
                this.cecilModule = cecilModule;
                // Position in the output where this tree's text will start once Flush appends it.
                this.baseOffset = output.TextLength;
            }

            public override void WriteIdentifier(Identifier identifier)
            {
                // The identifier's span is the growth of the StringWriter's buffer across the base
                // write.
                int start = writer.GetStringBuilder().Length;
                base.WriteIdentifier(identifier);
                int end = writer.GetStringBuilder().Length;
                AstNode owner = identifier.Parent;
                if (owner == null)
                    return;
                bool isDefinition;
                bool isLocal;
                object target = FindTarget(owner, out isDefinition, out isLocal);
                if (target == null)
                    return;
                // Offsets become absolute: with baseOffset 120 and an identifier at 30..33 in the
                // StringWriter, the segment is 150..153.
                output.AddSegment(target, baseOffset + start, baseOffset + end, isLocal, isDefinition);
            }

            /// <summary>At the end of a member, a definition of it there too: the generator takes its container range from its first to its last definition.</summary>
            public override void EndNode(AstNode node)
            {
                base.EndNode(node);
                // The zero-length mark sits at the member's end. Its identifier already recorded
                // the start offset in DefinitionLookup, so only a segment is added here.
                if (node is EntityDeclaration && !(node is TypeDeclaration) && node.GetSymbol() is IEntity entity && ToCecil(entity) is object target)
                    output.AddSegment(target, baseOffset + writer.GetStringBuilder().Length, baseOffset + writer.GetStringBuilder().Length, false, true);
            }

            public void Flush()
            {
                // Appends the buffered text in one piece; the segments were added earlier with
                // offsets that assume this append.
                output.Write(writer.ToString());
            }

            private object FindTarget(AstNode owner, out bool isDefinition, out bool isLocal)
            {
                // Declaration sites count as definitions: members, parameters, initializers of
                // fields, events and local declarations, and the foreach variable. Anything else
                // is a use.
                isDefinition = owner is EntityDeclaration || owner is ParameterDeclaration
                    || (owner is VariableInitializer && (owner.Parent is FieldDeclaration || owner.Parent is EventDeclaration || owner.Parent is VariableDeclarationStatement))
                    || owner is ForeachStatement;
                isLocal = false;

                ICSharpCode.Decompiler.IL.ILVariable ilVariable = null;
                if (owner is IdentifierExpression)
                    ilVariable = ((IdentifierExpression)owner).GetILVariable();
                else if (owner is VariableInitializer)
                    ilVariable = ((VariableInitializer)owner).GetILVariable();
                else if (owner is ForeachStatement)
                    ilVariable = ((ForeachStatement)owner).GetILVariable();
                // IL variables are resolved first. Parameters map back to Cecil
                // ParameterDefinitions, and all other kinds map to cached ILVariables, always
                // marked local.
                if (ilVariable != null)
                {
                    isLocal = true;
                    if (ilVariable.Kind == ICSharpCode.Decompiler.IL.VariableKind.Parameter)
                        return FindParameter(ilVariable);
                    return GetVariable(ilVariable);
                }

                // a field's symbol stands on its declaration, a called method's on the invocation
                ISymbol symbol = owner.GetSymbol() ?? (owner is VariableInitializer || (owner.Parent is InvocationExpression && ((InvocationExpression)owner.Parent).Target == owner) ? owner.Parent.GetSymbol() : null);
                // Parameters seen as declarations, without an IL variable, are matched by name in
                // the owning Cecil method. The result is null when the owner is not a Cecil method
                // of this module or no name matches.
                if (symbol is IParameter && owner is ParameterDeclaration)
                {
                    IParameterizedMember member = ((IParameter)symbol).Owner;
                    MethodDefinition method = member != null ? ToCecil(member) as MethodDefinition : null;
                    isLocal = true;
                    if (method != null)
                        return method.Parameters.FirstOrDefault(p => p.Name == symbol.Name);
                    return null;
                }
                // Any other symbol counts only when it is an entity; types, members and methods go
                // through ToCecil.
                IEntity entity = symbol as IEntity;
                if (entity == null)
                    return null;
                return ToCecil(entity);
            }

            private object FindParameter(ICSharpCode.Decompiler.IL.ILVariable variable)
            {
                IMethod method = variable.Function != null ? variable.Function.Method : null;
                MethodDefinition cecilMethod = method != null ? ToCecil(method) as MethodDefinition : null;
                // Without a Cecil method or an index, the parameter is treated like a local
                // variable.
                if (cecilMethod == null || !variable.Index.HasValue)
                    return GetVariable(variable);
                int index = variable.Index.Value;
                // A negative index is taken as the implicit this parameter, read from the body;
                // with no body it falls back to a local variable.
                if (index < 0)
                    return (object)cecilMethod.Body?.ThisParameter ?? GetVariable(variable);
                // Index 0 maps to the first declared parameter. An index beyond the list falls
                // back to a local variable rather than throwing.
                return index < cecilMethod.Parameters.Count ? cecilMethod.Parameters[index] : (object)GetVariable(variable);
            }

            private ILVariable GetVariable(ICSharpCode.Decompiler.IL.ILVariable variable)
            {
                ILVariable result;
                // Returns the object already made for this variable, so repeated uses share one
                // target.
                if (variables.TryGetValue(variable, out result))
                    return result;
                result = new ILVariable() { Name = variable.Name };
                IMethod method = variable.Function != null ? variable.Function.Method : null;
                MethodDefinition cecilMethod = method != null ? ToCecil(method) as MethodDefinition : null;
                // OriginalVariable is set only for true locals whose index fits the Cecil body's
                // variable list; stack slots and other kinds keep it null.
                if (variable.Kind == ICSharpCode.Decompiler.IL.VariableKind.Local && variable.Index.HasValue && cecilMethod != null && cecilMethod.HasBody
                    && variable.Index.Value < cecilMethod.Body.Variables.Count)
                    result.OriginalVariable = cecilMethod.Body.Variables[variable.Index.Value];
                variables.Add(variable, result);
                return result;
            }

            /// <summary>
            /// The Cecil object of the analysed module with the entity's metadata token; for an
            /// entity of another assembly, its Cecil reference resolved through the module.
            /// </summary>
            private object ToCecil(IEntity entity)
            {
                // Entities without a metadata token have no Cecil counterpart and give no segment.
                if (entity.MetadataToken.IsNil)
                    return null;
                // Same assembly is decided by simple assembly name, compared ordinally; only then
                // is the token looked up in the analysed module.
                if (cecilModule != null && entity.ParentModule != null
                    && string.Equals(entity.ParentModule.AssemblyName, cecilModule.Assembly.Name.Name, StringComparison.Ordinal))
                {
                    return cecilModule.LookupToken(MetadataTokens.GetToken(entity.MetadataToken));
                }
                // Entities of other assemblies come back as their reflection name string, so all
                // references to one such entity share a key by value.
                return entity.ReflectionName;
            }
        }
    }

    /// <summary>
    /// Text written by VESourceGenerator, with the definitions and references found in it.
    /// </summary>
    public class VETextOutput
    {
        /// <summary>
        /// All text of every call accumulates here; segment offsets index into it.
        /// </summary>
        private readonly System.Text.StringBuilder text = new System.Text.StringBuilder();

        public VETextOutput()
        {
            references = new List<ReferenceSegment>();
            DefinitionLookup = new VEDefinitionLookup();
        }

        /// <summary>
        /// Segments in the order they were written, both definitions and references.
        /// </summary>
        public List<ReferenceSegment> references { get; private set; }

        public VEDefinitionLookup DefinitionLookup { get; private set; }

        /// <summary>
        /// Read by the token writer as its base offset before a tree is printed.
        /// </summary>
        public int TextLength
        {
            get { return text.Length; }
        }

        public void Write(string value)
        {
            text.Append(value);
        }

        public void WriteLine(string value)
        {
            text.Append(value);
            text.Append(Environment.NewLine);
        }

        public void WriteLine()
        {
            text.Append(Environment.NewLine);
        }

        /// <summary>
        /// The span covers exactly the appended value, and the target is recorded as a definition.
        /// </summary>
        public void WriteDefinition(string value, object definition, bool isLocal)
        {
            int start = text.Length;
            text.Append(value);
            AddSegment(definition, start, text.Length, isLocal, true);
        }

        public void WriteReference(string value, object reference, bool isLocal)
        {
            int start = text.Length;
            text.Append(value);
            AddSegment(reference, start, text.Length, isLocal, false);
        }

        /// <summary>
        /// Length is derived from the offsets, and EndOffset is exclusive: a span from 10 to 14 has
        /// Length 4.
        /// </summary>
        internal void AddSegment(object target, int start, int end, bool isLocal, bool isDefinition)
        {
            references.Add(new ReferenceSegment() { Reference = target, StartOffset = start, EndOffset = end, Length = end - start, IsLocal = isLocal, IsLocalTarget = isDefinition });
            // Only the first definition of a target keeps its offset; later ones, such as a
            // member's end mark, are stored only as segments. Definition targets must not be null,
            // since the dictionary rejects null keys.
            if (isDefinition && !DefinitionLookup.definitions.ContainsKey(target))
                DefinitionLookup.definitions.Add(target, start);
        }

        /// <summary>The whole text written so far.</summary>
        public string PrepareDocument()
        {
            return text.ToString();
        }

        public override string ToString()
        {
            return text.ToString();
        }
    }

    /// <summary>Start offset of each definition written, by definition.</summary>
    public class VEDefinitionLookup
    {
        public VEDefinitionLookup()
        {
            definitions = new Dictionary<object, int>();
        }

        /// <summary>
        /// Keys are Cecil objects, ILVariables or strings; the Cecil objects and ILVariables match
        /// by reference, the strings by value.
        /// </summary>
        public Dictionary<object, int> definitions { get; private set; }
    }

    /// <summary>A span of the decompiled text that defines or refers to Reference.</summary>
    public class ReferenceSegment
    {
        /// <summary>
        /// Cecil object, ILVariable or name string that the span stands for.
        /// </summary>
        public object Reference { get; set; }
        public bool IsLocal { get; set; }
        /// <summary>
        /// Set from isDefinition in AddSegment: true where the span declares Reference.
        /// </summary>
        public bool IsLocalTarget { get; set; }
        public bool IsMethodCallParenAndComma { get; set; }
        /// <summary>
        /// Character offsets into the whole VETextOutput text, with EndOffset exclusive.
        /// </summary>
        public int StartOffset { get; set; }
        public int EndOffset { get; set; }
        public int Length { get; set; }
    }

    /// <summary>A local variable of a decompiled method body; OriginalVariable is its Cecil slot when known.</summary>
    public class ILVariable
    {
        public string Name { get; set; }
        /// <summary>
        /// The Cecil local with the same body index, or null when it could not be matched.
        /// </summary>
        public Mono.Cecil.Cil.VariableDefinition OriginalVariable { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
